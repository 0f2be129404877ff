/*
 * Each test opens one dialog the way its caller does, answers it from an Answer handler, and
 * asserts on what it leaves behind. For the exit prompt that is the window state and saved
 * settings; for the session notice, the cleared user statics and top-bar text. For the other
 * dialogs it is the refusal text for empty feedback, the dialog's position after another button's
 * release, the result of a notice closed early, and the paper form's id and name for a 语文 tile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalneRia.LoginControl;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The exit prompt, the session-ended notice, the feedback form's refusal and the 语文 paper
    /// tiles, through the callers that open them; the resource dialog's drag and the one-second
    /// notice. Feedback sent and the score history are in
    /// ScorePaperTests.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// Ticking cbExit and pressing OK minimises the window instead of ending the program, and
        /// saves the choice as false in the settings. A second exit then minimises again without
        /// showing the prompt.
        /// </summary>
        [Fact]
        public void ExitPromptKeepsTheTrayChoiceAndIsNotAskedAgain()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                FormPage page = new FormPage();
                int prompts = 0;
                using (Answer<FormExit>(f => { prompts++; ((CheckBox)Find(f, "cbExit")).Checked = true; Click(Find(f, "lblOK")); }))
                {
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(FormWindowState.Minimized, page.WindowState);
                    Assert.False(page.IsDisposed);

                    XmlElement settings = Settings(new XmlDocument());
                    Assert.Equal("false", settings.GetAttribute("SetType"));
                    Assert.Equal("false", settings.ChildNodes.Item(3).InnerXml);

                    // Restored first, so the second exit call has a window to minimise.
                    page.WindowState = FormWindowState.Normal;
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(FormWindowState.Minimized, page.WindowState);
                }
                End(page);
            });
        }

        /// <summary>
        /// OK on the session-ended notice clears the signed-in user, sets LoginIndex back to "0",
        /// and returns the top bar's user label to 请登录. Both bars are hosted in a shown form, as
        /// the program has them.
        /// </summary>
        [Fact]
        public void SessionEndedNoticeResetsTheSessionThroughTheTopBar()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                Form host = new Form();
                UserTopControl top = new UserTopControl();
                host.Controls.Add(new UserRightControl());
                host.Controls.Add(top);
                host.Show();
                SignIn("1001", "小明", "1", "120");
                UserLoginControl.LoginIndex = "1";
                DialogResult result;
                using (Answer<FormShow2>(f => Click(Find(f, "labelOK"))))
                    result = new FormShow2("用户已在其它地方登录").ShowDialog();
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("", FormUserLogin.userid);
                Assert.Equal("", FormUserLogin.username);
                Assert.Equal("0", FormUserLogin.usersrcore);
                Assert.Equal("0", UserLoginControl.LoginIndex);
                Assert.Equal("请登录", Find(top, "lblUser").Text);
                host.Dispose();
            });
        }

        /// <summary>
        /// Pressing OK with no text keeps the form open and shows 请输入反馈内容. Closing it then must not
        /// give Yes, which would mean feedback was sent.
        /// </summary>
        [Fact]
        public void EmptyFeedbackIsRefused()
        {
            Ui.Run(() =>
            {
                bool refused = false;
                DialogResult result;
                using (Answer<FormFeed>(f =>
                {
                    Click(Find(f, "pbOK"));
                    refused = !f.IsDisposed && Find(f, "lblMsg").Visible && Find(f, "lblMsg").Text == "请输入反馈内容";
                    Click(Find(f, "pbClose"));
                }))
                    result = new FormFeed().ShowDialog();
                Assert.True(refused);
                Assert.NotEqual(DialogResult.Yes, result);
            });
        }

        /// <summary>
        /// Only a right-button release reaches the dialog, and it must stay where it was.
        /// </summary>
        [Fact]
        public void ReleasingAnotherButtonLeavesTheResourceDialogInPlace()
        {
            Ui.Run(() =>
            {
                Point before = Point.Empty, after = Point.Empty;
                using (FormMessageTo2 dialog = new FormMessageTo2())
                using (Answer<FormMessageTo2>(f =>
                {
                    before = f.Location;
                    Call(f, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 120, 80, 0));
                    after = f.Location;
                    Click(Find(f, "lblExit"));
                }))
                    dialog.ShowDialog();
                Assert.Equal(before, after);
            });
        }

        /// <summary>
        /// Closing the notice before its one-second timer fires gives Cancel as the result. Pumping
        /// for 1.5 seconds lets the timer's turn pass, and the test still being alive afterwards
        /// shows the timer did not end the program.
        /// </summary>
        [Fact]
        public void NoticeClosedBeforeItsSecondLeavesTheProgramRunning()
        {
            Ui.Run(() =>
            {
                DialogResult result;
                using (Answer<FormShow>(f => f.Close()))
                    result = new FormShow("登录成功").ShowDialog();
                Ui.PumpUntil(() => false, 1500);   // past the notice's own close
                Assert.Equal(DialogResult.Cancel, result);
            });
        }

        /// <summary>
        /// With SelTab 1, a sender named pbChinese6b opens FormCourse5 with course id s1206b and
        /// the name 语文六年级下册_.
        /// </summary>
        [Fact]
        public void ChinesePaperTileOpensThePaperFormWithItsName()
        {
            Ui.Run(() =>
            {
                FormPage page = new FormPage();
                UserPageControl.SelTab = 1;
                string id = null, name = null;
                using (Answer<FormCourse5>(f => { id = (string)Field(f, "courseID"); name = (string)Call(f, "GetCourseName"); f.Close(); }))
                    Call(page, "UserPageControl_pbChinese_Click", new PictureBox { Name = "pbChinese6b" }, Mouse(5, 5));
                End(page);
                Assert.Equal("s1206b", id);
                Assert.Equal("语文六年级下册_", name);
            });
        }
    }
}
