using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Score popup and history, exam papers, feedback from the settings menu, the version window,
    /// the update and news checks and the network icon, each driven through FormPage as the running
    /// program joins them, against the server stand-in that tests/run.sh started.
    /// </summary>
    public class ScorePaperTests
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Fact]
        public void ScorePopupShowsTheUserWithTheServersScoreAndTheInvitationImage()
        {
            Ui.Run(() =>
            {
                SignIn("1001", "小明", "1", "100");   // the server's score has grown to 120 since
                FormPage page = new FormPage();
                Call(page, "UserTopControl_panelScoreMouseEnter", null, EventArgs.Empty);
                FormScore score = Application.OpenForms.OfType<FormScore>().Single();
                string kept = FormUserLogin.usersrcore;
                Click(Find(score, "pbInvitation"));
                SignIn("", "", "", "0");
                Assert.Equal("小明", Find(score, "lblUserName").Text);
                Assert.Equal("积分：120", Find(score, "lblScroe").Text);
                Assert.Equal("120", kept);
                Assert.Equal("微信扫一扫，送好友课程，赚积分奖励", Find(score, "lblInvitationMsg").Text);
                Assert.Equal(new Size(116, 116), Find(score, "pbInvitation").BackgroundImage.Size);   // the stand-in's image
                score.Dispose();
                End(page);
            });
        }

        [Fact]
        public void SignedOutScorePopupLeadsToSignIn()
        {
            Ui.Run(() =>
            {
                FormPage page = Shown();
                Call(page, "UserTopControl_panelScoreMouseEnter", null, EventArgs.Empty);
                FormScoreTo popup = Application.OpenForms.OfType<FormScoreTo>().Single();
                int logins = 0;
                using (Answer<FormUserLogin>(f => { logins++; f.Close(); }))
                    Click(Find(popup, "pbInvitation"));
                Assert.True(popup.IsDisposed);
                Assert.NotEqual(0, logins);
                End(page);
            });
        }

        [Fact]
        public void RecordButtonShowsTheScoreHistoryOnTabOne()
        {
            Ui.Run(() =>
            {
                SignIn("1001", "小明", "1", "120");
                FormPage page = Shown();
                Call(page, "UserTopControl_panelScoreMouseEnter", null, EventArgs.Empty);
                Click(Find(Application.OpenForms.OfType<FormScore>().Single(), "pbRecord"));
                FormScoreList list = (FormScoreList)Find(page, "FormScoreList");
                SignIn("", "", "", "0");
                Assert.Equal(1, UserTopControl.SelectTab);
                Assert.True(list.Visible);
                Assert.Equal(3, Find(list, "panelScoreList").Controls.Count);
                End(page);
            });
        }

        [Fact]
        public void MathsPaperRowDownloadsWithProgressThenOffersToOpenIt()
        {
            string saved = Path.Combine(Path.GetTempPath(), "h7-数学三年级上册_人教版_单元测试01 A卷.doc");
            File.Delete(saved);
            Ui.Run(() =>
            {
                FormPage page = Shown();
                Click(Find(page, "pbResource"));
                UserPageControl papers = (UserPageControl)Find(page, "UserPageControl");
                Click(Find(papers, "pbshuxue"));
                string progress = null;
                bool offered = false;
                using (Answer<FormCourse5>(f => { if (progress == null) Click(Find(f, "pbd1a")); f.Close(); }))
                using (Answer<Form>(f => f.GetType().Name == "DialogForm", f => ChooseFile(Application.OpenForms.OfType<FormCourse5>().First(), saved)))
                using (Answer<FormSaveFile>(f =>
                {
                    offered = Ui.PumpUntil(() => Find(f, "lblOpenFile").Visible && Find(f, "lblOpen").Visible, 10000);
                    progress = Find(f, "lblContent").Text + " " + Find(f, "pbScroll").Width;
                    f.Close();
                }))
                    Click(Find(papers, "pbChinese3a"));
                UserTopControl.SelectTab = 1;
                UserPageControl.SelTab = 1;
                Assert.True(offered);
                Assert.Equal("已下载 100% 325", progress);
                End(page);
            });
            Assert.Equal("数学 s2203a 人教版 单元测试01 A卷\r\n", File.ReadAllText(saved));
            File.Delete(saved);
        }

        [Fact]
        public void PaperMissingOnTheServerEndsAsAFailedDownload()
        {
            string saved = Path.Combine(Path.GetTempPath(), "h7-单元测试10 A卷.doc");
            Ui.Run(() =>
            {
                FormSaveFile download = new FormSaveFile("http://downloads.example/upload/s2203a/01/单元测试10 A卷.doc", saved);
                download.Show();
                Assert.True(Ui.PumpUntil(() => !Find(download, "lblContent").Visible, 10000));
                Assert.False(Find(download, "lblOpenFile").Visible);
                Assert.False(Find(download, "lblOpen").Visible);
                download.Dispose();
            });
            Assert.False(File.Exists(saved));
        }

        [Fact]
        public void FeedbackFromTheSettingsMenuReachesTheServer()
        {
            Ui.Run(() =>
            {
                SignIn("1002", "tom", "3", "60");
                FormPage page = new FormPage();
                Call(page, "formTop_formSet_Click", null, EventArgs.Empty);
                FormSetT menu = Application.OpenForms.OfType<FormSetT>().Single();
                string thanks = null;
                using (Answer<FormFeed>(f => { Find(f, "txtContent").Text = "试卷能否按单元打包下载"; Click(Find(f, "pbOK")); }))
                using (Answer<FormShow>(f => thanks = Find(f, "lblMsg").Text))
                    Click(Find(menu, "pbFeedback"));
                SignIn("", "", "", "0");
                Assert.True(menu.IsDisposed);
                Assert.Equal("提交成功，感谢您的反馈", thanks);
                Assert.Contains("FEEDBACK from 1002: 试卷能否按单元打包下载", ServerLog());
                End(page);
            });
        }

        [Fact]
        public void VersionLabelOpensTheVersionWindow()
        {
            Ui.Run(() =>
            {
                FormPage page = Shown();
                string shown = null;
                using (Answer<FormUpgrade>(f =>
                {
                    Ui.PumpUntil(() => Find(f, "lblV1").Visible, 10000);
                    shown = Find(f, "lblV1").Text;
                    f.Close();
                }))
                    Click(Find(page, "lblUpgrade"));
                Assert.Equal("当前版本是最新版本：" + typeof(FormPage).Assembly.GetName().Version, shown);
                End(page);
            });
        }

        [Fact]
        public void SameVersionManifestAsksNothing()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                int asked = Requests("/upload/xc/ZenretroUpgrade.xml");
                FormPage page = Shown();
                Assert.True(Ui.PumpUntil(() => Requests("/upload/xc/ZenretroUpgrade.xml") > asked, 10000));
                Ui.PumpUntil(() => Application.OpenForms.OfType<FormMessage>().Any(), 1000);
                Assert.Empty(Application.OpenForms.OfType<FormMessage>());
                End(page);
            });
        }

        /// <summary>
        /// On OK the program starts the updater and exits, so this test runs once more in a child
        /// runner that does that, and checks here that the child started the updater and ended.
        /// (Mono sometimes faults while a WinForms process exits from a worker thread, so the exit
        /// code is not checked.)
        /// </summary>
        [Fact]
        public void NewerVersionManifestAsksAndOnOkStartsTheUpdater()
        {
            string updater = Path.Combine(Application.StartupPath, "ZalneRiaUpgrade.exe");
            if (Environment.GetEnvironmentVariable("ZALNERIA_UPDATE_CHILD") == null)
            {
                Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "<PTVersion VersionName=\"9.0.0.0\"></PTVersion>");
                NotingProgram(updater);
                ProcessStartInfo child = new ProcessStartInfo("mono", "xunit.console.exe ZalneRia.Tests.dll -noshadow -noappdomain -method " + typeof(ScorePaperTests).FullName + "." + nameof(NewerVersionManifestAsksAndOnOkStartsTheUpdater))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = Application.StartupPath
                };
                child.EnvironmentVariables["ZALNERIA_UPDATE_CHILD"] = "1";
                Process runner = Process.Start(child);
                string output = runner.StandardOutput.ReadToEnd();
                runner.WaitForExit();
                Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "");
                Assert.True(File.Exists(updater + ".started"), output);
                Assert.DoesNotContain("Total:", output);   // the program ended the runner before the test could end
                File.Delete(updater);
                File.Delete(updater + ".started");
                return;
            }
            Ui.Run(() =>
            {
                Ui.ResetData();
                using (Answer<FormMessage>(f => f.Controls.Find("lblMessage", true)[0].Text == "智乐园学习客户端检测到新版本，是否立即更新！", f => Click(Find(f, "lblOK"))))
                {
                    Shown();
                    Ui.PumpUntil(() => false, 20000);
                }
            });
        }

        [Fact]
        public void NewerNewsItemIsWrittenAndTheNewsProgramStarted()
        {
            string news = Path.Combine(Application.StartupPath, "ZenretroNews.exe");
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "System", "NewMsgs.xml");
            string item = "<Msgs><MsgID>7</MsgID><MsgTitle>期末复习</MsgTitle><MsgContent>期末试卷已上线</MsgContent><MsgUrl>http://www.learnhub.example/</MsgUrl><MsgTime>"
                + (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds + "</MsgTime></Msgs>";
            Serve("pt.learnhub.example/Static/pt/ts/info.xml", item);
            Serve("www.learnhub.example/Static/pt/ts/info.xml", item);
            NotingProgram(news);
            Ui.Run(() =>
            {
                FormPage page = Shown();
                Ui.PumpUntil(() => File.Exists(news + ".started"), 10000);
                End(page);
            });
            Serve("pt.learnhub.example/Static/pt/ts/info.xml", "");
            Serve("www.learnhub.example/Static/pt/ts/info.xml", "");
            Assert.True(File.Exists(news + ".started"));
            Assert.Equal(item, File.ReadAllText(saved));
            File.Delete(news);
            File.Delete(news + ".started");
            File.Delete(saved);
        }

        [Fact]
        public void NetworkIconShowsOnlineWhereAnInterfaceIsUp()
        {
            Ui.Run(() =>
            {
                FormPage page = Shown();
                Control icon = Find(page, "pbHttp");
                Image offline = icon.BackgroundImage;
                UserBottomControl.IsHttp = false;
                Assert.True(Ui.PumpUntil(() => icon.BackgroundImage != offline, 5000));
                Assert.True(UserBottomControl.IsHttp);
                End(page);
            });
        }

        // What the program's sign-in sets (UserLoginControl), or sign-out with empty values.
        private static void SignIn(string userid, string username, string role, string score)
        {
            FormUserLogin.userid = userid;
            FormUserLogin.username = username;
            FormUserLogin.userrole = role;
            FormUserLogin.usersrcore = score;
        }

        /// <summary>
        /// A FormPage and its bars subscribe to static events when they load and never leave them
        /// (the program has one page for its life), so the handlers that controls of earlier tests
        /// left there are dropped first: a join then reaches this page only.
        /// </summary>
        private static FormPage Shown()
        {
            foreach (FieldInfo field in typeof(FormPage).Assembly.GetTypes().Where(t => !t.ContainsGenericParameters).SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)))
                if (typeof(Delegate).IsAssignableFrom(field.FieldType) && field.GetValue(null) != null)
                    foreach (Delegate handler in ((Delegate)field.GetValue(null)).GetInvocationList())
                        if (handler.Target is Control)
                            field.SetValue(null, Delegate.Remove((Delegate)field.GetValue(null), handler));
            FormPage page = new FormPage();
            page.Show();
            Ui.PumpUntil(() => false, 300);
            return page;
        }

        /// <summary>
        /// Ends a page as the program's closing does (FormPage_FormClosing stops its disc watch),
        /// then disposes it: Close would end the tests' message loop (FormClosed calls Application.Exit).
        /// The top bar's session poll runs until the program's process ends, so it is ended here too.
        /// </summary>
        private static void End(FormPage page)
        {
            Call(page, "FormPage_FormClosing", page, new FormClosingEventArgs(CloseReason.UserClosing, false));
            System.Threading.Thread poll = (System.Threading.Thread)typeof(UserTopControl).GetField("thrIsLogin", Private).GetValue(Find(page, "formTop"));
            if (poll != null)
                poll.Abort();
            page.Dispose();
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Private).Invoke(target, args);
        }

        /// <summary>A left click as Windows Forms raises it: Click, then MouseClick.</summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private static Timer Answer<T>(Action<T> answer) where T : Form
        {
            return Answer<T>(f => true, answer);
        }

        /// <summary>
        /// Answers each form of type T that shows while the returned timer runs, on the form's own
        /// thread and outside the timer's tick, so the answer may open modal forms in turn.
        /// </summary>
        private static Timer Answer<T>(Func<T, bool> match, Action<T> answer) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && match(f) && seen.Add(f)).ToList())
                    form.BeginInvoke(new MethodInvoker(() => answer(form)));
            };
            timer.Start();
            return timer;
        }

        /// <summary>Types the file name into the paper form's SaveFileDialog and presses its save button.</summary>
        private static void ChooseFile(FormCourse5 paper, string file)
        {
            FileDialog dialog = (FileDialog)typeof(FormCourse5).GetField("sfdFile", Private).GetValue(paper);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
        }

        /// <summary>Makes the stand-in answer HOST/PATH with the text, or from its files again when "".</summary>
        private static void Serve(string path, string text)
        {
            using (WebClient client = new WebClient())
                client.UploadValues("http://platform.example/test/file", new NameValueCollection { { "path", path }, { "text", text } });
        }

        private static string ServerLog()
        {
            using (FileStream log = new FileStream(Environment.GetEnvironmentVariable("ZALNERIA_SERVER_LOG"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new StreamReader(log, Encoding.UTF8).ReadToEnd();
        }

        private static int Requests(string path)
        {
            return ServerLog().Split('\n').Count(line => line.Contains(path));
        }

        /// <summary>A program beside the exe that only notes it was started, in FILE.started.</summary>
        private static void NotingProgram(string file)
        {
            File.WriteAllText(file, "#!/bin/sh\ntouch \"$0.started\"\n");
            Process.Start(new ProcessStartInfo("chmod", "+x \"" + file + "\"") { UseShellExecute = false }).WaitForExit();
        }
    }
}
