/*
 * Exercises FormPage's top bar, settings menu, resource tab and start-up checks through the
 * private handlers and controls the running window uses. Results are read from labels, request
 * counts, the server log and log files written by helper programs. Several tests change served
 * responses, environment variables or files outside the process and undo them afterwards. The
 * update test reruns itself in a child test runner, because accepting the update ends the process.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Score popup and history, exam papers, feedback from the settings menu, the version window,
    /// the update and news checks and the network icon, each driven through FormPage as the running
    /// program joins them, against the server stand-in that tests/run.sh started.
    /// </summary>
    public class ScorePaperTests
    {
        /// <summary>
        /// Flags for reaching FileDialog's private instance fields in ChooseFile.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// The user signs in with score 100, but the popup shows 120 and stores it in
        /// FormUserLogin.usersrcore. The invitation picture is 116 by 116 with its WeChat message.
        /// </summary>
        [Fact]
        public void ScorePopupShowsTheUserWithTheServersScoreAndTheInvitationImage()
        {
            Ui.Run(() =>
            {
                SignIn("1001", "小明", "1", "100");   // the server's score has grown to 120 since
                FormPage page = new FormPage();
                Call(page, "UserTopControl_panelScoreMouseEnter", null, EventArgs.Empty);
                FormScore score = Application.OpenForms.OfType<FormScore>().Single();
                // Read before the sign-out below overwrites the stored score.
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

        /// <summary>
        /// Signed out, the score hover shows FormScoreTo instead. Its invitation picture closes the
        /// popup and opens the sign-in form exactly once.
        /// </summary>
        [Fact]
        public void SignedOutScorePopupLeadsToSignIn()
        {
            Ui.Run(() =>
            {
                FormPage page = ShowPage();
                Call(page, "UserTopControl_panelScoreMouseEnter", null, EventArgs.Empty);
                FormScoreTo popup = Application.OpenForms.OfType<FormScoreTo>().Single();
                int logins = 0;
                using (Answer<FormUserLogin>(f => { logins++; f.Close(); }))
                    Click(Find(popup, "pbInvitation"));
                Assert.True(popup.IsDisposed);
                Assert.Equal(1, logins);
                End(page);
            });
        }

        /// <summary>
        /// The record button selects tab 1 and shows FormScoreList inside the page, with three rows
        /// for user 1001.
        /// </summary>
        [Fact]
        public void RecordButtonShowsTheScoreHistoryOnTabOne()
        {
            Ui.Run(() =>
            {
                SignIn("1001", "小明", "1", "120");
                FormPage page = ShowPage();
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

        /// <summary>
        /// User 1002 has nine rows, and the rows panel's bottom must not pass the visible list's
        /// height.
        /// </summary>
        [Fact]
        public void NineScoreRowsAllLieInsideTheScrolledList()
        {
            Ui.Run(() =>
            {
                SignIn("1002", "tom", "3", "60");
                FormScoreList list = new FormScoreList();
                list.Show();
                SignIn("", "", "", "0");
                Control rows = Find(list, "panelScoreList");
                Assert.Equal(9, rows.Controls.Count);
                Assert.True(rows.Bottom <= Find(list, "panelList").Height);
                list.Dispose();
            });
        }

        [Fact]
        public void MathsPaperRowDownloadsWithProgressThenOffersToOpenIt()
        {
            // The saved name is chosen here and typed into the save dialog, so the file's place is
            // known. It is deleted first so an older copy cannot pass the content check.
            string saved = Path.Combine(Path.GetTempPath(), "zalneria-数学三年级上册_人教版_单元测试01 A卷.doc");
            // A fresh log name for each run, so lines from another run cannot match.
            string log = Path.Combine(Path.GetTempPath(), "zalneria-browser-" + Guid.NewGuid().ToString("N") + ".log");
            File.Delete(saved);
            Ui.Run(() =>
            {
                // The paths the program opens are written to this log and read back below.
                Environment.SetEnvironmentVariable("ZALNERIA_BROWSER_LOG", log);
                FormPage page = ShowPage();
                Click(Find(page, "pbResource"));
                UserPageControl papers = (UserPageControl)Find(page, "UserPageControl");
                Click(Find(papers, "pbshuxue"));
                string progress = null;
                bool offered = false;
                // Only the first FormCourse5, while progress is still null, clicks its first paper
                // row; any later one is just closed.
                using (Answer<FormCourse5>(f => { if (progress == null) Click(Find(f, "pbd1a")); f.Close(); }))
                using (Answer<Form>(f => f.GetType().Name == "DialogForm", f => ChooseFile(Application.OpenForms.OfType<FormCourse5>().First(), saved)))
                using (Answer<FormSaveFile>(f =>
                {
                    // Waits up to ten seconds for the download to finish and show both open links.
                    offered = Ui.PumpUntil(() => Find(f, "lblOpenFile").Visible && Find(f, "lblOpen").Visible, 10000);
                    // Joins the finished text with the progress bar's width; the expected result
                    // is 100% and a 325-pixel bar.
                    progress = Find(f, "lblContent").Text + " " + Find(f, "pbScroll").Width;
                    Click(Find(f, "lblOpenFile"));
                    Click(Find(f, "lblOpen"));
                    f.Close();
                }))
                    Click(Find(papers, "pbChinese3a"));
                // Puts back the tab statics that the clicks above changed.
                UserTopControl.SelectTab = 1;
                UserPageControl.SelTab = 1;
                Assert.True(offered);
                Assert.Equal("已下载 100% 325", progress);
                string[] opened = { Path.GetDirectoryName(saved), saved };   // the folder and the file, in either order
                // Sorting by length puts the folder before the file, since the folder path is a
                // prefix of the file path. This makes the check independent of which one was
                // opened first.
                bool both = Ui.PumpUntil(() => File.Exists(log) && File.ReadAllLines(log).OrderBy(l => l.Length).SequenceEqual(opened), 5000);
                Environment.SetEnvironmentVariable("ZALNERIA_BROWSER_LOG", null);
                Assert.True(both);
                End(page);
            });
            // Checked after Run returns, when the download window is gone. The content names the
            // subject, course id, edition and paper.
            Assert.Equal("数学 s2203a 人教版 单元测试01 A卷\r\n", File.ReadAllText(saved));
            File.Delete(saved);
            File.Delete(log);
        }

        [Fact]
        public void PaperTilesAllShowInTheTabAreaOfAWindowMaximisedOn1280Pixels()
        {
            Ui.Run(() =>
            {
                // The tab area's width in a window maximised on a 1280 px screen: 835 + 1280 - 1026.
                Form host = new Form { ClientSize = new Size(1089, 517) };
                // Each tile's right edge must lie within panelContent's width at this size.
                UserPageControl papers = new UserPageControl(1089, 517);
                host.Controls.Add(papers);
                host.Show();
                Control content = Find(papers, "panelContent");
                Assert.All(content.Controls.Cast<Control>(), tile => Assert.True(tile.Right <= content.Width, tile.Name + " ends at " + tile.Right));
                host.Dispose();
            });
        }

        /// <summary>
        /// For a paper the server lacks, the progress text is hidden, neither open link is offered,
        /// and no file is left.
        /// </summary>
        [Fact]
        public void PaperMissingOnTheServerEndsAsAFailedDownload()
        {
            string saved = Path.Combine(Path.GetTempPath(), "zalneria-单元测试10 A卷.doc");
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
                // The text holds + and &, and the server log must show it unchanged after the user
                // id.
                using (Answer<FormFeed>(f => { Find(f, "txtContent").Text = "语文+数学试卷能否按单元打包下载 & 打印"; Click(Find(f, "pbOK")); }))
                using (Answer<FormShow>(f => thanks = Find(f, "lblMsg").Text))
                    Click(Find(menu, "pbFeedback"));
                SignIn("", "", "", "0");
                // Choosing feedback closes the settings menu.
                Assert.True(menu.IsDisposed);
                Assert.Equal("提交成功，感谢您的反馈", thanks);
                Assert.Contains("FEEDBACK from 1002: 语文+数学试卷能否按单元打包下载 & 打印", ServerLog());
                End(page);
            });
        }

        /// <summary>
        /// When the server's version is not newer, the version window reports the running
        /// assembly's version as the latest.
        /// </summary>
        [Fact]
        public void VersionLabelOpensTheVersionWindow()
        {
            Ui.Run(() =>
            {
                FormPage page = ShowPage();
                string shown = null;
                using (Answer<FormUpgrade>(f =>
                {
                    // The label is shown only once the check returns, so the test waits for it
                    // before reading.
                    Ui.PumpUntil(() => Find(f, "lblV1").Visible, 10000);
                    shown = Find(f, "lblV1").Text;
                    f.Close();
                }))
                    Click(Find(page, "lblUpgrade"));
                Assert.Equal("当前版本是最新版本：" + typeof(FormPage).Assembly.GetName().Version, shown);
                End(page);
            });
        }

        /// <summary>
        /// A manifest with this build's version is fetched at start but raises no FormMessage. The
        /// one-second pump gives a late prompt time to appear before the check.
        /// </summary>
        [Fact]
        public void SameVersionManifestAsksNothing()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                int asked = Requests("/upload/xc/ZenretroUpgrade.xml");
                FormPage page = ShowPage();
                Assert.True(Ui.PumpUntil(() => Requests("/upload/xc/ZenretroUpgrade.xml") > asked, 10000));
                Ui.PumpUntil(() => Application.OpenForms.OfType<FormMessage>().Any(), 1000);
                Assert.Empty(Application.OpenForms.OfType<FormMessage>());
                End(page);
            });
        }

        /// <summary>
        /// 1.10 is newer than this build's 1.0.0.1, though its digits alone ("110") are fewer. The
        /// start's check offers it, and the version window shows it, set on the window's thread.
        /// </summary>
        [Fact]
        public void TwoDigitVersionPartIsComparedAsANumber()
        {
            Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "<PTVersion VersionName=\"1.10\"></PTVersion>");
            Serve("platform.example/upload/xc/ZenretroUpgrade.xml", "<PTVersion VersionName=\"1.10\"><Files><File FileContent=\"a|b|c|d\" /></Files></PTVersion>");
            try
            {
                Ui.Run(() =>
                {
                    Ui.ResetData();
                    int asked = 0;
                    // Counts the update prompts, dismissing each one with lblExit.
                    using (Answer<FormMessage>(f => { asked++; Click(Find(f, "lblExit")); }))
                    {
                        FormPage page = ShowPage();
                        Ui.PumpUntil(() => asked > 0, 10000);
                        End(page);
                    }
                    // Exactly one prompt at start for the newer 1.10.
                    Assert.Equal(1, asked);

                    int uiThread = Thread.CurrentThread.ManagedThreadId, setOn = 0;
                    using (FormUpgrade window = new FormUpgrade())
                    {
                        Control latest = Find(window, "lblV2");
                        // Records the thread that sets the latest-version text, which must be the
                        // UI thread.
                        latest.TextChanged += delegate { setOn = Thread.CurrentThread.ManagedThreadId; };
                        using (Answer<FormUpgrade>(f => { Ui.PumpUntil(() => latest.Visible, 10000); f.Close(); }))
                            window.ShowDialog();
                        Assert.Equal("最新版本：1.10", latest.Text);
                        Assert.Equal(uiThread, setOn);
                    }
                });
            }
            finally
            {
                // Both manifests are put back to empty, even when the test fails.
                Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "");
                Serve("platform.example/upload/xc/ZenretroUpgrade.xml", "");
            }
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
            // Outside the child, the test starts a second runner on itself with
            // ZALNERIA_UPDATE_CHILD set, and checks the result from outside.
            if (Environment.GetEnvironmentVariable("ZALNERIA_UPDATE_CHILD") == null)
            {
                string log = Path.Combine(Path.GetTempPath(), "zalneria-upgrade-" + Guid.NewGuid().ToString("N") + ".log");
                // A much newer version, so the child's start check prompts to update.
                Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "<PTVersion VersionName=\"9.0.0.0\"></PTVersion>");
                ProcessStartInfo child = new ProcessStartInfo("mono", "xunit.console.exe ZalneRia.Tests.dll -noshadow -noappdomain -method " + typeof(ScorePaperTests).FullName + "." + nameof(NewerVersionManifestAsksAndOnOkStartsTheUpdater))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    WorkingDirectory = Application.StartupPath
                };
                child.EnvironmentVariables["ZALNERIA_UPDATE_CHILD"] = "1";
                child.EnvironmentVariables["ZALNERIA_UPGRADE_LOG"] = log;   // the updater stand-in's log
                Process runner = Process.Start(child);
                // All output is read before WaitForExit, so a full output pipe cannot stall the
                // child.
                string output = runner.StandardOutput.ReadToEnd();
                runner.WaitForExit();
                Serve("pt.learnhub.example/upload/xc/ZenretroUpgrade.xml", "");
                // The updater's log line shows that the program launched it; the runner's output
                // is the failure message otherwise.
                Assert.True(File.Exists(log) && File.ReadAllText(log).Contains("ZalneRiaUpgrade.exe started"), output);
                // No summary line in the output means the process ended during the test, as
                // accepting the update requires.
                Assert.DoesNotContain("Total:", output);   // the program ended the runner before the test could end
                File.Delete(log);
                return;
            }
            Ui.Run(() =>
            {
                Ui.ResetData();
                // Only the new-version prompt is answered, with OK. The 20-second pump just gives
                // the program time to start the updater and exit.
                using (Answer<FormMessage>(f => Find(f, "lblMessage").Text == "智乐园学习客户端检测到新版本，是否立即更新！", f => Click(Find(f, "lblOK"))))
                {
                    ShowPage();
                    Ui.PumpUntil(() => false, 20000);
                }
            });
        }

        /// <summary>
        /// A news item stamped now and served from three hosts is written to NewMsgs.xml under
        /// ApplicationData\System, and the news program is started.
        /// </summary>
        [Fact]
        public void NewerNewsItemIsWrittenAndTheNewsProgramStarted()
        {
            string log = Path.Combine(Path.GetTempPath(), "zalneria-news-" + Guid.NewGuid().ToString("N") + ".log");
            string saved = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "System", "NewMsgs.xml");
            // MsgTime is seconds since 1970 UTC, taken at the moment the test runs.
            string item = "<Msgs><MsgID>7</MsgID><MsgTitle>期末复习</MsgTitle><MsgContent>期末试卷已上线</MsgContent><MsgUrl>http://www.learnhub.example/</MsgUrl><MsgTime>"
                + (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds + "</MsgTime></Msgs>";
            Serve("pt.learnhub.example/Static/pt/ts/info.xml", item);
            Serve("www.learnhub.example/Static/pt/ts/info.xml", item);
            Serve("pt2.learnhub.example/Static/pt/ts/info.xml", item);
            Environment.SetEnvironmentVariable("ZALNERIA_NEWS_LOG", log);   // the news stand-in's log
            Ui.Run(() =>
            {
                FormPage page = ShowPage();
                // Waits up to ten seconds for the news program's log to appear.
                Ui.PumpUntil(() => File.Exists(log), 10000);
                End(page);
            });
            Environment.SetEnvironmentVariable("ZALNERIA_NEWS_LOG", null);
            Serve("pt.learnhub.example/Static/pt/ts/info.xml", "");
            Serve("www.learnhub.example/Static/pt/ts/info.xml", "");
            Serve("pt2.learnhub.example/Static/pt/ts/info.xml", "");
            Assert.Contains("ZenretroNews.exe started", File.ReadAllText(log));
            Assert.Equal(item, File.ReadAllText(saved));
            File.Delete(log);
            File.Delete(saved);
        }

        /// <summary>
        /// With the online flag forced false, the page sets it back true where an interface is up,
        /// and changes the icon on its own thread.
        /// </summary>
        [Fact]
        public void NetworkIconShowsOnlineWhereAnInterfaceIsUp()
        {
            Ui.Run(() =>
            {
                FormPage page = ShowPage();
                Control icon = Find(page, "pbHttp");
                Image offline = icon.BackgroundImage;
                Thread shownOn = null;
                icon.BackgroundImageChanged += (s, e) => shownOn = Thread.CurrentThread;
                // Forced offline, so that the page's own network check must switch the flag back.
                UserBottomControl.IsHttp = false;
                // The icon follows the flag on the window's thread, so a change already on its way may come first.
                Assert.True(Ui.PumpUntil(() => icon.BackgroundImage != offline && shownOn != null && UserBottomControl.IsHttp, 5000));
                Assert.True(UserBottomControl.IsHttp);
                Assert.Same(Thread.CurrentThread, shownOn);
                End(page);
            });
        }

        /// <summary>Types the file name into the paper form's SaveFileDialog and presses its save button.</summary>
        private static void ChooseFile(FormCourse5 paper, string file)
        {
            // sfdFile is the paper form's SaveFileDialog. The path goes into FileDialog's private
            // file-name box, and its private save button is pressed, as a user would.
            FileDialog dialog = (FileDialog)Field(paper, "sfdFile");
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = file;
            ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
        }
    }
}
