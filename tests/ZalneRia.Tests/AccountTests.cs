/*
 * Drives the account flows through real WinForms dialogs inside Ui.Run: password and phone
 * sign-in, two-step registration, password reset and change, and sign-out (chosen or forced).
 * Dialogs opened by a click are answered by an Answer handler that is entered before that click
 * and disposed after it. Phone codes are read from the server log by Code. Each test starts from
 * SignedOut and copies what the UI showed into locals. It then restores shared state (SignedOut,
 * UpdateUserPassTo, ResetData) before asserting, so a failed assertion still leaves the state
 * later tests expect.
 */
using System;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalneRia.BLL;
using ZalneRia.LoginControl;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The account jobs through the sign-in dialog, the settings menu and the top bar, against the
    /// server stand-in that tests/run.sh started (phone codes are read from its log).
    /// </summary>
    public class AccountTests
    {
        /// <summary>The code the stand-in last "sent by SMS" to this phone.</summary>
        private static string Code(string phone)
        {
            // Last throws if no log line mentions this phone, so Code must run after the
            // lblGetCode click that asked for a code. Taking the last matching line picks the
            // newest code when the same phone has asked before, as 13800000002 does across several
            // tests.
            string line = ServerLog().Split('\n').Last(l => l.Contains("SMS to " + phone + ":"));
            // Captures exactly six digits after the fixed prefix; if the line does not match,
            // Groups[1].Value is an empty string rather than an error.
            return Regex.Match(line, @"验证码是 (\d{6})").Groups[1].Value;
        }

        /// <summary>The sign-in dialog as the program opens it (modal, never disposed), driven by steps.</summary>
        private static DialogResult SignInDialog(Action<FormUserLogin> steps)
        {
            // The handler is entered before ShowDialog because ShowDialog does not return until
            // the dialog closes, so the steps can only act while it is shown.
            using (Answer(steps))
                return new FormUserLogin().ShowDialog();
        }

        private static bool SignsIn(string name, string password)
        {
            // Hashes the password with GetSHA1 before logging in, and treats only an "issuccess"
            // of "1" as success; any other value gives false.
            return NUserBLL.UserLogin(name, NUserBLL.GetSHA1(password))["issuccess"].ToString() == "1";
        }

        /// <summary>The top bar on a plain window, on tab 0 (which UpdateTab leaves alone).</summary>
        private static Form TopBar()
        {
            // Set before the top bar is created; SignedOut puts it back to 1.
            UserTopControl.SelectTab = 0;
            Form host = new Form();
            host.Controls.Add(new UserRightControl());
            host.Controls.Add(new UserTopControl());
            // Shown non-modally so the test keeps control; callers must Dispose the host
            // themselves.
            host.Show();
            return host;
        }

        /// <summary>The settings menu as tom, signed in, opens it.</summary>
        private static FormSetT TomsSettingsMenu()
        {
            // Signs out first so the session is the same whatever test ran before, then signs in
            // as user 1002 and opens the menu.
            SignedOut();
            SignIn("1002", "tom", "3", "0");
            FormSetT menu = new FormSetT();
            // Non-modal: callers click pbUpadePass on it to open FormSetPassword.
            menu.Show();
            return menu;
        }

        /// <summary>Takes a step while the network is down: nothing listens on the discard port.</summary>
        private static void Offline(Action step)
        {
            // The current default proxy is kept so it can be put back in the finally block, even
            // if the step throws.
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Requests that use the default proxy are sent to port 9 on the local machine and fail
            // to connect; requests with their own proxy setting are not affected.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:9");
            try { step(); }
            finally { WebRequest.DefaultWebProxy = proxy; }
        }

        private static void SignedOut()
        {
            // Clears the session through SignIn with empty values, then the login id and the
            // saved-login index.
            SignIn("", "", "", "0");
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
                // Entered before clicking lblUser, which opens the sign-in dialog from the top
                // bar.
                using (Answer<FormUserLogin>(f =>
                {
                    Find(f, "txtUserName").Text = "小明";
                    Find(f, "txtPass").Text = "xm000000";
                    // Ticking pbSaveLogin before signing in is what the second top bar depends on
                    // after SignedOut.
                    Click(Find(f, "pbSaveLogin"));
                    Click(Find(f, "pbLogin"));
                    // lblShowMsg is a static label on UserLoginControl; a hidden label counts as
                    // no refusal and gives "".
                    refused = UserLoginControl.lblShowMsg.Visible ? UserLoginControl.lblShowMsg.Text : "";
                    Find(f, "txtPass").Text = "xm123456";
                    Click(Find(f, "pbLogin"));
                }))
                    Click(Find(host, "lblUser"));
                // Read before Dispose and SignedOut, which would otherwise change what is shown.
                string signedIn = Find(host, "lblUser").Text + "," + FormUserLogin.userrole;
                host.Dispose();
                SignedOut();
                host = TopBar();
                // A fresh top bar built after SignedOut, so the user it shows can only come from
                // the login saved at step 91.
                string atStart = Find(host, "lblUser").Text + "," + FormUserLogin.userrole;
                host.Dispose();
                SignedOut();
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
                    // Switches the dialog to phone mode before the phone fields are filled.
                    Click(Find(f, "pbPhone"));
                    Find(f, "txtUserPhone").Text = "13800000003";
                    Click(Find(f, "lblGetCode"));
                    Find(f, "txtUserCode").Text = "000000";
                    Click(Find(f, "pbLogin"));
                    refused = UserLoginControl.lblShowMsg.Text;
                    // The real code is read from the log only after lblGetCode has asked for it.
                    Find(f, "txtUserCode").Text = Code("13800000003");
                    Click(Find(f, "pbLogin"));
                });
                // Read before SignedOut clears these static fields.
                string signedIn = FormUserLogin.username + "," + FormUserLogin.userrole;
                SignedOut();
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
                    Click(Find(f, "pbPhone"));
                    Find(f, "txtUserPhone").Text = "13900000101";
                    Click(Find(f, "lblGetCode"));
                    Find(f, "txtUserCode").Text = Code("13900000101");
                    Click(Find(f, "pbLogin"));
                    // The first control in panelConent is the current step; an unknown phone lands
                    // on registration step two instead of signing in.
                    step = Find(f, "panelConent").Controls[0];
                    userid = FormUserLogin.userid;
                    // The dialog stays open at step two, so it has to be closed here or ShowDialog
                    // would never return.
                    f.Close();
                });
                SignedOut();
                Assert.IsType<UserRegister2Control>(step);
                Assert.NotEqual("", userid);
            });
        }

        [Fact]
        public void SignInDialogOpenedAgainIsClosableAndAnswersAlone()
        {
            Ui.Run(() =>
            {
                SignedOut();
                Ui.ResetData();
                bool closable = false;
                SignInDialog(f =>
                {
                    // Going to registration and back to login checks that pbClose is still visible
                    // after that round trip.
                    Click(Find(f, "lblRegister"));
                    Click(Find(f, "lblLogin"));
                    closable = Find(f, "pbClose").Visible;
                    Find(f, "txtUserName").Text = "tom";
                    Find(f, "txtPass").Text = "tom12345";
                    Click(Find(f, "pbLogin"));
                });
                SignedOut();
                int raised = 0;
                // Counts userLoginClick raises during the second dialog only; it is removed at 189
                // so later tests do not count into it.
                FormUserLogin.UserLoginClick count = delegate { raised++; };
                FormUserLogin.userLoginClick += count;
                DialogResult result = SignInDialog(f =>
                {
                    Find(f, "txtUserName").Text = "tom";
                    Find(f, "txtPass").Text = "tom12345";
                    Click(Find(f, "pbLogin"));
                });
                FormUserLogin.userLoginClick -= count;
                // Counts how many saved entries the data XML holds for this user after two
                // sign-ins; exactly one means the second sign-in did not add a duplicate.
                int saved = Regex.Matches(SqlHelper.GetXml(), "UserID=\"tom\"").Count;
                SignedOut();
                Ui.ResetData();
                Assert.True(closable);
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(1, raised);
                Assert.Equal(1, saved);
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
                    Click(Find(f, "lblRegister"));
                    Find(f, "txtUserPhone").Text = "13900000102";
                    Click(Find(f, "lblGetCode"));
                    Find(f, "txtUserCode").Text = Code("13900000102");
                    Click(Find(f, "pbRegister"));
                    // A name containing '&'; the later sign-in with SignsIn checks that the stored
                    // name matches it exactly.
                    Find(f, "txtUserName").Text = "Tom&Jerry";
                    Find(f, "txtUserPass").Text = "xh123456";
                    Find(f, "txtIsPass").Text = "xh654321";
                    Click(Find(f, "lblUserRole"));
                    Click(Find(f, "pbStudent"));
                    Click(Find(f, "pbOK"));
                    // This is FormUserLogin.lblShowMsg, a different static label from
                    // UserLoginControl.lblShowMsg.
                    refused = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtIsPass").Text = "xh123456";
                    Click(Find(f, "pbOK"));
                });
                string signedIn = FormUserLogin.username + "," + FormUserLogin.userrole;
                bool newPasswordWorks = SignsIn("Tom&Jerry", "xh123456");
                SignedOut();
                Assert.Equal("确认密码不一致！", refused);
                Assert.Equal("Tom&Jerry,1", signedIn);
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
                    Click(Find(f, "lblPassUp"));
                    Find(f, "txtUserPhone").Text = "13900000199";
                    Click(Find(f, "lblGetCode"));
                    // An unregistered phone is refused when a code is asked for, before any code
                    // is sent.
                    unknown = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtUserPhone").Text = "13800000003";
                    Click(Find(f, "lblGetCode"));
                    Find(f, "txtUserCode").Text = "000000";
                    Click(Find(f, "pbNext"));
                    refused = FormUserLogin.lblShowMsg.Text;
                    Find(f, "txtUserCode").Text = Code("13800000003");
                    Click(Find(f, "pbNext"));
                    Find(f, "txtUserPass").Text = "lmm54321";
                    Find(f, "txtIsPass").Text = "lmm54321";
                    Click(Find(f, "pbOK"));
                });
                string signedIn = FormUserLogin.username;
                bool newPasswordWorks = SignsIn("李妈妈", "lmm54321");
                // Puts user 1003's password back to the one other tests use, before any assertion
                // can stop the test.
                NUserBLL.UpdateUserPassTo("1003", NUserBLL.GetSHA1("lmm12345"));
                SignedOut();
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
                FormSetT menu = TomsSettingsMenu();
                string unknown = null, refused = null;
                using (Answer<FormSetPassword>(p =>
                {
                    Find(p, "txtUserPhone").Text = "13900000199";
                    Click(Find(p, "lblGetCode"));
                    unknown = FormSetPassword.lblMsg.Text;
                    Find(p, "txtUserPhone").Text = "13800000002";
                    Click(Find(p, "lblGetCode"));
                    Find(p, "txtUserCode").Text = Code("13800000002");
                    Click(Find(p, "pbNext"));
                    Find(p, "txtUserPass").Text = "tom54321";
                    Find(p, "txtIsPass").Text = "tom12345";
                    Click(Find(p, "pbOK"));
                    refused = FormSetPassword.lblMsg.Text;
                    Find(p, "txtIsPass").Text = "tom54321";
                    Click(Find(p, "pbOK"));
                }))
                    Click(Find(menu, "pbUpadePass"));
                bool newPasswordWorks = SignsIn("tom", "tom54321");
                // Restores user 1002's password before the assertions for the same reason.
                NUserBLL.UpdateUserPassTo("1002", NUserBLL.GetSHA1("tom12345"));
                // A successful change should close the form; any visible FormSetPassword still
                // open counts as a failure.
                bool stillOpen = Application.OpenForms.OfType<FormSetPassword>().Any(p => p.Visible);
                SignedOut();
                Assert.Equal("该手机号未注册", unknown);
                Assert.Equal("确认密码不一致！", refused);
                Assert.True(newPasswordWorks);
                Assert.False(stillOpen);
            });
        }

        [Fact]
        public void PasswordFormOpenedAgainLeavesTheClosedOneAlone()
        {
            Ui.Run(() =>
            {
                FormSetT menu = TomsSettingsMenu();
                FormSetPassword first = null;
                // The first form is closed at step one and kept, so its panel can be checked after
                // the second form has run.
                using (Answer<FormSetPassword>(p => { first = p; Click(Find(p, "pbClose")); }))
                    Click(Find(menu, "pbUpadePass"));
                menu = TomsSettingsMenu();
                Control step = null;
                using (Answer<FormSetPassword>(p =>
                {
                    Find(p, "txtUserPhone").Text = "13800000002";
                    Click(Find(p, "lblGetCode"));
                    Find(p, "txtUserCode").Text = Code("13800000002");
                    Click(Find(p, "pbNext"));
                    step = Find(p, "panelSetPass").Controls[0];
                    Click(Find(p, "pbClose"));
                }))
                    Click(Find(menu, "pbUpadePass"));
                // The closed first form must still show step one, so advancing the second form did
                // not change it.
                Control firstStep = Find(first, "panelSetPass").Controls[0];
                SignedOut();
                Assert.IsType<UserPassword2ControlTo>(step);
                Assert.IsType<UserPasswordControlTo>(firstStep);
            });
        }

        [Fact]
        public void PasswordChangeOutOfTheServersReachIsReportedAsFailed()
        {
            Ui.Run(() =>
            {
                FormSetT menu = TomsSettingsMenu();
                string unsent = null, failed = null;
                using (Answer<FormSetPassword>(p =>
                {
                    Find(p, "txtUserPhone").Text = "13800000002";
                    // Asking for a code while offline should leave the label at its initial text;
                    // the click at 345 then asks again online.
                    Offline(() => Click(Find(p, "lblGetCode")));
                    unsent = Find(p, "lblGetCode").Text;
                    Click(Find(p, "lblGetCode"));
                    Find(p, "txtUserCode").Text = Code("13800000002");
                    Click(Find(p, "pbNext"));
                    Find(p, "txtUserPass").Text = "tom54321";
                    Find(p, "txtIsPass").Text = "tom54321";
                    // Only the confirming click is offline, so the code check has already passed
                    // and the failure comes from the update itself.
                    Offline(() => Click(Find(p, "pbOK")));
                    failed = FormSetPassword.lblMsg.Visible ? FormSetPassword.lblMsg.Text : "";
                    Click(Find(p, "pbClose"));
                }))
                    Click(Find(menu, "pbUpadePass"));
                // The old password still working shows nothing was changed, so no restore is
                // needed here.
                bool oldPasswordWorks = SignsIn("tom", "tom12345");
                SignedOut();
                Assert.Equal("获取验证码", unsent);
                Assert.Equal("密码修改失败！", failed);
                Assert.True(oldPasswordWorks);
            });
        }

        [Fact]
        public void SignOutFromTheSettingsMenuResetsTheTopBar()
        {
            Ui.Run(() =>
            {
                SignedOut();
                FormPage page = ShowPage();
                SignIn("1001", "小明", "1", "0");
                // lblUser is set directly so the page shows a name that the sign-out must reset.
                Find(page, "lblUser").Text = "小明";
                // Calls the page's own handler by name, which opens the settings menu; the newest
                // FormSetT is the one it opened.
                Call(page, "formTop_formSet_Click", null, EventArgs.Empty);
                Click(Find(Application.OpenForms.OfType<FormSetT>().Last(), "pbColseUser"));
                string bar = Find(page, "lblUser").Text;
                string userid = FormUserLogin.userid;
                End(page);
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
                SignIn("tom", "tom12345");
                Find(host, "lblUser").Text = FormUserLogin.username;
                using (WebClient elsewhere = new WebClient())
                {
                    elsewhere.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    // Signs the same account in again with a different loginID straight through
                    // the HTTP API, as another client would.
                    elsewhere.UploadString("http://platform.example/api/User/UserLogin", "username=tom&userpass=" + NUserBLL.GetSHA1("tom12345") + "&loginID=elsewhere");
                }
                string notice = null;
                Thread shownOn = null;   // the notice and the bar it resets belong to the window's thread
                using (Answer<FormShow2>(n => { notice = Find(n, "lblMsg").Text; shownOn = Thread.CurrentThread; Click(Find(n, "labelOK")); }))
                    Ui.PumpUntil(() => FormUserLogin.userid == "", 10000);
                string bar = Find(host, "lblUser").Text;
                string userid = FormUserLogin.userid;
                host.Dispose();
                SignedOut();
                Assert.Equal("用户已在其它地方登录", notice);
                Assert.Same(Thread.CurrentThread, shownOn);
                Assert.Equal("请登录", bar);
                Assert.Equal("", userid);
            });
        }
    }
}
