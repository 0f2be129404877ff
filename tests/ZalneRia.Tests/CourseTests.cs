/*
 * Drives the course screens end to end. Each test builds the tab FormPage would show, or calls a
 * catalogue or FormPage member directly. It signs a user in, clicks tiles and buttons, and asserts
 * on the labels, images, opened players and request counts that follow. The tests share static
 * state: the signed-in user, UserBottomControl's flag and strs, and the catalogue's filters. So
 * every test ends by disposing its host or page and calling Reset, which returns those statics to
 * their starting values and closes any player left open. Modal forms opened by a click are
 * answered by the Answer handler wrapped around that click.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using Xunit;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    /// <summary>
    /// Catalogue, course detail, buying, my lessons with binding and activation, and playing a
    /// course online or from a disc, each from the tab FormPage builds (a UserCourseCatalogControl
    /// the size of its tab area) or from FormPage's own handler, against the server stand-in.
    /// </summary>
    public class CourseTests
    {
        /// <summary>
        /// Puts back every static a test in this class changes: the user is signed out with score
        /// "0", the online flag is turned off, strs is cleared, and the catalogue filters go back
        /// to subject and edition "0" with CourseType true. Each test calls it after disposing its
        /// host, so the next test starts from the same filters.
        /// </summary>
        private static void Reset()
        {
            // Empty id, name and third value with score "0" is the signed-out state that the
            // session-ended test in DialogTests checks for.
            SignIn("", "", "", "0");
            UserBottomControl.IsHttp = false;
            UserBottomControl.strs = null;
            UserCourseCatalogControl.Subject = "0";
            UserCourseCatalogControl.Edition = "0";
            UserCourseCatalogControl.CourseType = true;
            // Closing ends the player's disc watch, which would otherwise ask for the disc later.
            foreach (FormPlaySwf player in Application.OpenForms.OfType<FormPlaySwf>().ToList())
                player.Close();
        }

        /// <summary>The tab as FormPage.GetTabContral builds it for UserTopControl.SelectTab.</summary>
        private static Form Tab(int tab)
        {
            // Set before the control is created, so the tab it builds is the one for this value.
            // These tests use 3 for the catalogue and 1 for my lessons.
            UserTopControl.SelectTab = tab;
            // The client size equals the size handed to the control, so the control fills the host
            // exactly as it fills the tab area.
            Form host = new Form { ClientSize = new Size(835, 517) };
            host.Controls.Add(new UserCourseCatalogControl(835, 517));
            host.Show();
            return host;
        }

        /// <summary>The cover picture of a course tile; its Name is the course id.</summary>
        private static Control Tile(Control root, string courseID)
        {
            // Single throws when no tile, or more than one, carries the id, so a missing or
            // duplicated course fails the test at this point.
            return All(root).OfType<PictureBox>().Single(p => p.Name == courseID);
        }

        private static List<string> TileIDs(Control list)
        {
            // Each child of the list is one tile panel, and its one PictureBox with a non-empty
            // Name is the cover. The result is the course ids in the list's control order; for
            // example, five ids after 语文 is chosen.
            return list.Controls.Cast<Control>().Select(p => p.Controls.OfType<PictureBox>().Single(c => c.Name != "").Name).ToList();
        }

        private static string Movie(FormPlaySwf player)
        {
            // The single Flash control's Movie is the address or disc path the player loaded,
            // which the tests compare against.
            return player.Controls.OfType<AxShockwaveFlash>().Single().Movie;
        }

        /// <summary>
        /// Starts from all 12 catalogue tiles. Choosing 语文 narrows them to five, and then the
        /// teacher edition narrows them to two. The 1301b tile opens the detail in the same host
        /// with that course's grade and edition labels.
        /// </summary>
        [Fact]
        public void CatalogueTabFiltersBySubjectAndEditionAndATileOpensTheCourse()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                Form host = Tab(3);
                try
                {
                    Assert.Equal(12, TileIDs(Find<UserCourseCatalogListControl>(host)).Count);
                    Click(Find(host, "lblChinese"));
                    // Compared as an ordered sequence, so a change in the list's order fails this
                    // test as well as a change in filtering.
                    Assert.Equal(new[] { "1201a", "1201b", "1202a", "1301a", "1301b" }, TileIDs(Find<UserCourseCatalogListControl>(host)));
                    Click(Find(host, "pbE_Teacher"));
                    Assert.Equal(new[] { "1301a", "1301b" }, TileIDs(Find<UserCourseCatalogListControl>(host)));

                    Click(Tile(host, "1301b"));
                    UserCourseCatalogQueryControl detail = Find<UserCourseCatalogQueryControl>(host);
                    Assert.Equal("一年级下册", Find(detail, "lblCourseITypeName").Text);
                    Assert.Equal("教师版", Find(detail, "lblCourseTypeName").Text);
                }
                finally
                {
                    // The finally block runs the cleanup even when an assertion fails, so a
                    // failure here cannot leave filters or a signed-in user for the next test.
                    host.Dispose();
                    Reset();
                }
            });
        }

        /// <summary>
        /// Online, the 1202a tile shows its labels and price and draws its intro page as a 600 by
        /// 8000 picture. It also writes the page files under html/1202a in the startup folder. Once
        /// offline, the 目录 page still draws, at 600 by 2000, and Exit brings back the full list.
        /// </summary>
        [Fact]
        public void CourseDetailShowsTheCourseKeepsItsPagesForOfflineAndGoesBack()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                // The online flag is on, so the detail fetches its pages and keeps a copy, which
                // the offline step below depends on.
                UserBottomControl.IsHttp = true;
                string cache = Path.Combine(Application.StartupPath, "html", "1202a");
                Form host = Tab(3);
                try
                {
                    Click(Tile(host, "1202a"));
                    UserCourseCatalogQueryControl detail = Find<UserCourseCatalogQueryControl>(host);
                    Assert.Equal("语文", Find(detail, "lblCourseName").Text);
                    Assert.Equal("二年级上册", Find(detail, "lblCourseITypeName").Text);
                    Assert.Equal("精装版", Find(detail, "lblCourseTypeName").Text);
                    Assert.Equal("￥168", Find(detail, "lblMoneyName").Text);
                    Assert.Equal(new Size(600, 8000), Find(detail, "panelConent").BackgroundImage.Size);

                    // Keeping the copy finishes after the click returns, so messages are pumped
                    // for up to five seconds until index2.html exists. The other two files are
                    // checked only after that.
                    Assert.True(Ui.PumpUntil(() => File.Exists(Path.Combine(cache, "index2.html")), 5000));
                    Assert.True(File.Exists(Path.Combine(cache, "index.html")));
                    Assert.True(File.Exists(Path.Combine(cache, "images", "intro.png")));

                    // Offline now: the 目录 page is drawn from the kept copy.
                    UserBottomControl.IsHttp = false;
                    Click(Find(detail, "pbCatalog"));
                    Assert.Equal(new Size(600, 2000), Find(detail, "panelConent").BackgroundImage.Size);

                    Click(Find(detail, "lblExit"));
                    // A null Parent shows that Exit removed the detail from the tab, not just hid
                    // it.
                    Assert.Null(detail.Parent);
                    Assert.Equal(12, TileIDs(Find<UserCourseCatalogListControl>(host)).Count);
                }
                finally
                {
                    host.Dispose();
                    // The kept copy is removed so the next run has to fetch it again.
                    // Directory.Delete throws on a missing folder, hence the Exists check.
                    if (Directory.Exists(cache))
                        Directory.Delete(cache, true);
                    Reset();
                }
            });
        }

        /// <summary>Opens the course's detail online, the stand-in serving the text as its intro page.</summary>
        private static UserCourseCatalogQueryControl Detail(Form host, string courseID, string page)
        {
            // Signs in and turns the online flag on here, so callers only need a fresh host from
            // Tab(3).
            SignIn("小明", "xm123456");
            UserBottomControl.IsHttp = true;
            // Served before the tile is clicked, because the detail asks for its intro page as it
            // opens.
            Serve("courses.example/webs/" + courseID + "/index.html", page);
            Click(Tile(host, courseID));
            return Find<UserCourseCatalogQueryControl>(host);
        }

        /// <summary>Ends the tab, serves the intro page from the stand-in's files again and drops the page's kept copy.</summary>
        private static void EndDetail(Form host, string courseID)
        {
            host.Dispose();
            Serve("courses.example/webs/" + courseID + "/index.html", "");
            string cache = Path.Combine(Application.StartupPath, "html", courseID);
            if (Directory.Exists(cache))
                Directory.Delete(cache, true);
            Reset();
        }

        /// <summary>
        /// An intro page with no img tags is still kept: index2.html appears, and index.html holds
        /// the served text.
        /// </summary>
        [Fact]
        public void CourseDetailKeepsAnIntroPageWithoutPictures()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                string cache = Path.Combine(Application.StartupPath, "html", "2201b");
                Form host = Tab(3);
                try
                {
                    Detail(host, "2201b", "<html><body><p>数学一年级下册</p></body></html>");
                    Assert.True(Ui.PumpUntil(() => File.Exists(Path.Combine(cache, "index2.html")), 5000));
                    Assert.Contains("数学一年级下册", File.ReadAllText(Path.Combine(cache, "index.html")));
                }
                finally
                {
                    EndDetail(host, "2201b");
                }
            });
        }

        /// <summary>
        /// The intro page's only picture is missing, so keeping the page fails. The panel's picture
        /// must then be set on the test's UI thread, not on the thread that fetched the page, and
        /// the detail ends 487 high.
        /// </summary>
        [Fact]
        public void CourseDetailShowsAFailedKeepFromTheUiThread()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                Form host = Tab(3);
                try
                {
                    UserCourseCatalogQueryControl detail = Detail(host, "2301a", "<img src=\"./images/missing.png\" alt=\"\">");
                    int? drawnOn = null;
                    // Records the id of the thread that sets the panel's picture; a set made from
                    // a worker thread would record a different id.
                    Find(detail, "panelConent").BackgroundImageChanged += delegate { drawnOn = Thread.CurrentThread.ManagedThreadId; };
                    // Both conditions are awaited together, because the picture and the height may
                    // change in separate steps.
                    Assert.True(Ui.PumpUntil(() => drawnOn != null && detail.Height == 487, 5000));
                    Assert.Equal(Thread.CurrentThread.ManagedThreadId, drawnOn);
                }
                finally
                {
                    EndDetail(host, "2301a");
                }
            });
        }

        /// <summary>
        /// For an unbought course, pbCourseUrl opens the pay form with the WeChat code first,
        /// switches to the Alipay code on request, and keeps polling the order status while unpaid.
        /// Paying shows 已成功支付 but opens no player. Reopening the detail then plays the course.
        /// </summary>
        [Fact]
        public void BuyingACourseShowsItsOrderCodesAndOncePaidTheCoursePlays()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                UserBottomControl.IsHttp = true;
                Form host = Tab(3);
                // Filled in by the handlers while the modal forms are open, and asserted only once
                // the click that opened them returns.
                string order = null, paidNotice = null, movie = null;
                bool wechatFirst = false, alipayAfterSwitch = false, openWhileUnpaid = false;
                try
                {
                    using (Answer<FormCoursePay>(f =>
                    {
                        // oID is the pay form's order id, needed to mark exactly that order paid
                        // below.
                        order = (string)Field(f, "oID");
                        // A width above 1 rules out an empty or one-pixel picture standing where
                        // the code should be.
                        wechatFirst = Find(f, "pbPayImg").Visible && !Find(f, "pbPayImg2").Visible && Find(f, "pbPayImg").BackgroundImage.Width > 1;
                        Click(Find(f, "pbAlipay"));
                        alipayAfterSwitch = Find(f, "pbPayImg2").Visible && !Find(f, "pbPayImg").Visible && Find(f, "pbPayImg2").BackgroundImage.Width > 1;
                        // Counts the order-status requests made so far, then waits up to three
                        // seconds for another while the form stays open. This shows the form polls
                        // while the order is unpaid.
                        int polls = Requests("/api/User/TestingOrder ");
                        openWhileUnpaid = Ui.PumpUntil(() => Requests("/api/User/TestingOrder ") > polls, 3000) && !f.IsDisposed;
                        // Marks the order paid on the server, so the form's next poll finds it
                        // paid and the form closes.
                        new WebClient().DownloadString("http://platform.example/test/pay?orderno=" + order);
                    }))
                    using (Answer<FormShow>(f => paidNotice = Find(f, "lblMsg").Text))
                    using (Answer<FormPlaySwf>(f => { movie = Movie(f); f.Close(); }))
                    {
                        Click(Tile(host, "1201b"));
                        Click(Find(Find<UserCourseCatalogQueryControl>(host), "pbCourseUrl"));
                        Assert.NotNull(order);
                        Assert.True(wechatFirst);
                        Assert.True(alipayAfterSwitch);
                        Assert.True(openWhileUnpaid);
                        Assert.Equal("已成功支付", paidNotice);
                        // No player opened after paying, so the first press of pbCourseUrl only
                        // buys the course.
                        Assert.Null(movie);

                        // Leaving and reopening the detail makes it read the course as owned, so
                        // the same button now opens the player with the course's Flash address.
                        Click(Find(Find<UserCourseCatalogQueryControl>(host), "lblExit"));
                        Click(Tile(host, "1201b"));
                        Click(Find(Find<UserCourseCatalogQueryControl>(host), "pbCourseUrl"));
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

        /// <summary>
        /// With disc 2201a inserted, my lessons shows 绑定课程&gt;&gt; only beside that course.
        /// Pressing it lists the course in the activation form. A twelve-character key that the
        /// licence server refuses shows the error and costs exactly one UpdateActivateno request.
        /// </summary>
        [Fact]
        public void MyLessonsBindsTheDiscsCourseAndTheLicenceServerRefusesTheKey()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                InsertDisc("2201a");
                Form host = Tab(1);
                string listed = null, message = null;
                try
                {
                    UserCourseCatalogBListControl list = Find<UserCourseCatalogBListControl>(host);
                    // An owned course such as 1201a has no bind link beside its tile.
                    Assert.DoesNotContain(Tile(list, "1201a").Parent.Controls.Cast<Control>(), c => c.Text == "绑定课程>>");
                    Control bind = Tile(list, "2201a").Parent.Controls.Cast<Control>().Single(c => c.Text == "绑定课程>>");
                    int asked = Requests("/api/User/UpdateActivateno ");
                    using (Answer<FormCourseActivation>(f =>
                    {
                        // The first child of the course panel's first entry holds the course name
                        // and edition shown to the user.
                        listed = Find(f, "panelCourse").Controls[0].Controls[0].Text;
                        Find(f, "txtActivation").Text = "ZR2201A00001";
                        Click(Find(f, "pbActivation"));
                        // Reads the message only while the form is still open and showing it. A
                        // form that closed on the key gives null, which fails the assertion.
                        message = Find(f, "lblMsg").Visible && !f.IsDisposed ? Find(f, "lblMsg").Text : null;
                        f.Close();
                    }))
                        Click(bind);
                    Assert.Equal("数学一年级上册·精装版", listed);
                    Assert.Equal("激活码错误，请重新输入", message);
                    // Exactly one request: the key passed the local checks and was sent once.
                    Assert.Equal(asked + 1, Requests("/api/User/UpdateActivateno "));
                }
                finally
                {
                    host.Dispose();
                    Reset();
                }
            });
        }

        /// <summary>
        /// Tries three keys in one form. An empty key and an eleven-character key are refused
        /// locally, with no request sent. A twelve-character key reaches the server, which refuses
        /// it. So the request counts are 0, 0 and 1, and the messages are the two local texts and
        /// then the server's.
        /// </summary>
        [Fact]
        public void ActivationFromTheTopBarChecksAnEmptyKeyAndTwelveCharactersBeforeAskingTheLicenceServer()
        {
            Ui.Run(() =>
            {
                SignIn("小明", "xm123456");
                FormPage page = new FormPage();
                List<string> messages = new List<string>();
                List<int> asked = new List<int>();
                using (Answer<FormActivation>(f =>
                {
                    int before = Requests("/api/User/UpdateActivateno ");
                    foreach (string key in new[] { "", "ZR2201A0000", "ZR2201A00001" })
                    {
                        Find(f, "txtActivation").Text = key;
                        Click(Find(f, "pbActivation"));
                        messages.Add(Find(f, "lblMsg").Visible ? Find(f, "lblMsg").Text : null);
                        asked.Add(Requests("/api/User/UpdateActivateno ") - before);
                    }
                    f.Close();
                }))
                    Call(page, "UserTopControl_panelBindMouseEnter", null, Mouse(5, 5));
                // Cleanup runs before the asserts here, so a failing assertion still leaves the
                // page closed and the user signed out.
                End(page);
                Reset();
                Assert.Equal(new[] { "请输入激活码", "激活码错误，请重新输入", "激活码错误，请重新输入" }, messages);
                Assert.Equal(new[] { 0, 0, 1 }, asked);
            });
        }

        /// <summary>
        /// A course the user owns, clicked online in my lessons, opens one player whose movie is
        /// the course's start.swf. This is on a different host from the one the purchase test plays
        /// from.
        /// </summary>
        [Fact]
        public void OwnedCoursePlaysOnlineFromMyLessons()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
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

        /// <summary>
        /// Play chooses its online resource from the course id. For some ids it asks through
        /// FormMessageTo2 and for others through FormMessageTo3. The chosen radio button becomes
        /// the folder before start.swf, cd2 or cd4. Cancelling with lblExit opens no player, so
        /// four calls give three movies.
        /// </summary>
        [Fact]
        public void OnlineResourceIsChosenByTheCoursePrefix()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                UserBottomControl.IsHttp = true;
                UserBottomControl.strs = null;
                // Built without a host form, since Play is called directly rather than through a
                // tile click.
                UserCourseCatalogControl catalogue = new UserCourseCatalogControl(835, 517);
                List<string> asked = new List<string>();
                using (Answer<FormMessageTo2>(f => { asked.Add("To2"); ((RadioButton)Find(f, "rbCd2")).Checked = true; Click(Find(f, "lblOK")); }))
                using (Answer<FormMessageTo3>(f => { asked.Add("To3"); ((RadioButton)Find(f, "rbCd4")).Checked = true; Click(Find(f, "lblOK")); }))
                {
                    catalogue.Play("1301a");
                    catalogue.Play("6201a");
                    catalogue.Play("3203a");
                }
                // A separate Answer for the cancelled case, because the handlers above always
                // confirm.
                using (Answer<FormMessageTo2>(f => Click(Find(f, "lblExit"))))
                    catalogue.Play("2301a");
                // Collected before Reset closes every open player.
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

        /// <summary>
        /// With the course's disc inserted, its my-lessons tile plays start.swf from the disc's
        /// root folder.
        /// </summary>
        [Fact]
        public void DiscsCourseShowsInMyLessonsAndPlaysFromTheDisc()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                SignIn("小明", "xm123456");
                string drive = InsertDisc("1201b");
                Form host = Tab(1);
                try
                {
                    Click(Tile(host, "1201b"));
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    // InsertDisc returns the disc folder, so the expected movie is that folder
                    // with \start.swf appended.
                    Assert.Equal(drive + "\\start.swf", Movie(player));
                }
                finally
                {
                    host.Dispose();
                    // Removing the folder takes the disc out, then Reset closes the player, so its
                    // disc watch does not ask for the disc afterwards.
                    Directory.Delete(drive, true);
                    Reset();
                }
            });
        }
    }
}
