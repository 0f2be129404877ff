using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalneRia.BLL;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneRia.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived STA thread with a message loop, as the program's own
    /// UI thread would, and resets the user's copy of PlatformData.zenretro to the seed. Also what
    /// the tests share to start and end the main window, reach the program's forms and controls,
    /// answer its dialogs, and set what a sign-in or a disc sets.
    /// </summary>
    public static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        private static Control marshal;

        private static Exception answerFailure;

        public static void Run(Action body)
        {
            if (marshal == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    marshal = new Control();
                    marshal.CreateControl();
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            answerFailure = null;
            marshal.Invoke(new MethodInvoker(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            error = answerFailure ?? error;
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds or the time is up; returns the condition.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Deletes the user's data copy, so the next read starts again from the seed beside the exe.</summary>
        public static void ResetData()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalneRia", "PlatformData.zenretro");
            if (File.Exists(path))
                File.Delete(path);
        }

        /// <summary>The settings element, Platform[4], of the data file read into the document.</summary>
        public static XmlElement Settings(XmlDocument doc)
        {
            doc.LoadXml(SqlHelper.GetXml());
            return (XmlElement)doc.SelectSingleNode("Platform").ChildNodes.Item(4);
        }

        /// <summary>
        /// Shows a FormPage as MyFormStrartClass does. A page and its bars subscribe to static events
        /// when they load and never leave them (the program has one page for its life), so the
        /// handlers that controls of earlier tests left there are dropped first: a join then reaches
        /// this page only. The disc watch rewrites the data file each second (truncating it first),
        /// and a read that meets the write gets null; these jobs need no disc, so it is stopped as
        /// closing does.
        /// </summary>
        public static FormPage ShowPage()
        {
            foreach (FieldInfo field in typeof(FormPage).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)))
                if (typeof(Delegate).IsAssignableFrom(field.FieldType) && field.GetValue(null) != null)
                    foreach (Delegate handler in ((Delegate)field.GetValue(null)).GetInvocationList())
                        if (handler.Target is Control)
                            field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), handler));
            FormPage page = new FormPage();
            page.Show();
            Assert.True(PumpUntil(() => page.Visible, 3000));
            PumpUntil(() => false, 500);
            UserBottomControl bottom = (UserBottomControl)Field(page, "formBottom");
            bottom.bCD = true;
            bottom.thrBottom.Join(3000);
            return page;
        }

        /// <summary>
        /// Ends a page as the program's closing does: FormPage_FormClosing stops the disc watch and
        /// the sign-in loop (bCD, bLogin), the tray icon is hidden (Mono's NotifyIcon stays in the
        /// tray after Dispose and fails in its finalizer), and the page is disposed: Close would end
        /// the tests' message loop (FormClosed calls Application.Exit). The program's process ends
        /// then, and with it the disc watch's last pass (which would clear the disc and rewrite the
        /// data file) and the top bar's session poll, so here the one is waited out and the other ended.
        /// </summary>
        public static void End(FormPage page)
        {
            Call(page, "FormPage_FormClosing", page, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Thread watch = ((UserBottomControl)Field(page, "formBottom")).thrBottom;
            if (watch != null)
                watch.Join(3000);
            Thread poll = (Thread)Field(Field(page, "formTop"), "thrIsLogin");
            if (poll != null)
                poll.Abort();
            ((NotifyIcon)Field(page, "notifyIconZenretro")).Visible = false;
            page.Dispose();
        }

        /// <summary>What the program's sign-in sets (UserLoginControl), or sign-out with empty values.</summary>
        public static void SignIn(string userid, string username, string role, string score)
        {
            FormUserLogin.userid = userid;
            FormUserLogin.username = username;
            FormUserLogin.userrole = role;
            FormUserLogin.usersrcore = score;
        }

        /// <summary>
        /// Signs in as UserLoginControl does: NUserBLL.UserLogin (which takes a new loginID, so the
        /// session poll finds it current), then the reply's four fields.
        /// </summary>
        public static void SignIn(string name, string password)
        {
            string[] user = NUserBLL.UserLogin(name, NUserBLL.GetSHA1(password))["message"].ToString().Split(',');
            SignIn(user[0], user[1], user[2], user[3]);
        }

        /// <summary>
        /// What an accepted disc sets (UserBottomControl.GetCD): the course id, the drive (with a
        /// start.swf), the course, unlocked.
        /// </summary>
        public static string InsertDisc(string courseID)
        {
            string drive = Path.Combine(Path.GetTempPath(), "zalneria-disc") + "/";
            Directory.CreateDirectory(drive);
            File.WriteAllText(drive + "start.swf", "");
            UserBottomControl.strs = new string[] { courseID, "1" };
            UserBottomControl.drives = drive;
            UserBottomControl.courseModel = CourseBLL.GetCourseByID(courseID);
            UserBottomControl.courseModel.CourseType = "true";
            CourseBLL.UpdateCourseType(UserBottomControl.courseModel, 0);
            return drive;
        }

        public static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        /// <summary>The one control of type T below the root.</summary>
        public static T Find<T>(Control root) where T : Control
        {
            return All(root).OfType<T>().Single();
        }

        public static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        public static object Field(object target, string name)
        {
            return target.GetType().GetField(name, Private).GetValue(target);
        }

        public static MouseEventArgs Mouse(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>A left click as Windows Forms raises it: Click, then MouseClick.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(control, new object[] { Mouse(5, 5) });
        }

        public static System.Windows.Forms.Timer Answer<T>(Action<T> answer) where T : Form
        {
            return Answer<T>(f => true, answer);
        }

        /// <summary>
        /// Answers each form of type T that shows while the returned timer runs, on the form's own
        /// thread and outside the timer's tick, so the answer may open modal forms in turn. An answer
        /// that throws closes its form, and Run throws what it threw.
        /// </summary>
        public static System.Windows.Forms.Timer Answer<T>(Func<T, bool> match, Action<T> answer) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && match(f) && seen.Add(f)).ToList())
                    form.BeginInvoke(new MethodInvoker(() =>
                    {
                        try { answer(form); }
                        catch (Exception e) { answerFailure = e; form.Close(); }
                    }));
            };
            timer.Start();
            return timer;
        }

        public static string ServerLog()
        {
            using (FileStream log = new FileStream(Environment.GetEnvironmentVariable("ZALNERIA_SERVER_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(log, Encoding.UTF8).ReadToEnd();
        }

        /// <summary>Makes the stand-in answer HOST/PATH with the text, or from its files again when "".</summary>
        public static void Serve(string path, string text)
        {
            using (WebClient client = new WebClient())
                client.UploadValues("http://platform.example/test/file", new NameValueCollection { { "path", path }, { "text", text } });
        }

        /// <summary>How many requests of the server's log name the path.</summary>
        public static int Requests(string path)
        {
            return ServerLog().Split('\n').Count(line => line.Contains(path));
        }
    }
}
