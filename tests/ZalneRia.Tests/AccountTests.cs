using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.LoginControl;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The account jobs through the sign-in dialog, the settings menu and the top bar, against the
    /// server stand-in that tests/run.sh started (phone codes are read from its log).
    /// </summary>
    public class AccountTests
    {
        private static Exception failure;

        /// <summary>Answers each dialog of type T that opens while the returned timer runs.</summary>
        private static Timer Answer<T>(Action<T> answer) where T : Form
        {
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToList())
                    try { answer(form); }
                    catch (Exception ex) { failure = ex; form.Close(); }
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

        /// <summary>The code the stand-in last "sent by SMS" to this phone.</summary>
        private static string Code(string phone)
        {
            string line = File.ReadAllLines(Environment.GetEnvironmentVariable("ZALNERIA_SERVER_LOG")).Last(l => l.Contains("SMS to " + phone + ":"));
            return Regex.Match(line, @"验证码是 (\d{6})").Groups[1].Value;
        }

        /// <summary>The sign-in dialog as the program opens it (modal, never disposed), driven by steps.</summary>
        private static DialogResult SignInDialog(Action<FormUserLogin> steps)
        {
            using (Answer(steps))
                return new FormUserLogin().ShowDialog();
        }

        private static bool SignsIn(string name, string password)
        {
            return NUserBLL.UserLogin(name, NUserBLL.GetMD5(password))["issuccess"].ToString() == "1";
        }

        /// <summary>The top bar on a plain window, on tab 0 (which UpdateTab leaves alone).</summary>
        private static Form TopBar()
        {
            UserTopControl.SelectTab = 0;
            Form host = new Form();
            host.Controls.Add(new UserRightControl());
            host.Controls.Add(new UserTopControl());
            host.Show();
            return host;
        }

        private static void SignedOut()
        {
            failure = null;
            FormUserLogin.userid = FormUserLogin.username = FormUserLogin.userrole = "";
            FormUserLogin.usersrcore = "0";
            NUserBLL.loginID = "";
            UserLoginPassControl.SaveLoginIndex = "0";
            UserTopControl.SelectTab = 1;
        }

        [Fact]
        public void PasswordSignInFromTheTopBarIsUsedAtTheNextStart()
        {
            Ui.Run(() =>
            {
                SignedOut();
                Ui.ResetData();
                Form host = TopBar();
                string refused = null;
                using (Answer<FormUserLogin>(f =>
                {
                    Find(f, "txtUserName").Text = "小明";
                    Find(f, "txtPass").Text = "xm000000";
                    Click(f, "pbSaveLogin");
                    Click(f, "pbLogin");
                    refused = UserLoginControl.lblShowMsg.Visible ? UserLoginControl.lblShowMsg.Text : "";
                    Find(f, "txtPass").Text = "xm123456";
                    Click(f, "pbLogin");
                }))
                    Click(host, "lblUser");
                string signedIn = Find(host, "lblUser").Text + "," + FormUserLogin.userrole;
                host.Dispose();
                SignedOut();
                host = TopBar();
                string atStart = Find(host, "lblUser").Text + "," + FormUserLogin.userrole;
                host.Dispose();
                SignedOut();
                Assert.Null(failure);
                Assert.Equal("用户名或密码不正确！", refused);
                Assert.Equal("小明,1", signedIn);
                Assert.Equal("小明,1", atStart);
            });
        }

        [Fact]
        public void PhoneSignInRefusesAWrongCodeThenSignsIn()
        {
            Ui.Run(() =>
            {
                SignedOut();
                string refused = null;
                DialogResult result = SignInDialog(f =>
                {
                    Click(f, "pbPhone");
                    Find(f, "txtUserPhone").Text = "13800000003";
                    Click(f, "lblGetCode");
                    Find(f, "txtUserCode").Text = "000000";
                    Click(f, "pbLogin");
                    refused = UserLoginControl.lblShowMsg.Text;
                    Find(f, "txtUserCode").Text = Code("13800000003");
                    Click(f, "pbLogin");
                });
                string signedIn = FormUserLogin.username + "," + FormUserLogin.userrole;
                SignedOut();
                Assert.Null(failure);
                Assert.Equal("验证码错误，请重新输入", refused);
                Assert.Equal("李妈妈,2", signedIn);
                Assert.Equal(DialogResult.OK, result);
            });
        }

        [Fact]
        public void PhoneSignInOfANewPhoneLeadsToRegistrationStepTwo()
        {
            Ui.Run(() =>
            {
                SignedOut();
                Control step = null;
                string userid = null;
                SignInDialog(f =>
                {
                    Click(f, "pbPhone");
                    Find(f, "txtUserPhone").Text = "13900000101";
                    Click(f, "lblGetCode");
                    Find(f, "txtUserCode").Text = Code("13900000101");
                    Click(f, "pbLogin");
                    step = Find(f, "panelConent").Controls[0];
                    userid = FormUserLogin.userid;
                    f.Close();
                });
                SignedOut();
                Assert.Null(failure);
                Assert.IsType<UserRegister2Control>(step);
                Assert.NotEqual("", userid);
            });
        }

        [Fact]
        public void RegisterInTwoStepsRefusesPasswordsThatDiffer()
        {
            Ui.Run(() =>
            {
                SignedOut();
                string refused = null;
                DialogResult result = SignInDialog(f =>
                {
                    Click(f, "lblRegister");
                    Find(f, "txtUserPhone").Text = "13900000102";
                    Click(f, "lblGetCode");
                    Find(f, "txtUserCode").Text = Code("13900000102");
                    Click(f, "pbRegister");
                    Find(f, "txtUserName").Text = "小红";
                    Find(f, "txtUserPass").Text = "xh123456";
                    Find(f, "txtIsPass").Text = "xh654321";
                    Click(f, "lblUserRole");
                    Click(f, "pbStudent");
                    Click(f, "pbOK");
                    refused = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtIsPass").Text = "xh123456";
                    Click(f, "pbOK");
                });
                string signedIn = FormUserLogin.username + "," + FormUserLogin.userrole;
                bool newPasswordWorks = SignsIn("小红", "xh123456");
                SignedOut();
                Assert.Null(failure);
                Assert.Equal("确认密码不一致！", refused);
                Assert.Equal("小红,1", signedIn);
                Assert.Equal(DialogResult.OK, result);
                Assert.True(newPasswordWorks);
            });
        }

        [Fact]
        public void ForgottenPasswordIsResetWithAPhoneCode()
        {
            Ui.Run(() =>
            {
                SignedOut();
                string unknown = null, refused = null;
                DialogResult result = SignInDialog(f =>
                {
                    Click(f, "lblPassUp");
                    Find(f, "txtUserPhone").Text = "13900000199";
                    Click(f, "lblGetCode");
                    unknown = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtUserPhone").Text = "13800000003";
                    Click(f, "lblGetCode");
                    Find(f, "txtUserCode").Text = "000000";
                    Click(f, "pbNext");
                    refused = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtUserCode").Text = Code("13800000003");
                    Click(f, "pbNext");
                    Find(f, "txtUserPass").Text = "lmm54321";
                    Find(f, "txtIsPass").Text = "lmm54321";
                    Click(f, "pbOK");
                });
                string signedIn = FormUserLogin.username;
                bool newPasswordWorks = SignsIn("李妈妈", "lmm54321");
                NUserBLL.UpdateUserPassTo("1003", NUserBLL.GetMD5("lmm12345"));
                SignedOut();
                Assert.Null(failure);
                Assert.Equal("该手机号未注册", unknown);
                Assert.Equal("验证码错误，请重新输入", refused);
                Assert.Equal("李妈妈", signedIn);
                Assert.Equal(DialogResult.OK, result);
                Assert.True(newPasswordWorks);
            });
        }

        [Fact]
        public void PasswordIsChangedFromTheSettingsMenu()
        {
            Ui.Run(() =>
            {
                SignedOut();
                FormUserLogin.userid = "1002";
                FormUserLogin.username = "tom";
                FormUserLogin.userrole = "3";
                FormSetT menu = new FormSetT();
                menu.Show();
                string unknown = null, refused = null;
                using (Answer<FormSetPassword>(p =>
                {
                    Find(p, "txtUserPhone").Text = "13900000199";
                    Click(p, "lblGetCode");
                    unknown = FormSetPassword.lblMsg.Text;
                    Find(p, "txtUserPhone").Text = "13800000002";
                    Click(p, "lblGetCode");
                    Find(p, "txtUserCode").Text = Code("13800000002");
                    Click(p, "pbNext");
                    Find(p, "txtUserPass").Text = "tom54321";
                    Find(p, "txtIsPass").Text = "tom12345";
                    Click(p, "pbOK");
                    refused = FormSetPassword.lblMsg.Text;
                    Find(p, "txtIsPass").Text = "tom54321";
                    Click(p, "pbOK");
                }))
                    Click(menu, "pbUpadePass");
                bool newPasswordWorks = SignsIn("tom", "tom54321");
                NUserBLL.UpdateUserPassTo("1002", NUserBLL.GetMD5("tom12345"));
                bool stillOpen = Application.OpenForms.OfType<FormSetPassword>().Any(p => p.Visible);
                SignedOut();
                Assert.Null(failure);
                Assert.Equal("该手机号未注册", unknown);
                Assert.Equal("确认密码不一致！", refused);
                Assert.True(newPasswordWorks);
                Assert.False(stillOpen);
            });
        }

        [Fact]
        public void SignOutFromTheSettingsMenuResetsTheTopBar()
        {
            Ui.Run(() =>
            {
                SignedOut();
                FormPage page = new FormPage();
                page.Show();
                FormUserLogin.userid = "1001";
                FormUserLogin.username = "小明";
                FormUserLogin.userrole = "1";
                Find(page, "lblUser").Text = "小明";
                typeof(FormPage).GetMethod("formTop_formSet_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
                Click(Application.OpenForms.OfType<FormSetT>().Last(), "pbColseUser");
                string bar = Find(page, "lblUser").Text;
                string userid = FormUserLogin.userid;
                page.Dispose();
                SignedOut();
                Assert.Equal("请登录", bar);
                Assert.Equal("", userid);
            });
        }

        [Fact]
        public void SigningInElsewhereEndsTheSessionWithANotice()
        {
            Ui.Run(() =>
            {
                SignedOut();
                Form host = TopBar();
                string[] account = NUserBLL.UserLogin("tom", NUserBLL.GetMD5("tom12345"))["message"].ToString().Split(',');
                FormUserLogin.userid = account[0];
                FormUserLogin.username = account[1];
                FormUserLogin.userrole = account[2];
                Find(host, "lblUser").Text = account[1];
                using (WebClient elsewhere = new WebClient())
                {
                    elsewhere.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    elsewhere.UploadString("http://platform.example/api/User/UserLogin", "username=tom&userpass=" + NUserBLL.GetMD5("tom12345") + "&loginID=elsewhere");
                }
                string notice = null;
                using (Answer<FormShow2>(n => { notice = Find(n, "lblMsg").Text; Click(n, "labelOK"); }))
                    Ui.PumpUntil(() => FormUserLogin.userid == "", 10000);
                string bar = Find(host, "lblUser").Text;
                string userid = FormUserLogin.userid;
                host.Dispose();
                SignedOut();
                Assert.Equal("用户已在其它地方登录", notice);
                Assert.Equal("请登录", bar);
                Assert.Equal("", userid);
            });
        }
    }
}
