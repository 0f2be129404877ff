/*
 * Lets the user type a new password twice, compares the two entries and sends the result as the
 * password for FormUserLogin.userid. The TextChanged handlers hide FormSetPassword's message,
 * toggle the placeholder labels, and set IsNext and the confirm image once both boxes hold text.
 * The eye icons switch each box between masked and plain text. pbOK_Click consumes IsNext, checks
 * both entries and sends the NUserBLL.GetSHA1 result to NUserBLL.UpdateUserPassTo. It then copies
 * the returned fields into FormUserLogin and raises the static picBoxOk event.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;

namespace ZalneRia.LoginControl
{
    public partial class UserPassword2ControlTo : UserControl
    {
        /// <summary>
        /// True only while both boxes are non-empty and no confirm click has consumed it since the
        /// last edit.
        /// </summary>
        private bool IsNext;

        /// <summary>
        /// Tracks whether the box shows plain text; each eye click flips it between these two
        /// values.
        /// </summary>
        private string UserPassIndex = "0";//0-隐藏状态；1-显示状态

        private string UserIsPassIndex = "0";//0-隐藏状态；1-显示状态

        public delegate void PicBoxOk(object sender, EventArgs e);

        /// <summary>
        /// Static, so handlers attached through any instance run when any instance completes a
        /// change.
        /// </summary>
        public static event PicBoxOk picBoxOk;


        public UserPassword2ControlTo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入密码-TextChanged事件
        /// </summary>
        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            FormSetPassword.lblMsg.Visible = false;
            // Clearing this box disables confirm. Filling it enables confirm only if the other box
            // has text. Otherwise IsNext keeps its value, which is false because the other box was
            // cleared or a confirm click reset it.
            if (txtUserPass.Text.Length == 0)
            {
                lblUserPass.Visible = true;
                IsNext = false;
                pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                lblUserPass.Visible = false;
                if (txtIsPass.Text.Length > 0)
                {
                    IsNext = true;
                    pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }

        /// <summary>
        /// 确认密码-TextChanged事件
        /// </summary>
        private void txtIsPass_TextChanged(object sender, EventArgs e)
        {
            // Same rule as the first box, with the roles swapped.
            FormSetPassword.lblMsg.Visible = false;
            if (txtIsPass.Text.Length == 0)
            {
                lblIsPass.Visible = true;
                IsNext = false;
                pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
            }
            else
            {
                lblIsPass.Visible = false;
                if (txtUserPass.Text.Length > 0)
                {
                    IsNext = true;
                    pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                }
            }
        }

        /// <summary>
        /// 输入密码-Click事件
        /// </summary>
        private void lblUserPass_Click(object sender, EventArgs e)
        {
            txtUserPass.Focus();
            lblUserPass.Visible = false;
        }

        /// <summary>
        /// 确认密码-Click事件
        /// </summary>
        private void lblIsPass_Click(object sender, EventArgs e)
        {
            txtIsPass.Focus();
            lblIsPass.Visible = false;
        }

        /// <summary>
        /// Load窗体时执行
        /// </summary>
        private void UserPassword2ControlTo_Load(object sender, EventArgs e)
        {
            this.txtUserPass.Focus();
        }

        private void pbUserPass_Click(object sender, EventArgs e)
        {
            // The icon and the masking flip together, so the image always matches whether the text
            // is hidden.
            switch (UserPassIndex)
            {
                case "0":
                    UserPassIndex = "1";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    txtUserPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserPassIndex = "0";
                    pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    txtUserPass.UseSystemPasswordChar = true;
                    break;
            }
        }

        private void pbIsPass_Click(object sender, EventArgs e)
        {
            switch (UserIsPassIndex)
            {
                case "0":
                    UserIsPassIndex = "1";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    txtIsPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    UserIsPassIndex = "0";
                    pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    txtIsPass.UseSystemPasswordChar = true;
                    break;
            }
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            if (IsNext)//是否能进行下一步操作
            {
                // Cleared before validation, so after a mismatch or a failed update, further
                // clicks do nothing until either box is edited again.
                IsNext = false;
                string userPass = this.txtUserPass.Text;
                string userIsPass = this.txtIsPass.Text;
                if (userPass == "")
                {
                    FormSetPassword.lblMsg.Text = "请输入密码！";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                if (userIsPass == "")
                {
                    FormSetPassword.lblMsg.Text = "请确认密码！";
                    FormSetPassword.lblMsg.Visible = true;
                    return;
                }
                // The comparison is exact and case-sensitive; only a matching pair is sent.
                if (userPass == userIsPass)//两次密码输入一致
                {
                    // The value returned by GetSHA1, not the typed text, is what UpdateUserPassTo
                    // receives.
                    userPass = NUserBLL.GetSHA1(userPass);
                   
                    JObject jsonData = NUserBLL.UpdateUserPassTo(FormUserLogin.userid, userPass);
                    if (jsonData != null && jsonData["issuccess"].ToString() == "1")
                    {
                        // A successful reply's message is read as comma-separated values in a
                        // fixed order. For example, "12,name,1,80" sets userid 12, username name,
                        // userrole 1 and usersrcore 80.
                        string[] info = jsonData["message"].ToString().Split(',');
                        FormUserLogin.userid = info[0];
                        FormUserLogin.username = info[1];
                        FormUserLogin.userrole = info[2];
                        FormUserLogin.usersrcore = info[3];

                        // Raised only after the new values are stored, so subscribers see the
                        // updated FormUserLogin fields.
                        if (picBoxOk != null)
                        {
                            picBoxOk(sender, e);
                        }
                    }
                    else
                    {
                        // A null reply, or any issuccess other than 1, ends here.
                        FormSetPassword.lblMsg.Text = "密码修改失败！";
                        FormSetPassword.lblMsg.Visible = true;
                    }
                }
                else
                {
                    FormSetPassword.lblMsg.Text = "确认密码不一致！";
                    FormSetPassword.lblMsg.Visible = true;
                }
            }
        }

    }
}
