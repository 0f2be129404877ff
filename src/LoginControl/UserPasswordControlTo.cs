/*
 * Drives the first step of a password reset: the user enters an 11-digit phone number, requests a
 * code, types the 6-digit code, and the control asks NUserBLL.UpdateUserPass to check it.
 * lblGetCode_Click requests the code, stores the returned codeid and starts timer1, whose ticks
 * count down on the same label and block repeat requests. pbNext_Click sends phone, code and
 * codeid together, so the code request has to come first. The TextChanged handlers enable the next
 * button only at exact lengths, and on success the reply's message becomes FormUserLogin.userid
 * before the static labelNext event fires; messages go to FormSetPassword.lblMsg.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Threading;
using ZalneRia.BLL;

namespace ZalneRia.LoginControl
{
    public partial class UserPasswordControlTo : UserControl
    {

        /// <summary>
        /// Identifier returned by the code request; it stays null until a request succeeds and is
        /// passed to UpdateUserPass together with the typed code.
        /// </summary>
        private String codeid;

        /// <summary>
        /// Seconds shown on lblGetCode while timer1 runs; set to 60 on each new request and again
        /// when the countdown ends.
        /// </summary>
        private Int32 SecondsLeft = 60;
        /// <summary>
        /// True only when the phone box holds 11 characters and the code box 6; each TextChanged
        /// clears it first and sets it again only in that case.
        /// </summary>
        private Boolean IsNext = false;
        public UserPasswordControlTo()
        {
            InitializeComponent();
        }

        #region 文本框事件
        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            // Any edit hides the previous error message and clears IsNext before the lengths are
            // checked again.
            IsNext = false;
            FormSetPassword.lblMsg.Visible = false;
            if (this.txtUserPhone.Text.Length == 0)
            {
                this.lblUserPhone.Visible = true;
                this.pbNext.BackgroundImage = PlatformDataBLL.GetImageByName("nextstep-off");
            }
            else if (this.txtUserPhone.Text.Length == 11)
            {
                // Example: the phone box reaches 11 characters while the code box holds 6, so the
                // button turns on; with 5 code characters it stays off.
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
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            IsNext = false;
            FormSetPassword.lblMsg.Visible = false;
            // Same rule as the phone handler, with 6 as the required code length and 11 for the
            // phone box.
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
        /// Clicking the placeholder label moves focus into its text box and hides the hint.
        /// </summary>
        private void lblUserPhone_Click(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
            this.lblUserPhone.Visible = false;
        }
        private void lblUserCode_Click(object sender, EventArgs e)
        {
            this.txtUserCode.Focus();
            this.lblUserCode.Visible = false;
        }
        #endregion

        public delegate void LabelLogin(object sender, EventArgs e);

        private static LabelLogin labelLoginHandler;

        /// <summary>
        /// Static like labelNext, so subscribers attached through any instance hear from all
        /// instances; add and remove use the same compare-and-swap retry loop.
        /// </summary>
        public static event LabelLogin labelLogin
        {
            add { LabelLogin current, updated; do { current = labelLoginHandler; updated = (LabelLogin)Delegate.Combine(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<LabelLogin>(ref labelLoginHandler, updated, current)); }
            remove { LabelLogin current, updated; do { current = labelLoginHandler; updated = (LabelLogin)Delegate.Remove(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<LabelLogin>(ref labelLoginHandler, updated, current)); }
        }

        /// <summary>
        /// Raises labelLogin with this click's sender and arguments when anyone has subscribed.
        /// </summary>
        private void lblLogin_Click(object sender, EventArgs e)
        {
            if (labelLoginHandler != null)
            {
                labelLoginHandler(sender, e);
            }
        }

        public delegate void LabelNext(object sender, EventArgs e);

        private static LabelNext labelNextHandler;

        public static event LabelNext labelNext
        {
            add { LabelNext current, updated; do { current = labelNextHandler; updated = (LabelNext)Delegate.Combine(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<LabelNext>(ref labelNextHandler, updated, current)); }
            remove { LabelNext current, updated; do { current = labelNextHandler; updated = (LabelNext)Delegate.Remove(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<LabelNext>(ref labelNextHandler, updated, current)); }
        }

        private void pbNext_Click(object sender, EventArgs e)
        {
            // IsNext is reset at once, so a second click does nothing until a text box changes;
            // after a rejected code the user must edit a box before trying again.
            if (this.IsNext)
            {
                this.IsNext = false;
                String strPhone = this.txtUserPhone.Text;
                String strCode = this.txtUserCode.Text;
                if (strPhone == "")
                {
                    FormSetPassword.lblMsg.Text = "请输入手机号！";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                if (strCode == "")
                {
                    FormSetPassword.lblMsg.Text = "请输入验证码！";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                if (strPhone != "" && strCode != "")
                {
                    // codeid comes from the last successful lblGetCode_Click and is null if no
                    // code was requested; a null reply leaves the form without any message.
                    JObject result = NUserBLL.UpdateUserPass(strPhone, strCode, this.codeid);
                    if (result != null)
                    {
                        if (result["issuccess"].ToString() == "1")
                        {
                            // The reply's message is stored as the user id that
                            // UserPassword2Control later sends with the new password.
                            FormUserLogin.userid = result["message"].ToString();
                            if (labelNextHandler != null)
                            {
                                labelNextHandler(sender, e);
                            }
                        } 
                        else
                        {
                            FormSetPassword.lblMsg.Text = "验证码错误，请重新输入";
                            FormSetPassword.lblMsg.Visible = true;
                        }
                    }
                }
            }
        }

        private void lblGetCode_Click(object sender, EventArgs e)
        {
            // A new request is allowed only when the label shows its idle text and the timer is
            // off; during the countdown the label shows digits, so a click reports that a code was
            // already sent.
            if (this.lblGetCode.Text == "获取验证码" && !this.timer1.Enabled)
            {
                String userPhone = this.txtUserPhone.Text;
                if (userPhone == "")
                {
                    FormSetPassword.lblMsg.Text = "手机号码不能为空";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                // The length check rejects short input first; the regex then requires exactly 11
                // digits, which also catches non-digit text that arrives by paste rather than
                // typing.
                if (userPhone.Length < 11)
                {
                    FormSetPassword.lblMsg.Text = "手机号码错误！";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                String RegexString = @"^\d{11}$";
                Regex r = new Regex(RegexString);
                if (r.IsMatch(userPhone))
                {
                    // A null reply shows nothing; a reply without success shows the server's own
                    // message text.
                    JObject iPhoneCode = NUserBLL.GetPhoneCode(userPhone, "3");
                    if (iPhoneCode != null && iPhoneCode["issuccess"].ToString() == "1")
                    {
                        this.SecondsLeft = 60;
                        this.timer1.Enabled = true;
                        this.codeid = iPhoneCode["message"].ToString();
                    }
                    else if (iPhoneCode != null)
                    {
                        FormSetPassword.lblMsg.Text = iPhoneCode["message"].ToString();
                        FormSetPassword.lblMsg.Visible = true;
                    }
                }
                else
                {
                    FormSetPassword.lblMsg.Text = "手机号码错误";
                    FormSetPassword.lblMsg.Visible = true;
                }
            }
            else
            {
                FormSetPassword.lblMsg.Text = "验证码已发送";
                FormSetPassword.lblMsg.Visible = true;
            }
        }

        /// <summary>
        /// Fires every 1000 ms (the designer Interval). Starting from 60, ticks show 59 down to 1,
        /// and the tick that finds 1 restores the idle text, position and counter and stops the
        /// timer, so a new request is blocked for about 60 seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.SecondsLeft > 1)
            {
                // While it shows a number the label moves 30 pixels right of its idle position;
                // the else branch moves it back.
                this.lblGetCode.Location = new Point(201, 11); //更改位置
                this.SecondsLeft -= 1;
                this.lblGetCode.Text = SecondsLeft.ToString();
            }
            else
            {
                this.lblGetCode.Location = new Point(171, 11);
                this.lblGetCode.Text = "获取验证码";
                this.SecondsLeft = 60;
                this.timer1.Enabled = false;
            }
        }

        private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 8 is Backspace and 22 is the control character from Ctrl+V, so deleting
            // and pasting are let through; every other non-digit key is swallowed by setting
            // Handled.
            if (e.KeyChar == (char)8 || e.KeyChar == (char)22)
            {
                e.Handled = false;
            }
            else if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Restores the placeholder when focus leaves an empty box, because clicking the
        /// placeholder hid it.
        /// </summary>
        private void txtUserPhone_Leave(object sender, EventArgs e)
        {
            if (this.txtUserPhone.Text == "")
            {
                this.lblUserPhone.Visible = true;
            }
        }
        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            if (this.txtUserCode.Text == "")
            {
                this.lblUserCode.Visible = true;
            }
        }
        /// <summary>
        /// Puts the cursor in the phone box when the control loads.
        /// </summary>
        private void UserPasswordControlTo_Load(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
        }
    }

}
