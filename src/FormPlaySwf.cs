/*
 * Plays a Flash course in a borderless form, sizing black side panels to letterbox the movie and
 * overlaying five picture-box buttons for calculator, drawing tool, minimize, maximize/restore and
 * exit. The constructor picks the base window size from the course ID, and Load routes the Flash
 * control's window procedure through FlashWndProc so a right click shows cmsPlay, then starts the
 * movie. Flash sends XML invoke requests to asfPlay_FlashCall, which dispatches them by name, and
 * the form answers through FashCallFunction in the same XML format. When playType is 1, a
 * background thread polls UserBottomControl.strs and, on a mismatch, runs a message and Close on
 * the UI thread; a flashClose request only sets a flag that timer1 later turns into Close.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Policy;
using AxShockwaveFlashObjects;
using ZalneRia.Model;
using ZalneRia.Class;
using ZalneRia.Properties;
using System.Data;
using System.Security.Principal;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ZalneRia
{
    public partial class FormPlaySwf : Form
    {        
        /// <summary>
        /// Win32 index passed to SetWindowLong to replace a window's procedure; the call returns
        /// the previous procedure pointer.
        /// </summary>
        private const int GWL_WNDPROC = (-4);

        /// <summary>
        /// Stop flag for the GetCDPlay loop. It is written by the polling thread itself after a
        /// failed check and by FormPlay_FormClosing on the UI thread.
        /// </summary>
        public bool bPlay;

        public static string path = "";

        /// <summary>
        /// These are static, so the size chosen by the constructor is shared by every instance and
        /// stays until the next constructor call.
        /// </summary>
        public static int NormalWidth = 800;
        public static int NormalHeight = 600;
        /// <summary>
        /// Read once from the primary screen when the type is first used. All layout in Load, and
        /// the centring in pbMax_Click, use these values rather than the form's own size.
        /// </summary>
        public static int MaxWidth = Screen.PrimaryScreen.Bounds.Width;
        public static int MaxHeight = Screen.PrimaryScreen.Bounds.Height;       

        private DateTime beginTime;            

        protected CourseModel courseModel;

        /// <summary>
        /// Null unless Load started the polling thread (playType 1); FormPlay_FormClosing checks
        /// for null before aborting it.
        /// </summary>
        private Thread thrPlay = null;
        /// <summary>
        /// Filled from the first argument of a setLesson request from the movie.
        /// </summary>
        private string recordsContent;

        /// <summary>
        /// Set by FormClose when the movie sends flashClose. timer1_Tick polls it, so the form
        /// closes on a later timer tick rather than inside the FlashCall handler.
        /// </summary>
        private bool isColse;

        /// <summary>
        /// Created with the form but sized, wired and added to Controls in FormPlay_Load, and only
        /// when CoursePlay is not null.
        /// </summary>
        private PictureBox pbMin = new PictureBox();
        private PictureBox pbMax = new PictureBox();
        private PictureBox pbExit = new PictureBox();
        private PictureBox pbCap = new PictureBox();
        private PictureBox pbCalc = new PictureBox();

        private PictureBox pbTime = new PictureBox();
        /// <summary>
        /// SetTime rewrites this label's text.
        /// </summary>
        private Label lblTime = new Label();
        private Label lblWeek = new Label();

        /// <summary>
        /// The value 1 makes FormPlay_Load start the GetCDPlay polling thread; the constructor
        /// overwrites this default.
        /// </summary>
        protected int playType = 1;

        /// <summary>
        /// The Flash control's own window procedure, returned by SetWindowLong in PlayCourse;
        /// FlashWndProc hands every message it does not handle to it.
        /// </summary>
        private IntPtr OldWndProc = IntPtr.Zero;        

        /// <summary>
        /// Matches the Win32 window-procedure signature. Wpr keeps the delegate reachable from a
        /// field so the garbage collector cannot reclaim it while native code still holds the
        /// function pointer made from it.
        /// </summary>
        public delegate IntPtr FlaWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
        FlaWndProc Wpr = null;

        /// <summary>
        /// Declared with a delegate parameter, so the marshaler passes a native function pointer
        /// for it.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr SetWindowLong(IntPtr hWnd, int nIndex, FlaWndProc wndProc);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr CallWindowProc(IntPtr wndProc, IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Sets the static size fields before assigning Size. For example, CourseID "1202a" is in
        /// the list and gives a 1024×768 window; an ID not in the list gives 800×600.
        /// </summary>
        public FormPlaySwf(CourseModel model, int _playType)
        {
            InitializeComponent();
            courseModel = model;
            playType = _playType;
            if (model.CourseID == "1102a" || model.CourseID == "1102b" || model.CourseID == "1202a" || model.CourseID == "1202b"
                || model.CourseID == "1302a" || model.CourseID == "1302b" || model.CourseID == "1203a" || model.CourseID == "1203b"
                || model.CourseID == "1303a" || model.CourseID == "1303b" || model.CourseID == "1302a" || model.CourseID == "1302b"
                || model.CourseID == "2102a" || model.CourseID == "2102b" || model.CourseID == "2202a" || model.CourseID == "2202b"
                || model.CourseID == "2302a" || model.CourseID == "2302b")
            {
                NormalWidth = 1024;
                NormalHeight = 768;
            }
            else
            {
                NormalWidth = 800;
                NormalHeight = 600;
            }
            this.Size = new Size(NormalWidth, NormalHeight);            
        }

        /// <summary>
        /// Replacement window procedure for the Flash control, installed by PlayCourse.
        /// </summary>
        private IntPtr FlashWndProc(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam)
        {
            if (msg == Const.WM_RBUTTONDOWN) //右键按下消息
            {
                // The low word of lParam is x and the high word is y, both in the Flash control's
                // client coordinates. The short casts keep negative values signed: lParam
                // 0x00C80064 gives x 100 and y 200.
                short x = (short)(int)lParam; //x坐标
                short y = (short)((int)lParam >> 16); //y坐标
                Point pt = new Point(x, y); //Use this to get a point when handling a mouse message
                cmsPlay.Show(pt); //在此显示右键菜单
                // Returning here consumes the message, so the Flash control itself never receives
                // this right-button press.
                return (IntPtr)0; //返回过程处理此消息
            }
            //其它消息直接递交给Flash自己的过程
            return CallWindowProc(OldWndProc, hWnd, msg, wParam, lParam);
        }
        /// <summary>
        /// On any exception, including a failed Substring on an empty CourseID, the catch closes
        /// the form.
        /// </summary>
        private void FormPlay_Load(object sender, EventArgs e)
        {
            try
            {
                // IDs starting with "6" show only the name; others append "*" and the version,
                // e.g. a name and version give "Name*Version".
                if (courseModel.CourseID.Substring(0, 1) == "6")
                {
                    tsmiCourseName.Text = courseModel.CourseName;
                }
                else
                {
                    tsmiCourseName.Text = courseModel.CourseName + "*" + courseModel.CourseVersion;
                }
                // Must exist before PlayCourse, which passes Wpr to SetWindowLong.
                Wpr = new FlaWndProc(this.FlashWndProc); //创建新的回调过程
                WindowState = FormWindowState.Maximized;
                beginTime = DateTime.Now;
                if (courseModel.CoursePlay != null)
                {
                    // On a screen 800 pixels wide or less there is no room for side bars, so both
                    // panels collapse to zero width.
                    if (MaxWidth <= 800)
                    {
                        panelLeft.Width = 0;
                        panelRight.Width = 0;
                    }
                    else
                    {
                        if (courseModel.CourseID == "1102a" || courseModel.CourseID == "1202a" || courseModel.CourseID == "1302a"
                            || courseModel.CourseID == "1102b" || courseModel.CourseID == "1202b" || courseModel.CourseID == "1302b"
                            || courseModel.CourseID == "1103a" || courseModel.CourseID == "1203a" || courseModel.CourseID == "1303a")
                        {
                            // Letterbox for a 16:9 area. Integer division truncates before the
                            // multiply: on 1366×768, 768/9 = 85, 85*16 = 1360, and (1366−1360)/2
                            // gives 3 pixels per side. At 1920×1080 the result is 0. This branch
                            // sets only the widths and leaves panelRight's location as it is.
                            int setWidth = (MaxWidth - (MaxHeight / 9 * 16)) / 2;
                            panelLeft.Width = setWidth;
                            panelRight.Width = setWidth;
                        }
                        else
                        {
                            // Letterbox for a 4:3 area: at 1920×1080, 1080/6*8 = 1440 and
                            // (1920−1440)/2 = 240. panelLeft is docked left, so its width is
                            // enough, but panelRight is not docked, so its height and its x of
                            // 1920−240 = 1680 are set by hand.
                            int setWidth = (MaxWidth - (MaxHeight / 6 * 8)) / 2;
                            panelLeft.Width = setWidth;
                            panelRight.Width = setWidth;
                            panelRight.Height = MaxHeight;
                            panelRight.Location = new Point(MaxWidth - setWidth, 0);
                        }
                    }

                    // The five buttons form a row at the top, right-aligned against panelRight's
                    // inner edge. Each offset is the previous one plus the next button's width
                    // (24, 24+23=47, 47+22=69, 69+22=91, 91+21=112), so they sit edge to edge. At
                    // 1920 wide with 240-pixel panels, pbExit lands at x 1656.
                    pbCalc.Cursor = Cursors.Hand;
                    pbCalc.BackColor = Color.Red;
                    pbCalc.Size = new Size(21, 18);
                    pbCalc.Location = new Point(MaxWidth - panelRight.Width - 112, 0);
                    pbCalc.BackgroundImage = Resources.playCalc;
                    pbCalc.MouseEnter += new EventHandler(pbCalc_MouseEnter);
                    pbCalc.MouseLeave += new EventHandler(pbCalc_MouseLeave);
                    pbCalc.Click += new EventHandler(pbCalc_Click);
                    toolTipSet.SetToolTip(pbCalc, "计算器");

                    pbCap.Cursor = Cursors.Hand;
                    pbCap.BackColor = Color.Red;
                    pbCap.Size = new Size(22, 18);
                    pbCap.Location = new Point(MaxWidth - panelRight.Width - 91, 0);
                    pbCap.BackgroundImage = Resources.playCap;
                    pbCap.MouseEnter += new EventHandler(pbCap_MouseEnter);
                    pbCap.MouseLeave += new EventHandler(pbCap_MouseLeave);
                    pbCap.Click += new EventHandler(pbCap_Click);
                    toolTipSet.SetToolTip(pbCap, "画笔");

                    pbMin.Cursor = Cursors.Hand;
                    pbMin.BackColor = Color.Transparent;
                    pbMin.Size = new Size(22, 18);
                    pbMin.Location = new Point(MaxWidth - panelRight.Width - 69, 0);
                    pbMin.BackgroundImage = Resources.playMin;
                    pbMin.MouseEnter += new EventHandler(pbMin_MouseEnter);
                    pbMin.MouseLeave += new EventHandler(pbMin_MouseLeave);
                    pbMin.Click += new EventHandler(pbMin_Click);
                    toolTipSet.SetToolTip(pbMin, "最小化");

                    pbMax.Cursor = Cursors.Hand;
                    pbMax.BackColor = Color.Transparent;
                    pbMax.Size = new Size(23, 18);
                    pbMax.Location = new Point(MaxWidth - panelRight.Width - 47, 0);
                    pbMax.BackgroundImage = Resources.playMax;
                    pbMax.MouseEnter += new EventHandler(pbMax_MouseEnter);
                    pbMax.MouseLeave += new EventHandler(pbMax_MouseLeave);
                    pbMax.Click += new EventHandler(pbMax_Click);
                    toolTipSet.SetToolTip(pbMax, "窗体还原");

                    pbExit.Cursor = Cursors.Hand;
                    pbExit.BackColor = Color.Transparent;
                    pbExit.Size = new Size(23, 18);
                    pbExit.Location = new Point(MaxWidth - panelRight.Width - 24, 0);
                    pbExit.BackgroundImage = Resources.playExit;
                    pbExit.MouseEnter += new EventHandler(pbExit_MouseEnter);
                    pbExit.MouseLeave += new EventHandler(pbExit_MouseLeave);
                    pbExit.Click += new EventHandler(pbExit_Click);
                    toolTipSet.SetToolTip(pbExit, "退出");

                    // The buttons are added after the movie starts. asfPlay fills the form, so
                    // BringToFront puts each button above the Flash control and the panels, in the
                    // order listed.
                    PlayCourse();
                    this.Controls.Add(pbCalc);
                    this.Controls.Add(pbCap);
                    this.Controls.Add(pbMin);
                    this.Controls.Add(pbMax);
                    this.Controls.Add(pbExit);

                    pbCalc.BringToFront();
                    pbCap.BringToFront();
                    pbMin.BringToFront();
                    pbMax.BringToFront();
                    pbExit.BringToFront();
                }
                else
                {
                    Close();
                }
                // IsBackground lets the process exit without waiting for this endless poll.
                if (playType == 1)
                {
                    thrPlay = new Thread(new ThreadStart(GetCDPlay));
                    thrPlay.IsBackground = true;
                    thrPlay.Start();
                }
            }
            catch
            {
                Close();
            }
        }

        /// <summary>
        /// Virtual so a derived form can start playback differently. Reading asfPlay.Handle gives
        /// the native window whose procedure is swapped for Wpr, and the old one is kept for
        /// forwarding.
        /// </summary>
        protected virtual void PlayCourse()
        {
            asfPlay.Movie = courseModel.CoursePlay;
            OldWndProc = SetWindowLong(asfPlay.Handle, GWL_WNDPROC, Wpr);
        }

        /// <summary>
        /// Maps the English DayOfWeek name to a Chinese weekday label; the default case, which
        /// would return an empty string, is not reached because all seven days are listed.
        /// </summary>
        private string GetWeek()
        {
            string sRet = "";
            switch (DateTime.Now.DayOfWeek.ToString())
            {
                case "Sunday":
                    sRet = "周日";
                    break;
                case "Monday":
                    sRet = "周一";
                    break;
                case "Tuesday":
                    sRet = "周二";
                    break;
                case "Wednesday":
                    sRet = "周三";
                    break;
                case "Thursday":
                    sRet = "周四";
                    break;
                case "Friday":
                    sRet = "周五";
                    break;
                case "Saturday":
                    sRet = "周六";
                    break;
                default:
                    break;
            }
            return sRet;
        }

        /// <summary>
        /// Delegate type used with Control.Invoke so GetCDPlay can run ShowCDFrom on the UI thread.
        /// </summary>
        private delegate void ShowHandle();

        /// <summary>
        /// Switches the label between "HH:mm" and "HH mm" each second, so the colon blinks. The
        /// loop never returns, so calling it directly on the UI thread would block that thread.
        /// </summary>
        private void SetTime()
        {
            while (true)
            {
                this.lblTime.Text = DateTime.Now.ToString("HH:mm");
                Thread.Sleep(1000);
                this.lblTime.Text = DateTime.Now.ToString("HH mm");
                Thread.Sleep(1000);

            }
        }
        /// <summary>
        /// The hover handlers swap each button between its normal image and its "Enter" image.
        /// </summary>
        private void pbCap_MouseEnter(object sender, EventArgs e)
        {
            pbCap.BackgroundImage = Resources.playCapEnter;
        }

        private void pbCap_MouseLeave(object sender, EventArgs e)
        {
            pbCap.BackgroundImage = Resources.playCap;
        }

        /// <summary>
        /// Starts Cap.exe from the playHelp folder under the application directory; any failure,
        /// such as a missing file, is ignored.
        /// </summary>
        private void pbCap_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start(Application.StartupPath + "\\playHelp\\Cap.exe");
            }
            catch
            { }
        }

        private void pbCalc_MouseEnter(object sender, EventArgs e)
        {
            pbCalc.BackgroundImage = Resources.playCalcEnter;
        }

        private void pbCalc_MouseLeave(object sender, EventArgs e)
        {
            pbCalc.BackgroundImage = Resources.playCalc;
        }

        /// <summary>
        /// Calc.exe is found through the system search path; a launch failure is ignored.
        /// </summary>
        private void pbCalc_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("Calc.exe");
            }
            catch
            { }
        }       

        private void pbMin_MouseEnter(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = Resources.playMinEnter;
        }

        private void pbMin_MouseLeave(object sender, EventArgs e)
        {
            pbMin.BackgroundImage = Resources.playMin;
        }

        /// <summary>
        /// The image shows the state a click would switch to: a normal window shows the "normal"
        /// images and a maximized one shows the "max" images.
        /// </summary>
        private void pbMax_MouseEnter(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                pbMax.BackgroundImage = Resources.playNormalEnter;
            }
            else
            {
                pbMax.BackgroundImage = Resources.playMaxEnter;
            }
        }

        private void pbMax_MouseLeave(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                pbMax.BackgroundImage = Resources.playNormal;
            }
            else
            {
                pbMax.BackgroundImage = Resources.playMax;
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = Resources.playExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = Resources.playExit;
        }

        private void pbMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Toggles between maximized and normal, then repeats Load's panel and button layout using
        /// the form's new width. The tooltip is set to name the next action.
        /// </summary>
        private void pbMax_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                toolTipSet.SetToolTip(pbMax, "窗体还原");
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                toolTipSet.SetToolTip(pbMax, "最大化");
                this.WindowState = FormWindowState.Normal;
                // Centres the restored window on the primary screen using the sizes captured at
                // start-up.
                this.Location = new Point((MaxWidth - this.Width) / 2, (MaxHeight - this.Height) / 2);
            }
            // A restored 800×600 window hits this case, so the side bars disappear.
            if (this.Width <= 800)
            {
                panelLeft.Width = 0;
                panelRight.Width = 0;
            }
            else
            {
                if (courseModel.CourseID == "1102a" || courseModel.CourseID == "1202a" || courseModel.CourseID == "1302a"
                    || courseModel.CourseID == "1102b" || courseModel.CourseID == "1202b" || courseModel.CourseID == "1302b"
                    || courseModel.CourseID == "1103a" || courseModel.CourseID == "1203a" || courseModel.CourseID == "1303a")
                {
                    // This branch uses the screen size even when the window is restored, while the
                    // other branch uses the form's current size.
                    int setWidth = (MaxWidth - (MaxHeight / 9 * 16)) / 2;
                    panelLeft.Width = setWidth;
                    panelRight.Width = setWidth;
                }
                else
                {                    
                    // For a restored 1024×768 form, 768/6*8 = 1024 and setWidth is 0; maximized at
                    // 1920×1080 it is 240 again.
                    int setWidth = (this.Width - (this.Height / 6 * 8)) / 2;
                    panelLeft.Width = setWidth;
                    panelRight.Width = setWidth;
                    panelRight.Height = MaxHeight;
                    panelRight.Location = new Point(this.Width - setWidth, 0);
                }
            }
            // Same offsets as in Load, measured from the form's current width instead of the
            // screen width.
            pbCalc.Location = new Point(this.Width - panelRight.Width - 112, 0);
            pbCap.Location = new Point(this.Width - panelRight.Width - 91, 0);
            pbMin.Location = new Point(this.Width - panelRight.Width - 69, 0);
            pbMax.Location = new Point(this.Width - panelRight.Width - 47, 0);
            pbExit.Location = new Point(this.Width - panelRight.Width - 24, 0);
        }

        /// <summary>
        /// Sends the string "true" to the movie's cSharpCallFlash2. The dispatcher discards the
        /// returned string.
        /// </summary>
        private string flashCallCSharp()
        {
            FashCallFunction("cSharpCallFlash2", "true");
            return "aaa";
        }

        private void asfPlay_FlashCall(object sender, _IShockwaveFlashEvents_FlashCallEvent e)
        {

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the parser fetches no external DTDs or entities named in the
            // request.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(e.request);
            ArrayList args = new ArrayList();
            String fName = ((XmlElement)xmlDoc.SelectSingleNode("invoke")).GetAttribute("name");
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("arguments").Item(0).ChildNodes;
            foreach (XmlElement node in nodeList)
            {
                args.Add(node.InnerText);
            }
            switch (fName)
            {
                case "OpenFlashFiles":
                    {
                        if (-1 == args[0].ToString().IndexOf("http://"))
                        {
                            string filesUrl = "file://////" + UserBottomControl.drives;
                            if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "14")
                            {
                                filesUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "15")
                            {
                                filesUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "16")
                            {
                                filesUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "17")
                            {
                                filesUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else if (UserBottomControl.courseModel.CourseID.Substring(0, 2) == "24")
                            {
                                filesUrl += courseModel.CourseID + "/" + args[0].ToString();
                            }
                            else
                            {
                                filesUrl += args[0].ToString();
                            }
                            filesUrl = filesUrl.Replace("\\", "/").Replace("//", "/");
                            // Process.Start hands the URL to the shell, which opens it with the
                            // default handler for that kind of file.
                            Process.Start(filesUrl);
                        }
                        else
                        {
                            Process.Start(args[0].ToString());
                        }
                        break;
                    }

                // Asks where to save args[0] as text and writes it as UTF-8 without a byte-order
                // mark, overwriting any existing file. Cancelling or any error writes nothing and
                // shows no message. sfdFiles is shared with GetFlashFiles, so the name and filter
                // are set again here.
                case "FlashSaveFile":
                    {
                        try
                        {
                            sfdFiles.FileName = "myFile";
                            sfdFiles.Filter = "记事本文件(*.txt)|*.txt";
                            DialogResult dr = sfdFiles.ShowDialog();
                            if (dr == DialogResult.OK)
                            {

                                byte[] cont = System.Text.Encoding.UTF8.GetBytes(args[0].ToString());
                                using (FileStream fs = new FileStream(sfdFiles.FileName, FileMode.Create, FileAccess.Write))
                                {
                                    fs.Write(cont, 0, cont.Length);
                                    fs.Dispose();
                                    fs.Close();
                                }
                            }
                        }
                        catch
                        { }
                        break;
                    }

                // args[0] names a file relative to the data folder, and ".txt" is added. A name
                // such as "lesson1/notes" writes data\lesson1\notes.txt and creates lesson1 if
                // needed. A name like "..\x" resolves outside the data folder, so the check throws
                // and the failure message is shown.
                case "FlashWriteFile":
                    {
                        try
                        {
                            string myFile = Application.StartupPath + "\\data\\" + args[0].ToString() + ".txt";
                            if (!IsInsideFolder(Application.StartupPath + "\\data\\", myFile))
                            {
                                throw new IOException();
                            }
                            FileInfo f = new FileInfo(myFile);
                            // Cuts the file name off to get its folder, so missing subfolders can
                            // be created before the FileStream opens.
                            myFile = myFile.Replace(f.Name, "");
                            if (!Directory.Exists(myFile))
                            {
                                Directory.CreateDirectory(myFile);
                            }
                            myFile += f.Name;
                            byte[] cont = System.Text.Encoding.UTF8.GetBytes(args[1].ToString());
                            using (FileStream fs = new FileStream(myFile, FileMode.Create, FileAccess.Write))
                            {
                                fs.Write(cont, 0, cont.Length);
                                fs.Dispose();
                                fs.Close();
                            }
                            // Success and failure are both reported to the user in a modal
                            // FormMessage; nothing is returned to the movie.
                            FormMessage frm = new FormMessage("保存成功！", "确定", "", 1);
                            frm.ShowDialog();
                        }
                        catch
                        {
                            FormMessage frm = new FormMessage("保存失败！", "确定", "", 1);
                            frm.ShowDialog();
                        }

                        break;
                    }

                // Reads the whole file under the data folder as UTF-8 and sends the text to the
                // movie's cSharpCallFlash. A missing file, a path outside the folder or any other
                // error sends an empty string instead, so the movie always gets a reply.
                case "FlashReadFile":
                    {
                        try
                        {
                            string cont = "";
                            string myFile = Application.StartupPath + "\\data\\" + args[0].ToString() + ".txt";
                            if (!IsInsideFolder(Application.StartupPath + "\\data\\", myFile))
                            {
                                throw new IOException();
                            }
                            using (FileStream fs = new FileStream(myFile, FileMode.Open, FileAccess.Read))
                            {
                                byte[] data = new byte[fs.Length];
                                fs.Read(data, 0, data.Length);
                                cont = System.Text.Encoding.UTF8.GetString(data);
                                fs.Dispose();
                                fs.Close();
                            }
                            FashCallFunction("cSharpCallFlash", cont);
                        }
                        catch
                        {
                            FashCallFunction("cSharpCallFlash", "");
                        }
                        break;
                    }

                case "FlashAlert":
                    {

                        break;
                    }

                // Only sets the flag; timer1_Tick performs the actual Close on a later tick.
                case "flashClose":
                    {
                        FormClose();
                        break;
                    }
                case "GetFlashFiles":
                    {
                        GetFlashFiles(args[0].ToString());
                        break;
                    }
                case "FlashOpenFlash":
                    {

                        break;
                    }
                case "setLesson":
                    {
                        recordsContent = args[0].ToString();
                        break;
                    }
                case "flashCallCSharp":
                    {
                        flashCallCSharp();
                        break;
                    }
                case "isReady":
                    {

                        break;
                    }
                case "setSWFIsReady":
                    {

                        break;
                    }
                case "checkislogin":
                    {
                        checkislogin();
                        break;
                    }
                // The reply from getStatus keeps its XML wrapping because FashCallFunction asks
                // for returntype "xml". The comparison is therefore against the exact serialized
                // string element, and any extra whitespace or a different value type fails it.
                case "setStatus":
                    {

                        string result = FashCallFunction("getStatus");
                        if (result == "<string>11232</string>")
                        {
                            FashCallFunction("outputtttttt", "11232");
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private void FormClose()
        {
            isColse = true;
        }

        /// <summary>
        /// fileUrl is relative to the folder holding the course's movie file; forward slashes
        /// become backslashes. The default save name is its last segment, e.g. "res/pack.zip"
        /// suggests "pack.zip". A path resolving outside that folder returns without a dialog. The
        /// chosen target is overwritten.
        /// </summary>
        private void GetFlashFiles(string fileUrl)
        {
            sfdFiles.Filter = "压缩文件(*.rar)|*.rar|压缩文件(*.zip)|*.zip|所有文件(*.*)|*.*;";
            DirectoryInfo DirInfo = new DirectoryInfo(fileUrl);
            sfdFiles.FileName = DirInfo.Name;
            string courseFolder = Directory.GetParent(courseModel.CoursePlay).FullName;
            fileUrl = courseFolder + "\\" + fileUrl.Replace("/", "\\");
            if (!IsInsideFolder(courseFolder, fileUrl))
            {
                return;
            }
            DialogResult dr = sfdFiles.ShowDialog();
            if (dr == DialogResult.OK)
            {
                File.Copy(fileUrl, sfdFiles.FileName, true);
            }
        }

        /// <summary>
        /// GetFullPath resolves "." and ".." before comparing, so data\..\x.txt fails. Trimming the
        /// separators and appending exactly one stops a sibling prefix from matching: a file in
        /// C:\app\data2 does not pass for the base C:\app\data. The comparison ignores case.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string file)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
            return Path.GetFullPath(file).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        private void checkislogin()
        {

        }

        private string FashCallFunction(string functionName, params object[] arguments)
        {
            try
            {
                StringBuilder request = new StringBuilder();
                XmlTextWriter xmlWriter = new XmlTextWriter(new StringWriter(request));
                xmlWriter.WriteStartElement("invoke");
                xmlWriter.WriteAttributeString("name", functionName);
                xmlWriter.WriteAttributeString("returntype", "xml");
                if ((arguments != null) && (arguments.Length > 0))
                {
                    xmlWriter.WriteStartElement("arguments");
                    foreach (object arg in arguments)
                    {
                        WriteElement(xmlWriter, arg);
                    }
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
                xmlWriter.Flush();
                xmlWriter.Close();
                return asfPlay.CallFunction(request.ToString());
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Recursive serializer for the argument format. For example, an ArrayList {"a", 2} becomes
        /// &lt;array&gt;&lt;property
        /// id="0"&gt;&lt;string&gt;a&lt;/string&gt;&lt;/property&gt;&lt;property
        /// id="1"&gt;&lt;number&gt;2&lt;/number&gt;&lt;/property&gt;&lt;/array&gt;. A Hashtable
        /// uses each key's ToString as the id. Types other than the ones tested here, such as long
        /// or decimal, are written as &lt;null/&gt;.
        /// </summary>
        private void WriteElement(XmlTextWriter writer, object value)
        {
            try
            {
                if (value == null)
                {
                    writer.WriteStartElement("null");
                    writer.WriteEndElement();
                }
                else if (value is string)
                {
                    writer.WriteStartElement("string");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                }
                else if (value is bool)
                {
                    // Booleans become an empty <true/> or <false/> element with no text.
                    writer.WriteStartElement((((bool)value)) ? "true" : "false");
                    writer.WriteEndElement();
                }
                else if (((value is float) || (value is double))
                  || ((value is int) || (value is uint)))
                {
                    writer.WriteStartElement("number");
                    writer.WriteString(value.ToString());
                    writer.WriteEndElement();
                }
                else if (value is ArrayList)
                {
                    ArrayList array = (value as ArrayList);
                    writer.WriteStartElement("array");
                    for (int i = 0, n = array.Count; i < n; ++i)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", i.ToString());
                        {
                            WriteElement(writer, array[i]);
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                else if (value is Hashtable)
                {
                    Hashtable table = (value as Hashtable);
                    writer.WriteStartElement("object");
                    foreach (DictionaryEntry pair in table)
                    {
                        writer.WriteStartElement("property");
                        writer.WriteAttributeString("id", pair.Key.ToString());
                        {
                            WriteElement(writer, pair.Value);
                        }
                        writer.WriteEndElement();
                    }
                    writer.WriteEndElement();
                }
                else
                {
                    writer.WriteStartElement("null");
                    writer.WriteEndElement();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// The form, panelLeft and panelRight all share these three handlers to drag the borderless
        /// window. p is the press point in the sending control's coordinates. That control moves
        /// with the form, so each MouseMove shifts the form by the cursor's offset from p, keeping
        /// the grab point under the cursor.
        /// </summary>
        private void FormPlay_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = new Point(e.X, e.Y);
            }
        }
        private void FormPlay_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }
        /// <summary>
        /// Applies one last offset whichever button was released, using the p from the latest left
        /// press.
        /// </summary>
        private void FormPlay_MouseUp(object sender, MouseEventArgs e)
        {
            this.Left += e.X - p.X;
            this.Top += e.Y - p.Y;
        }
        /// <summary>
        /// Escape pressed while the Flash control has focus closes the form; elsewhere on the form,
        /// CancelButton btnExit handles Escape.
        /// </summary>
        private void asfPlay_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Escape)
            {
                Close();
            }
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// btnExit sits at (−24, −24), outside its panel's visible area; it is reached through
        /// CancelButton.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from GetCDPlay. It brings the form forward, blocks
        /// on the modal message, and then closes the form. The two methods below follow the same
        /// pattern with other messages.
        /// </summary>
        private void ShowCDFrom()
        {
            this.Activate();
            FormMessage frmmessage = new FormMessage("请插入智乐园学习盘!", "确定", "", 1);
            frmmessage.ShowDialog();
            this.Close();
        }

        private void ShowWebFrom()
        {
            this.Activate();
            FormMessage frmmessage = new FormMessage("网络连接失败!", "确定", "", 1);
            frmmessage.ShowDialog();
            this.Close();
        }
        private void ShowLoginFrom()
        {
            this.Activate();
            FormMessage frmmessage = new FormMessage("用户已在其它位置登录!", "确定", "", 1);
            frmmessage.ShowDialog();
            this.Close();
        }
        /// <summary>
        /// Holds the delegate passed to Invoke when the polling thread finds a mismatch.
        /// </summary>
        private ShowHandle myShow;

        /// <summary>
        /// Press point recorded by FormPlay_MouseDown, in the sending control's client coordinates.
        /// </summary>
        private Point p;

        /// <summary>
        /// Polls about every 2 seconds, plus 10 more after each check that reaches the matching
        /// logic. bTemp true means the first entry of UserBottomControl.strs does not suit this
        /// course. A match is the exact CourseID, or a related ID built from another two-digit
        /// prefix plus CourseID characters 2–4, with or without a leading "c". If strs or its first
        /// entry is null, or any exception occurs, such as a CourseID shorter than 5 characters,
        /// the result is a mismatch at once.
        /// </summary>
        private void GetCDPlay()
        {
            bPlay = false;
            while (!bPlay)
            {
                Thread.Sleep(2000);
                bool bTemp = false;
                try
                {
                    if (UserBottomControl.strs != null && UserBottomControl.strs[0] != null)
                    {
                        if (UserBottomControl.strs[0].ToString() == courseModel.CourseID)
                        {
                            bTemp = false;
                        }
                        else if (courseModel.CourseID.Substring(0, 2) == "12" || courseModel.CourseID.Substring(0, 2) == "42")
                        {
                            // Example: CourseID "1201a" accepts "1401a", "c1401a", "1501a",
                            // "c1501a", "1601a", "c1601a", "1701a" or "c1701a". Each later prefix
                            // is tried only while bTemp is still true.
                            string strTemp = "14" + courseModel.CourseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                            {
                                bTemp = false;
                            }
                            else
                            {
                                strTemp = "15" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                            if (bTemp)
                            {
                                strTemp = "16" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                            if (bTemp)
                            {
                                strTemp = "17" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                        }
                        else if (courseModel.CourseID.Substring(0, 2) == "22" || courseModel.CourseID.Substring(0, 2) == "52")
                        {
                            // Same cascade as above, but the first candidate prefix is "24",
                            // followed by "15", "16" and "17".
                            string strTemp = "24" + courseModel.CourseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                            {
                                bTemp = false;
                            }
                            else
                            {
                                strTemp = "15" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                            if (bTemp)
                            {
                                strTemp = "16" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                            if (bTemp)
                            {
                                strTemp = "17" + courseModel.CourseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                                {
                                    bTemp = false;
                                }
                                else
                                {
                                    bTemp = true;
                                }
                            }
                        }
                        else if (courseModel.CourseID.Substring(0, 2) == "32")
                        {
                            string strTemp = "16" + courseModel.CourseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                            {
                                bTemp = false;
                            }
                            else
                            {
                                bTemp = true;
                            }
                        }
                        else if (courseModel.CourseID.Substring(0, 2) == "31")
                        {
                            string strTemp = "17" + courseModel.CourseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == strTemp || UserBottomControl.strs[0].ToString() == "c" + strTemp)
                            {
                                bTemp = false;
                            }
                            else
                            {
                                bTemp = true;
                            }
                        }
                        else
                        {
                            // Any other prefix matches only the exact CourseID tested first.
                            bTemp = true;
                        }
                        Thread.Sleep(10000);
                    }
                    else
                    {
                        bTemp = true;
                    }
                }
                catch
                {
                    bTemp = true;
                }

                // A mismatch ends the loop and marshals ShowCDFrom onto the UI thread. Invoke
                // blocks this thread until the message is dismissed and Close has run.
                if (bTemp)
                {
                    bPlay = true;
                    myShow = new ShowHandle(ShowCDFrom);
                    this.Invoke(myShow);
                }
            }
        }      

        /// <summary>
        /// Setting bPlay ends the polling loop at its next check, and an abort is requested on
        /// thrPlay in case it is still sleeping.
        /// </summary>
        private void FormPlay_FormClosing(object sender, FormClosingEventArgs e)
        {
            bPlay = true;
            if (thrPlay != null)
            {
                thrPlay.Abort();
            }
            base.Dispose();
        }

        private void FormPlay_FormClosed(object sender, FormClosedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Hands the fixed web address to the shell, which opens it with the default browser.
        /// </summary>
        private void tsmiWeb_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.courseware.example/");
        }

        /// <summary>
        /// timer1 is enabled in the designer with the default 100 ms interval and ticks on the UI
        /// thread. Disabling it before Close keeps later ticks from calling Close again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (isColse)
            {
                timer1.Enabled = false;
                this.Close();
            }
        }
    }
}
