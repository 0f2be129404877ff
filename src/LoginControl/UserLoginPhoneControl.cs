/*
 * Collects a phone number and a six-digit verification code for login, and drives the shared login
 * button from what is typed. Each TextChanged handler re-checks both boxes, then sets
 * UserLoginControl.IsNext and swaps the button image, so login is enabled only while the phone box
 * holds 11 characters and the code box holds 6. Clicking the get-code label validates the number
 * and asks NUserBLL.GetPhoneCode for a code. On success it starts timer1, whose one-second ticks
 * count the label down from 60 and then restore it. Placeholder labels sit over the text boxes;
 * they hide on click or typing and reappear when a box is left empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;
using System.Text.RegularExpressions;

namespace ZalneRia.LoginControl
{
    public partial class UserLoginPhoneControl : UserControl
    {
        /// <summary>
        /// 读秒：60秒
        /// </summary>
        int SecondsLeft = 60;
        /// <summary>
        /// Static, so the latest phone and code are readable through the class without an instance.
        /// Each TextChanged overwrites them with the whole box text, whether or not it is complete.
        /// </summary>
        public static string phone = "";
        public static string code = "";

        public UserLoginPhoneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入手机号-TextChanged事件
        /// </summary>
        private void txtUserPhone_TextChanged(object sender, EventArgs e)
        {
            // Any edit hides the previous error message before the button state is recomputed.
            UserLoginControl.lblShowMsg.Visible = false;
            // There are three cases. Empty shows the placeholder and disables login. Exactly 11
            // characters enables login only if the code box also has 6. Any other length disables
            // login and keeps the placeholder hidden.
            if (txtUserPhone.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserPhone.Visible = true;
            }
            else if (txtUserPhone.Text.Length == 11)
            {
                lblUserPhone.Visible = false;
                // For example, an 11-character phone with a 5-character code stays login-off until
                // the sixth code character is typed, which fires the code handler and turns login
                // on.
                if (txtUserCode.Text.Length == 6)
                {
                    UserLoginControl.IsNext = true;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                }
                else
                {
                    UserLoginControl.IsNext = false;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                }
            }
            else
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserPhone.Visible = false;
            }
            // Stored after the button update, so the static value matches the box on every change.
            phone = this.txtUserPhone.Text;
        }

        
        /// <summary>
        /// 输入验证码-TextChanged事件
        /// </summary>
        private void txtUserCode_TextChanged(object sender, EventArgs e)
        {
            // This mirrors the phone handler with the roles swapped, so whichever box is edited
            // last, login-on still needs 11 phone characters and 6 code characters.
            UserLoginControl.lblShowMsg.Visible = false;
            if (txtUserCode.Text.Length == 0)
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserCode.Visible = true;
            }
            else if (txtUserCode.Text.Length == 6)
            {
                lblUserCode.Visible = false;
                if (txtUserPhone.Text.Length == 11)
                {
                    UserLoginControl.IsNext = true;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
                }
                else
                {
                    UserLoginControl.IsNext = false;
                    UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                }
            }
            else
            {
                UserLoginControl.IsNext = false;
                UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
                lblUserCode.Visible = false;
            }
            code = this.txtUserCode.Text;
        }


        /// <summary>
        /// 手机号-Click事件
        /// </summary>
        private void lblUserPhone_Click(object sender, EventArgs e)
        {
            txtUserPhone.Focus();
            // Hides the placeholder immediately so it does not cover the box being typed in.
            lblUserPhone.Visible = false;
        }

        /// <summary>
        /// 验证码-Click事件
        /// </summary>
        private void lblUserCode_Click(object sender, EventArgs e)
        {
            txtUserCode.Focus();
            lblUserCode.Visible = false;
        }

        /// <summary>
        /// Load窗体时执行
        /// </summary>
        private void UserLoginPhoneControl_Load(object sender, EventArgs e)
        {
            this.txtUserPhone.Focus();
        }

        /// <summary>
        /// 获取验证码Click事件
        /// </summary>
        private void lblGetCode_Click(object sender, EventArgs e)
        {
            //获取输入的手机号码
            if (lblGetCode.Text == "获取验证码" && !timer1.Enabled)
            {
                // Reached only when the label shows its idle caption and no countdown is running.
                // During a countdown the label holds a number, so clicks fall to the else branch
                // and report that a code was already sent.
                string mobileToGetverificationCode = txtUserPhone.Text;
                //判断 号码是否为空
                if (mobileToGetverificationCode == "")
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码不能为空！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                //判断位数是否少于11位
                if (mobileToGetverificationCode.Length < 11)
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码错误！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }

                //判断手机号是否正确 
                string mobileStr = @"^\d{11}$";
                // The length check above catches short input. This pattern also requires all 11
                // characters to be digits, which rejects pasted text that the key filter lets
                // through.
                Regex reg = new Regex(mobileStr);
                if (reg.IsMatch(mobileToGetverificationCode))//符合需匹配规则
                {
                    //发送给服务器获取验证码
                    JObject jsonData = NUserBLL.GetPhoneCode(mobileToGetverificationCode, "2");
                    // A null reply shows no message and starts no countdown.
                    if (jsonData != null)
                    {
                        // An issuccess of 1 starts the countdown; any other value shows the
                        // server's message text instead.
                        if (jsonData["issuccess"].ToString() == "1")
                        {
                            // Reset before enabling so the first tick shows 59.
                            SecondsLeft = 60;//读秒为60秒
                            timer1.Enabled = true;//读秒开始
                        }
                        else
                        {
                            FormUserLogin.lblShowMsg.Text = jsonData["message"].ToString();
                            FormUserLogin.lblShowMsg.Visible = true;
                        }
                    }

                }
                else
                {
                    FormUserLogin.lblShowMsg.Text = "手机号码错误";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;

                }
                
            }
            else
            {
                FormUserLogin.lblShowMsg.Text = "验证码已发送！";
                FormUserLogin.lblShowMsg.Visible = true;
            }
            
        }
        /// <summary>
        /// 读秒
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Trace: the first tick turns 60 into 59 and shows it, and the sixtieth tick shows 0.
            // The sixty-first tick restores the caption, stops the timer and re-arms 60, so a new
            // code can be requested about a minute after the last one.
            if (SecondsLeft > 0)
            {
                SecondsLeft -= 1;
                // The label moves to x=203 while it shows the number and returns to its designer
                // position x=173 when the caption comes back.
                lblGetCode.Location = new Point(203, 13);
                this.lblGetCode.Text = SecondsLeft.ToString();
            }
            else
            {
                lblGetCode.Location = new Point(173, 13);
                this.lblGetCode.Text = "获取验证码";
                SecondsLeft = 60;//读秒为60秒
                timer1.Enabled = false;//读秒结束
            }
        }

        /// <summary>
        /// 输入框：只能输入数字
        /// </summary>
        private void txtUserPhone_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digits and the control characters 8 (Backspace) and 22 (Ctrl+V) reach the box.
            // Setting Handled drops every other key, so typed letters never appear, although
            // pasted text can still contain non-digits.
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
        /// 手机输入框：lose事件
        /// </summary>
        private void txtUserPhone_Leave(object sender, EventArgs e)
        {
            // Restores the placeholder only when the box is left empty; partial input keeps it
            // hidden.
            if (this.txtUserPhone.Text == "")
            {
                lblUserPhone.Visible = true;
            }
        }

        /// <summary>
        /// 验证码输入框：lose事件
        /// </summary>
        private void txtUserCode_Leave(object sender, EventArgs e)
        {
            if (this.txtUserCode.Text == "")
            {
                lblUserCode.Visible = true;
            }
        }

    }
}
