/*
 * Application entry point that keeps a single copy running. Main looks for another process with
 * the same name and executable path. If none exists, it enables visual styles and runs
 * MyFormStrartClass, whose overrides assign StrartForm, PageForm and SplashScreenTimerInterVal.
 * Otherwise it restores the existing window and brings it to the front. Any exception that escapes
 * is shown in a message box instead of ending the process unhandled.
 */
using System;
using System.Windows.Forms;
using ZalneRia.Model;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ZalneRia
{
    /// <summary>
    /// Each override assigns one inherited member, and MyFormStrart decides when these overrides
    /// run.
    /// </summary>
    class MyFormStrartClass: MyFormStrart
    {
        protected override void OnCreateStrartForm()
        {
            StrartForm = new FormStrart();
        }

        protected override void OnCreateMainForm()
        {
           PageForm = new FormPage();
            
        }

        protected override void SetSeconds()
        {
            SplashScreenTimerInterVal = 3;
        }

    }
    static class Program
    {
        /// <summary>
        /// This is the Win32 show command that restores a minimized or maximized window to its
        /// normal size and position.
        /// </summary>
        const int SW_SHOWNORMAL = 1;
        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                
                // The check runs before any form is created, so a second launch activates the
                // first copy and exits without opening a window of its own.
                Process instance = GetRunningInstance();

                if (instance == null)
                {
             
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    Application.Run(new MyFormStrartClass());
                }
                else
                {
                    HandleRunningInstance(instance);
                }
            }
            catch (Exception ex)
            {
                // This also catches failures such as being denied access to another process's
                // MainModule while comparing paths, and reports them as a message.
                MessageBox.Show(ex.Message);
            }
        }

        //只允许打开一个实例：
        public static Process GetRunningInstance()
        {
           

            Process current = Process.GetCurrentProcess();

            // A name match alone could pick up an unrelated program with the same name, so the
            // loop also compares full executable paths before returning a match.
            Process[] processes = Process.GetProcessesByName(current.ProcessName);

            //遍历正在有相同名字运行的例程
            foreach (Process process in processes)
            {
                //忽略现有的例程
                if (process.Id != current.Id)
                {
                    //确保例程从EXE文件运行
                    if (process.MainModule.FileName == current.MainModule.FileName)
                    {
                        //返回另一个例程实例 
                        return process;
                    }
                }
            }
            //没有其他的例程,返回null值
            return null;
        }

        public static void HandleRunningInstance(Process instance)
        {
            if (!string.IsNullOrEmpty(instance.MainWindowTitle))
            {
                // FindWindow with a null class matches only by exact title and returns the first
                // top-level window found with it, which need not belong to the given process.
                IntPtr windowHandle = FindWindow(null, instance.MainWindowTitle);
                // ShowWindowAsync posts the restore without waiting for the target thread.
                // SetForegroundWindow then asks for activation, which Windows may deny by flashing
                // the taskbar button instead.
                ShowWindowAsync(windowHandle, SW_SHOWNORMAL);
                SetForegroundWindow(windowHandle);
            }
            else
            {
                // When the other copy reports no main window title, this falls back to a fixed
                // title, so it finds the window only if the title text matches exactly.
                IntPtr windowHandle = FindWindow(null, "智乐园学习客户端");
                ShowWindowAsync(windowHandle, SW_SHOWNORMAL);
                SetForegroundWindow(windowHandle);
            }
        }
    }
}
