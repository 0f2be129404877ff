using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using ZalneRia.LoginControl;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The exit prompt, the session-ended notice, the feedback form's refusal and the 语文 paper
    /// tiles, through the callers that open them. Feedback sent and the score history are in
    /// ScorePaperTests.
    /// </summary>
    public class DialogTests
    {
        /// <summary>Answers each dialog of type T that opens while the returned timer runs.</summary>
        private static System.Windows.Forms.Timer Answer<T>(Action<T> answer) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                    answer(form);
            };
            timer.Start();
            return timer;
        }

        private static Control Find(Control parent, string name)
        {
            return parent.Controls.Find(name, true)[0];
        }

        /// <summary>A left click as Windows Forms raises it: Click, then MouseClick.</summary>
        private static void Click(Control parent, string name)
        {
            Control control = Find(parent, name);
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(Control).GetMethod("OnClick", flags).Invoke(control, new object[] { EventArgs.Empty });
            typeof(Control).GetMethod("OnMouseClick", flags).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
        }

        private static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        [Fact]
        public void ExitPromptKeepsTheTrayChoiceAndIsNotAskedAgain()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                FormPage page = new FormPage();
                int prompts = 0;
                using (Answer<FormExit>(f => { prompts++; ((CheckBox)Find(f, "cbExit")).Checked = true; Click(f, "lblOK"); }))
                {
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(FormWindowState.Minimized, page.WindowState);
                    Assert.False(page.IsDisposed);

                    XmlDocument doc = new XmlDocument();
                    doc.LoadXml(BLL.SqlHelper.GetXml());
                    XmlElement settings = (XmlElement)doc.SelectSingleNode("Platform").ChildNodes.Item(4);
                    Assert.Equal("false", settings.GetAttribute("SetType"));
                    Assert.Equal("false", settings.ChildNodes.Item(3).InnerXml);

                    page.WindowState = FormWindowState.Normal;
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(FormWindowState.Minimized, page.WindowState);
                }
                // Mono's NotifyIcon stays in the tray after Dispose and fails in its finalizer.
                ((NotifyIcon)typeof(FormPage).GetField("notifyIconZenretro", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page)).Visible = false;
                page.Dispose();
            });
        }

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
                FormUserLogin.userid = "1001";
                FormUserLogin.username = "小明";
                FormUserLogin.userrole = "1";
                FormUserLogin.usersrcore = "120";
                UserLoginControl.LoginIndex = "1";
                DialogResult result;
                using (Answer<FormShow2>(f => Click(f, "labelOK")))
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

        [Fact]
        public void EmptyFeedbackIsRefused()
        {
            Ui.Run(() =>
            {
                bool refused = false;
                DialogResult result;
                using (Answer<FormFeed>(f =>
                {
                    Click(f, "pbOK");
                    refused = !f.IsDisposed && Find(f, "lblMsg").Visible && Find(f, "lblMsg").Text == "请输入反馈内容";
                    Click(f, "pbClose");
                }))
                    result = new FormFeed().ShowDialog();
                Assert.True(refused);
                Assert.NotEqual(DialogResult.Yes, result);
            });
        }

        [Fact]
        public void ChinesePaperTileOpensThePaperFormWithItsName()
        {
            Ui.Run(() =>
            {
                FormPage page = new FormPage();
                UserPageControl.SelTab = 1;
                string id = null, name = null;
                using (Answer<FormCourse5>(f => { id = (string)typeof(FormCourse5).GetField("courseID", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); name = (string)Call(f, "GetCourseName"); f.Close(); }))
                    Call(page, "UserPageControl_pbChinese_Click", new PictureBox { Name = "pbChinese6b" }, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                page.Dispose();
                Assert.Equal("s1206b", id);
                Assert.Equal("语文六年级下册_", name);
            });
        }
    }
}
