/*
 * Collects a new password twice and, when both boxes agree, sends its hash as the new password for
 * the user in FormUserLogin.userid. The two TextChanged handlers keep IsNext and the confirm image
 * in step, so pbOK_Click acts only after both boxes hold text. The eye icons toggle masking for
 * each box through the string flags UserPassIndex and UserIsPassIndex. On success the reply
 * refreshes the static user fields on FormUserLogin and the static picBoxOk event is raised;
 * failures are shown through FormUserLogin.lblShowMsg.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalneRia.BLL;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace ZalneRia.LoginControl
{
    public partial class UserPassword2Control : UserControl
    {
        /// <summary>
        /// Set only when both boxes are non-empty; pbOK_Click does nothing while it is false.
        /// </summary>
        private Boolean IsNext = false;
        /// <summary>
        /// Masking state of the first box: "0" means characters are hidden, matching the designer
        /// default UseSystemPasswordChar = true, and "1" means they are shown; UserIsPassIndex does
        /// the same for the confirm box.
        /// </summary>
        private String UserPassIndex = "0";
        private String UserIsPassIndex = "0";
        public UserPassword2Control()
        {
            InitializeComponent();
        }

        #region 文本框事件
        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            // Emptying this box disables submission whatever the other box holds; filling it
            // enables submission only if the confirm box already has text, so the button lights up
            // on whichever box is filled second.
            if (this.txtUserPass.Text.Length == 0)
            {
                this.lblUserPass.Visible = true;
                this.IsNext = false;
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                this.lblUserPass.Visible = false;
                if (this.txtIsPass.Text.Length > 0)
                {
                    this.IsNext = true;
                    this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }
        private void txtIsPass_TextChanged(object sender, EventArgs e)
        {
            if (this.txtIsPass.Text.Length == 0)
            {
                this.lblIsPass.Visible = true;
                // Mirrors txtUserPass_TextChanged with the two boxes swapped.
                this.IsNext = false;
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                this.lblIsPass.Visible = false;
                if (this.txtUserPass.Text.Length > 0)
                {
                    this.IsNext = true;
                    this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }
        /// <summary>
        /// The label is a placeholder drawn over the text box; clicking it moves focus into the box
        /// and hides the hint.
        /// </summary>
        private void lblUserPass_Click(object sender, EventArgs e)
        {
            this.txtUserPass.Focus();
            this.lblUserPass.Visible = false;
        }
        private void lblIsPass_Click(object sender, EventArgs e)
        {
            this.txtIsPass.Focus();
            this.lblIsPass.Visible = false;
        }
        private void UserPassword2Control_Load(object sender, EventArgs e)
        {
            this.txtUserPass.Focus();
        }
        private void pbUserPass_Click(object sender, EventArgs e)
        {
            // Flips between the two states on each click; a value other than "0" or "1" would
            // match no case and leave the box as it is.
            switch (this.UserPassIndex)
            {
                case "0":
                    this.UserPassIndex = "1";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtUserPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    this.UserPassIndex = "0";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtUserPass.UseSystemPasswordChar = true;
                    break;
            }
        }
        private void pbIsPass_Click(object sender, EventArgs e)
        {
            switch (this.UserIsPassIndex)
            {
                case "0":
                    this.UserIsPassIndex = "1";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtIsPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    this.UserIsPassIndex = "0";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtIsPass.UseSystemPasswordChar = true;
                    break;
            }
        }
        #endregion

        public delegate void PicBoxOk(object sender, EventArgs e);

        private static PicBoxOk picBoxOkHandler;

        /// <summary>
        /// Static, so every instance of the control shares one subscriber list. Add and remove
        /// build a new delegate and swap it in with Interlocked.CompareExchange, retrying when
        /// another thread changed the handler between the read and the swap.
        /// </summary>
        public static event PicBoxOk picBoxOk
        {
            add { PicBoxOk current, updated; do { current = picBoxOkHandler; updated = (PicBoxOk)Delegate.Combine(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<PicBoxOk>(ref picBoxOkHandler, updated, current)); }
            remove { PicBoxOk current, updated; do { current = picBoxOkHandler; updated = (PicBoxOk)Delegate.Remove(current, value); } while ((object)current != (object)System.Threading.Interlocked.CompareExchange<PicBoxOk>(ref picBoxOkHandler, updated, current)); }
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            // IsNext is cleared before any check, so after a failed attempt the button stays
            // inactive until a box changes and its TextChanged handler enables it again.
            if (this.IsNext)
            {
                this.IsNext = false;
                String UserPass = this.txtUserPass.Text;
                String IsPass = this.txtIsPass.Text;
                if (UserPass == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请输入密码！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                if (IsPass == "")
                {
                    FormUserLogin.lblShowMsg.Text = "请确认密码！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
                if (UserPass == IsPass)
                {
                    // Only the value returned by NUserBLL.GetSHA1 is sent; the plain text stays in
                    // the boxes.
                    UserPass = NUserBLL.GetSHA1(UserPass);
                    JObject result = NUserBLL.UpdateUserPassTo(FormUserLogin.userid, UserPass);
                    if (result != null && result["issuccess"].ToString() == "1")
                    {
                        // The reply's message is split on commas and its first four fields go, in
                        // order, to userid, username, userrole and usersrcore; fewer than four
                        // fields would throw IndexOutOfRangeException.
                        String[] strChangePass = result["message"].ToString().Split(',');
                        FormUserLogin.userid = strChangePass[0];
                        FormUserLogin.username = strChangePass[1];
                        FormUserLogin.userrole = strChangePass[2];
                        FormUserLogin.usersrcore = strChangePass[3];
                        // Subscribers are called only after the static user fields are updated, so
                        // they can read the new values.
                        if (picBoxOkHandler != null)
                        {
                            picBoxOkHandler(sender, e);
                        }
                    }
                    else
                    {
                        FormUserLogin.lblShowMsg.Text = "密码修改失败！";
                        FormUserLogin.lblShowMsg.Visible = true;
                        return;
                    }
                }
                else
                {
                    // Both boxes are non-empty here but differ, for example "abc1" and "abc2".
                    FormUserLogin.lblShowMsg.Text = "确认密码不一致！";
                    FormUserLogin.lblShowMsg.Visible = true;
                    return;
                }
            }
        }

    }
}
