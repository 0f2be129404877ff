using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using Xunit;
using ZalneRia.BLL;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Main windows other tests showed and disposed keep their disc watch (UserBottomControl.GetCD)
    /// running; finding no disc, it clears the disc's strs and locks every course each second. This
    /// ends those watches as FormPage's FormClosing does, and waits out the pass each is in.
    /// </summary>
    public class EndedDiscWatches
    {
        public EndedDiscWatches()
        {
            Delegate windows = (Delegate)typeof(UserBottomControl).GetField("getUserHome_Click", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (windows == null)
                return;
            foreach (FormPage page in windows.GetInvocationList().Select(h => h.Target).OfType<FormPage>())
                ((UserBottomControl)typeof(FormPage).GetField("formBottom", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).bCD = true;
            System.Threading.Thread.Sleep(1500);
        }
    }

    /// <summary>
    /// Catalogue, course detail, buying, my lessons with binding and activation, and playing a
    /// course online or from a disc, each from the tab FormPage builds (a UserCourseCatalogControl
    /// the size of its tab area) or from FormPage's own handler, against the server stand-in.
    /// </summary>
    public class CourseTests : IClassFixture<EndedDiscWatches>
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Signs 小明, who owns 1201a, in as UserLoginControl does: NUserBLL.UserLogin (which takes a
        /// new loginID, so the session poll finds it current), then the reply's four fields.
        /// </summary>
        private static void SignIn()
        {
            string[] user = NUserBLL.UserLogin("小明", NUserBLL.GetMD5("xm123456"))["message"].ToString().Split(',');
            FormUserLogin.userid = user[0];
            FormUserLogin.username = user[1];
            FormUserLogin.userrole = user[2];
            FormUserLogin.usersrcore = user[3];
        }

        private static void Reset()
        {
            FormUserLogin.userid = "";
            FormUserLogin.username = "";
            FormUserLogin.userrole = "";
            FormUserLogin.usersrcore = "0";
            UserBottomControl.IsHttp = false;
            UserBottomControl.strs = null;
            UserCourseCatalogControl.Subject = "0";
            UserCourseCatalogControl.Edition = "0";
            UserCourseCatalogControl.CourseType = true;
            // Closing ends the player's disc watch, which would otherwise ask for the disc later.
            foreach (FormPlaySwf player in Application.OpenForms.OfType<FormPlaySwf>().ToList())
                player.Close();
        }

        /// <summary>What an accepted disc sets (UserBottomControl.GetCD): the code, the drive, the course, unlocked.</summary>
        private static string InsertDisc(string code)
        {
            string drive = Path.Combine(Path.GetTempPath(), "zalneria-disc-h6") + "/";
            Directory.CreateDirectory(drive);
            UserBottomControl.strs = new string[] { code, "1" };
            UserBottomControl.drives = drive;
            UserBottomControl.courseModel = CourseBLL.GetCourseByID(code);
            UserBottomControl.courseModel.CourseType = "true";
            CourseBLL.UpdateCourseType(UserBottomControl.courseModel, 0);
            return drive;
        }

        /// <summary>The tab as FormPage.GetTabContral builds it for UserTopControl.SelectTab.</summary>
        private static Form Tab(int tab)
        {
            UserTopControl.SelectTab = tab;
            Form host = new Form { ClientSize = new Size(835, 517) };
            host.Controls.Add(new UserCourseCatalogControl(835, 517));
            host.Show();
            return host;
        }

        private static IEnumerable<Control> All(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        private static T Find<T>(Control root) where T : Control
        {
            return All(root).OfType<T>().Single();
        }

        private static Control Named(Control root, string name)
        {
            return root.Controls.Find(name, true)[0];
        }

        /// <summary>The cover picture of a course tile; its Name is the course id.</summary>
        private static Control Tile(Control root, string courseID)
        {
            return All(root).OfType<PictureBox>().Single(p => p.Name == courseID);
        }

        private static List<string> TileIDs(Control list)
        {
            return list.Controls.Cast<Control>().Select(p => p.Controls.OfType<PictureBox>().Single(c => c.Name != "").Name).ToList();
        }

        /// <summary>A left click as Windows Forms raises it: Click, then MouseClick.</summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", Private).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        /// <summary>Answers each dialog of type T that opens while the returned timer runs.</summary>
        private static Timer Answer<T>(Action<T> answer) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                    answer(form);
            };
            timer.Start();
            return timer;
        }

        private static string Movie(FormPlaySwf player)
        {
            return player.Controls.OfType<AxShockwaveFlash>().Single().Movie;
        }

        private static int ServerCalls(string api)
        {
            string log = Environment.GetEnvironmentVariable("ZALNERIA_SERVER_LOG");
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd().Split('\n').Count(l => l.Contains("/api/User/" + api + " "));
        }

        [Fact]
        public void CatalogueTabFiltersBySubjectAndEditionAndATileOpensTheCourse()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                Form host = Tab(3);
                try
                {
                    Assert.Equal(12, TileIDs(Find<UserCourseCatalogListControl>(host)).Count);
                    Click(Named(host, "lblChinese"));
                    Assert.Equal(new[] { "1201a", "1201b", "1202a", "1301a", "1301b" }, TileIDs(Find<UserCourseCatalogListControl>(host)));
                    Click(Named(host, "pbE_Teacher"));
                    Assert.Equal(new[] { "1301a", "1301b" }, TileIDs(Find<UserCourseCatalogListControl>(host)));

                    Click(Tile(host, "1301b"));
                    UserCourseCatalogQueryControl detail = Find<UserCourseCatalogQueryControl>(host);
                    Assert.Equal("一年级下册", Named(detail, "lblCourseITypeName").Text);
                    Assert.Equal("教师版", Named(detail, "lblCourseTypeName").Text);
                }
                finally
                {
                    host.Dispose();
                    Reset();
                }
            });
        }

        [Fact]
        public void CourseDetailShowsTheCourseKeepsItsPagesForOfflineAndGoesBack()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                UserBottomControl.IsHttp = true;
                string cache = Path.Combine(Application.StartupPath, "html", "1202a");
                Form host = Tab(3);
                try
                {
                    Click(Tile(host, "1202a"));
                    UserCourseCatalogQueryControl detail = Find<UserCourseCatalogQueryControl>(host);
                    Assert.Equal("语文", Named(detail, "lblCourseName").Text);
                    Assert.Equal("二年级上册", Named(detail, "lblCourseITypeName").Text);
                    Assert.Equal("精装版", Named(detail, "lblCourseTypeName").Text);
                    Assert.Equal("￥168", Named(detail, "lblMoneyName").Text);
                    Assert.Equal(new Size(600, 8000), Named(detail, "panelConent").BackgroundImage.Size);

                    Assert.True(Ui.PumpUntil(() => File.Exists(Path.Combine(cache, "index2.html")), 5000));
                    Assert.True(File.Exists(Path.Combine(cache, "index.html")));
                    Assert.True(File.Exists(Path.Combine(cache, "images", "intro.png")));

                    // Offline now: the 目录 page is drawn from the kept copy.
                    UserBottomControl.IsHttp = false;
                    Click(Named(detail, "pbCatalog"));
                    Assert.Equal(new Size(600, 2000), Named(detail, "panelConent").BackgroundImage.Size);

                    Click(Named(detail, "lblExit"));
                    Assert.Null(detail.Parent);
                    Assert.Equal(12, TileIDs(Find<UserCourseCatalogListControl>(host)).Count);
                }
                finally
                {
                    host.Dispose();
                    if (Directory.Exists(cache))
                        Directory.Delete(cache, true);
                    Reset();
                }
            });
        }

        [Fact]
        public void BuyingACourseShowsItsOrderCodesAndOncePaidTheCoursePlays()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                UserBottomControl.IsHttp = true;
                Form host = Tab(3);
                string order = null, paidNotice = null, movie = null;
                bool wechatFirst = false, alipayAfterSwitch = false, openWhileUnpaid = false;
                try
                {
                    using (Answer<FormCoursePay>(f =>
                    {
                        order = (string)typeof(FormCoursePay).GetField("oID", Private).GetValue(f);
                        wechatFirst = Named(f, "pbPayImg").Visible && !Named(f, "pbPayImg2").Visible && Named(f, "pbPayImg").BackgroundImage.Width > 1;
                        Click(Named(f, "pbAlipay"));
                        alipayAfterSwitch = Named(f, "pbPayImg2").Visible && !Named(f, "pbPayImg").Visible && Named(f, "pbPayImg2").BackgroundImage.Width > 1;
                        int polls = ServerCalls("TestingOrder");
                        openWhileUnpaid = Ui.PumpUntil(() => ServerCalls("TestingOrder") > polls, 3000) && !f.IsDisposed;
                        new WebClient().DownloadString("http://platform.example/test/pay?orderno=" + order);
                    }))
                    using (Answer<FormShow>(f => paidNotice = Named(f, "lblMsg").Text))
                    using (Answer<FormPlaySwf>(f => { movie = Movie(f); f.Close(); }))
                    {
                        Click(Tile(host, "1201b"));
                        Click(Named(Find<UserCourseCatalogQueryControl>(host), "pbCourseUrl"));
                        Assert.NotNull(order);
                        Assert.True(wechatFirst);
                        Assert.True(alipayAfterSwitch);
                        Assert.True(openWhileUnpaid);
                        Assert.Equal("已成功支付", paidNotice);
                        Assert.Null(movie);

                        Click(Named(Find<UserCourseCatalogQueryControl>(host), "lblExit"));
                        Click(Tile(host, "1201b"));
                        Click(Named(Find<UserCourseCatalogQueryControl>(host), "pbCourseUrl"));
                        Assert.Equal("http://courses.example/flashs/1201b/start.swf", movie);
                    }
                }
                finally
                {
                    host.Dispose();
                    Reset();
                }
            });
        }

        [Fact]
        public void MyLessonsBindsTheDiscsCourseAndTheLicenceServerRefusesTheKey()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                InsertDisc("2201a");
                Form host = Tab(1);
                string listed = null, message = null;
                try
                {
                    UserCourseCatalogBListControl list = Find<UserCourseCatalogBListControl>(host);
                    Assert.DoesNotContain(Tile(list, "1201a").Parent.Controls.Cast<Control>(), c => c.Text == "绑定课程>>");
                    Control bind = Tile(list, "2201a").Parent.Controls.Cast<Control>().Single(c => c.Text == "绑定课程>>");
                    int asked = ServerCalls("UpdateActivateno");
                    using (Answer<FormCourseActivation>(f =>
                    {
                        listed = Named(f, "panelCourse").Controls[0].Controls[0].Text;
                        Named(f, "txtActivation").Text = "ZR2201A00001";
                        Click(Named(f, "pbActivation"));
                        message = Named(f, "lblMsg").Visible && !f.IsDisposed ? Named(f, "lblMsg").Text : null;
                        f.Close();
                    }))
                        Click(bind);
                    Assert.Equal("数学一年级上册·精装版", listed);
                    Assert.Equal("激活码错误，请重新输入", message);
                    Assert.Equal(asked + 1, ServerCalls("UpdateActivateno"));
                }
                finally
                {
                    host.Dispose();
                    Reset();
                }
            });
        }

        [Fact]
        public void ActivationFromTheTopBarChecksAnEmptyKeyAndTwelveCharactersBeforeAskingTheLicenceServer()
        {
            Ui.Run(() =>
            {
                SignIn();
                FormPage page = new FormPage();
                List<string> messages = new List<string>();
                List<int> asked = new List<int>();
                using (Answer<FormActivation>(f =>
                {
                    int before = ServerCalls("UpdateActivateno");
                    foreach (string key in new[] { "", "ZR2201A0000", "ZR2201A00001" })
                    {
                        Named(f, "txtActivation").Text = key;
                        Click(Named(f, "pbActivation"));
                        messages.Add(Named(f, "lblMsg").Visible ? Named(f, "lblMsg").Text : null);
                        asked.Add(ServerCalls("UpdateActivateno") - before);
                    }
                    f.Close();
                }))
                    typeof(FormPage).GetMethod("UserTopControl_panelBindMouseEnter", Private).Invoke(page, new object[] { null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                page.Dispose();
                Reset();
                Assert.Equal(new[] { "请输入激活码", "激活码错误，请重新输入", "激活码错误，请重新输入" }, messages);
                Assert.Equal(new[] { 0, 0, 1 }, asked);
            });
        }

        [Fact]
        public void OwnedCoursePlaysOnlineFromMyLessons()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                UserBottomControl.IsHttp = true;
                UserBottomControl.strs = null;
                Form host = Tab(1);
                try
                {
                    Click(Tile(host, "1201a"));
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    Assert.Equal("http://media.example/flashs/1201a/start.swf", Movie(player));
                }
                finally
                {
                    host.Dispose();
                    Reset();
                }
            });
        }

        [Fact]
        public void OnlineResourceIsChosenByTheCoursePrefix()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                UserBottomControl.IsHttp = true;
                UserBottomControl.strs = null;
                UserCourseCatalogControl catalogue = new UserCourseCatalogControl(835, 517);
                List<string> asked = new List<string>();
                using (Answer<FormMessageTo2>(f => { asked.Add("To2"); ((RadioButton)Named(f, "rbCd2")).Checked = true; Click(Named(f, "lblOK")); }))
                using (Answer<FormMessageTo3>(f => { asked.Add("To3"); ((RadioButton)Named(f, "rbCd4")).Checked = true; Click(Named(f, "lblOK")); }))
                {
                    catalogue.Play("1301a");
                    catalogue.Play("6201a");
                    catalogue.Play("3203a");
                }
                using (Answer<FormMessageTo2>(f => Click(Named(f, "lblExit"))))
                    catalogue.Play("2301a");
                List<string> movies = Application.OpenForms.OfType<FormPlaySwf>().Select(Movie).ToList();
                catalogue.Dispose();
                Reset();
                Assert.Equal(new[] { "To2", "To2", "To3" }, asked);
                Assert.Equal(new[]
                {
                    "http://media.example/flashs/1301a/cd2/start.swf",
                    "http://media.example/flashs/6201a/cd2/start.swf",
                    "http://media.example/flashs/3203a/cd4/start.swf"
                }, movies);
            });
        }

        [Fact]
        public void DiscsCourseShowsInMyLessonsAndPlaysFromTheDisc()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn();
                string drive = InsertDisc("1201b");
                File.WriteAllText(drive + "start.swf", "");
                Form host = Tab(1);
                try
                {
                    Click(Tile(host, "1201b"));
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    Assert.Equal(drive + "\\start.swf", Movie(player));
                }
                finally
                {
                    host.Dispose();
                    Directory.Delete(drive, true);
                    Reset();
                }
            });
        }
    }
}
