/*
 * Implements a WinForms panel that takes a phone number and a six-character verification code,
 * then checks them through NUserBLL. Clicking the get-code label validates the number and calls
 * NUserBLL.GetPhoneCode. On success it keeps the returned message as codeid and starts a
 * one-second timer that counts the label down from 59. The two TextChanged handlers arm the Next
 * picture only when the phone field holds 11 characters and the code field holds 6. Next then
 * sends phone, code and codeid to NUserBLL.UpdateUserPass, and a success raises the static
 * labelNext event. Errors from both steps go to the shared FormUserLogin.lblShowMsg label.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Properties;

namespace ZalneRia.LoginControl
{
    /// <summary>
    /// Each placeholder label sits over its text box and hides while the box has text or focus; the
    /// shared message label is cleared whenever either box changes.
    /// </summary>
    public class UserPasswordControl : UserControl
    {
        private Label lblGetCode;
        private Label lblLogin;
        private Label lblUserCode;
        private Label lblUserPhone;
        private IContainer components = null;
        /// <summary>
        /// Holds the message field of a successful GetPhoneCode response. It is passed unchanged to
        /// UpdateUserPass, so it is null if Next is used before any code has been sent.
        /// </summary>
        private string codeid;
        /// <summary>
        /// True only while the phone field has 11 characters and the code field has 6. Any text
        /// change and every Next click reset it, so after a failed submit one of the fields must be
        /// edited before Next works again.
        /// </summary>
        private bool IsNext;
        /// <summary>
        /// Backing delegates for the two static events. Because they are static, every instance of
        /// this control raises the same subscriber lists.
        /// </summary>
        private static LabelLogin labelMethodLogin;
        private static LabelNext labelMethodNext;
        private Panel panelUserCode;
        private Panel panelUserPhone;
        private PictureBox pbNext;
        /// <summary>
        /// Countdown value for the resend delay. It starts at 60 and is reset to 60 both when a
        /// code is sent and when the countdown finishes.
        /// </summary>
        private int SecondsLeft = 60;
        private Timer timer1;
        private TextBox txtUserCode;
        private TextBox txtUserPhone;

        /// <summary>
        /// Custom accessors replace the compiler-generated ones with a compare-and-swap loop on the
        /// static field.
        /// </summary>
        public static event LabelLogin labelLogin
        {
            add
            {
                LabelLogin labelMethodLogin = UserPasswordControl.labelMethodLogin;
                while (true)
                {
                    LabelLogin current = labelMethodLogin;
                    LabelLogin updated = (LabelLogin) Delegate.Combine(current, value);
                    // CompareExchange writes the combined delegate only if the field still equals
                    // the value read. Otherwise it returns the newer value and the loop combines
                    // again, so a concurrent add or remove is not lost.
                    labelMethodLogin = System.Threading.Interlocked.CompareExchange<LabelLogin>(ref UserPasswordControl.labelMethodLogin, updated, current);
                    if (ReferenceEquals(labelMethodLogin, current))
                    {
                        return;
                    }
                }
            }
            remove
            {
                LabelLogin labelMethodLogin = UserPasswordControl.labelMethodLogin;
                while (true)
                {
                    LabelLogin current = labelMethodLogin;
                    LabelLogin updated = (LabelLogin) Delegate.Remove(current, value);
                    // Same retry as in add. Removing a handler that was never added leaves the
                    // list as it was, and the exchange still succeeds.
                    labelMethodLogin = System.Threading.Interlocked.CompareExchange<LabelLogin>(ref UserPasswordControl.labelMethodLogin, updated, current);
                    if (ReferenceEquals(labelMethodLogin, current))
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Same lock-free add/remove pattern as labelLogin, applied to the Next event.
        /// </summary>
        public static event LabelNext labelNext
        {
            add
            {
                LabelNext labelMethodNext = UserPasswordControl.labelMethodNext;
                while (true)
                {
                    LabelNext current = labelMethodNext;
                    LabelNext updated = (LabelNext) Delegate.Combine(current, value);
                    labelMethodNext = System.Threading.Interlocked.CompareExchange<LabelNext>(ref UserPasswordControl.labelMethodNext, updated, current);
                    if (ReferenceEquals(labelMethodNext, current))
                    {
                        return;
                    }
                }
            }
            remove
            {
                LabelNext labelMethodNext = UserPasswordControl.labelMethodNext;
                while (true)
                {
                    LabelNext current = labelMethodNext;
                    LabelNext updated = (LabelNext) Delegate.Remove(current, value);
                    labelMethodNext = System.Threading.Interlocked.CompareExchange<LabelNext>(ref UserPasswordControl.labelMethodNext, updated, current);
                    if (ReferenceEquals(labelMethodNext, current))
                    {
                        return;
                    }
                }
            }
        }

        public UserPasswordControl()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// components owns timer1, so disposing it here stops and releases the countdown timer
        /// along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The MaxLength values of 6 and 11 are what make the length checks in the TextChanged
        /// handlers mean "field full". The 1000 ms timer interval makes each tick one second of the
        /// countdown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.panelUserCode = new Panel();
            this.lblGetCode = new Label();
            this.lblUserCode = new Label();
            this.txtUserCode = new TextBox();
            this.panelUserPhone = new Panel();
            this.lblUserPhone = new Label();
            this.txtUserPhone = new TextBox();
            this.lblLogin = new Label();
            this.pbNext = new PictureBox();
            this.timer1 = new Timer(this.components);
            this.panelUserCode.SuspendLayout();
            this.panelUserPhone.SuspendLayout();
            ((ISupportInitialize) this.pbNext).BeginInit();
            base.SuspendLayout();
            this.panelUserCode.BackColor = Color.Transparent;
            this.panelUserCode.BackgroundImage = Resources.kuang;
            this.panelUserCode.Controls.Add(this.lblGetCode);
            this.panelUserCode.Controls.Add(this.lblUserCode);
            this.panelUserCode.Controls.Add(this.txtUserCode);
            this.panelUserCode.Location = new Point(0, 60);
            this.panelUserCode.Name = "panelUserCode";
            this.panelUserCode.Size = new Size(265, 42);
            this.panelUserCode.TabIndex = 10;
            this.lblGetCode.AutoSize = true;
            this.lblGetCode.Cursor = Cursors.Hand;
            this.lblGetCode.Font = new Font("微软雅黑", 10.5f);
            this.lblGetCode.ForeColor = Color.FromArgb(26, 178, 253);
            this.lblGetCode.Location = new Point(171, 11);
            this.lblGetCode.Name = "lblGetCode";
            this.lblGetCode.Size = new Size(79, 20);
            this.lblGetCode.TabIndex = 5;
            this.lblGetCode.Text = "获取验证码";
            this.lblGetCode.Click += new EventHandler(this.lblGetCode_Click);
            this.lblUserCode.AutoSize = true;
            this.lblUserCode.Font = new Font("微软雅黑", 10.5f);
            this.lblUserCode.ForeColor = Color.FromArgb(158, 158, 158);
            this.lblUserCode.Location = new Point(18, 13);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Size = new Size(93, 20);
            this.lblUserCode.TabIndex = 4;
            this.lblUserCode.Text = "请输入验证码";
            this.lblUserCode.Click += new EventHandler(this.lblUserCode_Click);
            this.txtUserCode.BorderStyle = BorderStyle.None;
            this.txtUserCode.Font = new Font("微软雅黑", 10.5f);
            this.txtUserCode.ForeColor = Color.FromArgb(158, 158, 158);
            this.txtUserCode.Location = new Point(17, 13);
            this.txtUserCode.MaxLength = 6;
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new Size(150, 19);
            this.txtUserCode.TabIndex = 3;
            this.txtUserCode.TextChanged += new EventHandler(this.txtUserCode_TextChanged);
            this.txtUserCode.Leave += new EventHandler(this.txtUserCode_Leave);
            this.panelUserPhone.BackColor = Color.Transparent;
            this.panelUserPhone.BackgroundImage = Resources.kuang;
            this.panelUserPhone.Controls.Add(this.lblUserPhone);
            this.panelUserPhone.Controls.Add(this.txtUserPhone);
            this.panelUserPhone.Location = new Point(0, 0);
            this.panelUserPhone.Name = "panelUserPhone";
            this.panelUserPhone.Size = new Size(265, 42);
            this.panelUserPhone.TabIndex = 9;
            this.lblUserPhone.AutoSize = true;
            this.lblUserPhone.Font = new Font("微软雅黑", 10.5f);
            this.lblUserPhone.ForeColor = Color.FromArgb(158, 158, 158);
            this.lblUserPhone.Location = new Point(18, 13);
            this.lblUserPhone.Name = "lblUserPhone";
            this.lblUserPhone.Size = new Size(93, 20);
            this.lblUserPhone.TabIndex = 3;
            this.lblUserPhone.Text = "请输入手机号";
            this.lblUserPhone.Click += new EventHandler(this.lblUserPhone_Click);
            this.txtUserPhone.BorderStyle = BorderStyle.None;
            this.txtUserPhone.Font = new Font("微软雅黑", 10.5f);
            this.txtUserPhone.ForeColor = Color.FromArgb(158, 158, 158);
            this.txtUserPhone.Location = new Point(17, 13);
            this.txtUserPhone.MaxLength = 11;
            this.txtUserPhone.Name = "txtUserPhone";
            this.txtUserPhone.Size = new Size(222, 19);
            this.txtUserPhone.TabIndex = 2;
            this.txtUserPhone.TextChanged += new EventHandler(this.txtUserPhone_TextChanged);
            this.txtUserPhone.KeyPress += new KeyPressEventHandler(this.txtUserPhone_KeyPress);
            this.txtUserPhone.Leave += new EventHandler(this.txtUserPhone_Leave);
            this.lblLogin.AutoSize = true;
            this.lblLogin.BackColor = Color.Transparent;
            this.lblLogin.Cursor = Cursors.Hand;
            this.lblLogin.Font = new Font("微软雅黑", 10.5f);
            this.lblLogin.ForeColor = Color.FromArgb(26, 178, 253);
            this.lblLogin.Location = new Point(98, 189);
            this.lblLogin.Name = "lblLogin";
            this.lblLogin.Size = new Size(71, 20);
            this.lblLogin.TabIndex = 13;
            this.lblLogin.Text = "去登录>>";
            this.lblLogin.Click += new EventHandler(this.lblLogin_Click);
            this.pbNext.BackColor = Color.Transparent;
            this.pbNext.BackgroundImage = Resources.nextstep_off;
            this.pbNext.Cursor = Cursors.Hand;
            this.pbNext.Location = new Point(0, 120);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new Size(265, 42);
            this.pbNext.TabIndex = 12;
            this.pbNext.TabStop = false;
            this.pbNext.Click += new EventHandler(this.pbNext_Click);
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Transparent;
            base.Controls.Add(this.lblLogin);
            base.Controls.Add(this.pbNext);
            base.Controls.Add(this.panelUserCode);
            base.Controls.Add(this.panelUserPhone);
            base.Name = "UserPasswordControl";
            base.Size = new Size(265, 220);
            base.Load += new EventHandler(this.UserPasswordControl_Load);
            this.panelUserCode.ResumeLayout(false);
            this.panelUserCode.PerformLayout();
            this.panelUserPhone.ResumeLayout(false);
            this.panelUserPhone.PerformLayout();
            ((ISupportInitialize) this.pbNext).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void lblGetCode_Click(object sender, EventArgs e)
        {
            // The label text doubles as state: it shows digits during the countdown, but still
            // reads the prompt until the first tick, so the running timer is checked as well. A
            // click during the countdown only reports that the code was already sent.
            if (this.lblGetCode.Text == "获取验证码" && !this.timer1.Enabled)
            {
                string phone = this.txtUserPhone.Text;
                // MaxLength is 11, so after these checks the number has exactly 11 characters; the
                // pattern then takes only digits (a paste gets past the key filter).
                if (phone == "")
                {
                    // Every error path here writes to the static label on FormUserLogin, which
                    // must exist before this control is used.
                    FormUserLogin.lblShowMsg.Text = "手机号码不能为空";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if (phone.Length < 11)
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码错误";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else
                {
                    if (new Regex(@"^\d{11}$").IsMatch(phone))
                    {
                        // If the call returns null, no message is shown and the timer stays off,
                        // so the user can click again.
                        JObject phoneCode = NUserBLL.GetPhoneCode(phone, "3");
                        if (phoneCode != null && phoneCode["issuccess"].ToString() == "1")
                        {
                            this.SecondsLeft = 60;
                            this.timer1.Enabled = true;
                            // The timer only starts after a successful response, so the first
                            // digits appear one tick later. Until then the timer check above
                            // blocks repeat requests.
                            this.codeid = phoneCode["message"].ToString();
                        }
                        else if (phoneCode != null)
                        {
                            FormUserLogin.lblShowMsg.Text = phoneCode["message"].ToString();
                            FormUserLogin.lblShowMsg.Visible = true;
                        }
                    }
                    else
                    {
                        FormUserLogin.lblShowMsg.Text = "手机号码错误";
                        FormUserLogin.lblShowMsg.Visible = true;
                    }
                }
            }
            else
            {
                FormUserLogin.lblShowMsg.Text = "验证码已发送";
                FormUserLogin.lblShowMsg.Visible = true;
            }
        }

        private void lblLogin_Click(object sender, EventArgs e)
        {
            // The null check skips the call when nobody has subscribed to the static event.
            if (labelMethodLogin != null)
            {
                labelMethodLogin(sender, e);
            }
        }

        private void lblUserCode_Click(object sender, EventArgs e)
        {
            // Clicking a placeholder moves focus to its text box and hides the placeholder. The
            // box's Leave handler brings it back if the box is still empty.
            this.txtUserCode.Focus();
            this.lblUserCode.Visible = false;
        }

        private void lblUserPhone_Click(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
            this.lblUserPhone.Visible = false;
        }

        private void pbNext_Click(object sender, EventArgs e)
        {
            if (this.IsNext)
            {
                // The gate is cleared before the request, so a second click while this one is
                // running does nothing.
                this.IsNext = false;
                string phone = this.txtUserPhone.Text;
                string code = this.txtUserCode.Text;
                if (phone == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请输入手机号";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if (code == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请输入验证码";
                    FormUserLogin.lblShowMsg.Visible = true;
                }
                else if ((phone != "") && (code != ""))
                {
                    // A null result shows no message; only a response whose issuccess is not "1"
                    // shows the code-error text.
                    JObject result = NUserBLL.UpdateUserPass(phone, code, this.codeid);
                    if (result != null)
                    {
                        if (result["issuccess"].ToString() == "1")
                        {
                            // The message of a successful response is stored as
                            // FormUserLogin.userid before subscribers of labelNext run, so they
                            // can read it.
                            FormUserLogin.userid = result["message"].ToString();
                            if (labelMethodNext != null)
                            {
                                labelMethodNext(sender, e);
                            }
                        }
                        else
                        {
                            FormUserLogin.lblShowMsg.Text = "验证码错误，请重新输入";
                            FormUserLogin.lblShowMsg.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Worked trace: SecondsLeft goes 60→59 on the first tick and shows "59". The tick that
        /// finds 1 restores the prompt, so the digits 59 down to 1 appear and the 60th tick, about
        /// a minute after the send, re-enables sending.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.SecondsLeft > 1)
            {
                this.SecondsLeft--;
                // The label moves right while it shows digits, because a short number is narrower
                // than the prompt text; it moves back at 171 when the prompt returns.
                this.lblGetCode.Location = new Point(201, 11);
                this.lblGetCode.Text = this.SecondsLeft.ToString();
            }
            else
            {
                this.lblGetCode.Location = new Point(171, 11);
                this.lblGetCode.Text = "获取验证码";
                this.SecondsLeft = 60;
                this.timer1.Enabled = false;
            }
        }

        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            // Focus leaving an empty box brings back its placeholder.
            if (this.txtUserCode.Text == "")
            {
                this.lblUserCode.Visible = true;
            }
        }

        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // Disarm first and re-arm only if both lengths are complete, so a partial edit never
            // leaves Next enabled.
            this.IsNext = false;
            FormUserLogin.lblShowMsg.Visible = false;
            if (this.txtUserCode.Text.Length == 0)
            {
                this.lblUserCode.Visible = true;
                this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (this.txtUserCode.Text.Length == 6)
            {
                if (this.txtUserPhone.Text.Length == 11)
                {
                    this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-on");
                    this.IsNext = true;
                }
                else
                {
                    this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
                }
            }
            else
            {
                this.lblUserCode.Visible = false;
                this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
        }

        /// <summary>
        /// Only digits, backspace (char 8) and Ctrl+V (char 0x16) get through. A paste can still
        /// bring in non-digits, which is why the get-code click also checks the number with a
        /// regex.
        /// </summary>
        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == ((char) 8)) || (e.KeyChar == ((char) 0x16)))
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= '0') && (e.KeyChar <= '9'))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtUserPhone_Leave(object sender, EventArgs e)
        {
            if (this.txtUserPhone.Text == "")
            {
                this.lblUserPhone.Visible = true;
            }
        }

        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the code-field handler with the lengths swapped. Next arms only when this
            // box reaches 11 characters while the code box already holds 6.
            this.IsNext = false;
            FormUserLogin.lblShowMsg.Visible = false;
            if (this.txtUserPhone.Text.Length == 0)
            {
                this.lblUserPhone.Visible = true;
                this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (this.txtUserPhone.Text.Length == 11)
            {
                if (this.txtUserCode.Text.Length == 6)
                {
                    this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-on");
                    this.IsNext = true;
                }
                else
                {
                    this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
                }
            }
            else
            {
                this.lblUserPhone.Visible = false;
                this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
        }

        private void UserPasswordControl_Load(object sender, EventArgs e)
        {
            // Focus starts in the phone box so the user can type the number straight away.
            this.txtUserPhone.Focus();
        }

        /// <summary>
        /// Signature of the event raised by the "go to login" label; it passes through that label's
        /// click sender and arguments.
        /// </summary>
        public delegate void LabelLogin(object sender, EventArgs e);

        /// <summary>
        /// Signature of the event raised after UpdateUserPass succeeds; it passes through the Next
        /// picture's click sender and arguments.
        /// </summary>
        public delegate void LabelNext(object sender, EventArgs e);
    }
}
