/*
 * Acts as a small settings menu of four picture buttons, each showing its on image while hovered
 * and its off image otherwise. A click closes the menu first, then opens the matching modal
 * dialog. A FormShow message follows when the feedback dialog returns Yes or the password dialog
 * returns OK. Logging out clears the user fields kept statically on FormUserLogin, then raises the
 * static userOut_Click event.
 */
using System;
using System.Windows.Forms;
using ZalneRia.Properties;

namespace ZalneRia
{
    //窗体类
	public partial class FormSetT : Form
	{
		public FormSetT()
		{
			this.InitializeComponent();
		}

		private void FormSet_Load(object sender, EventArgs e)
		{         
		}
		private void pbSet_MouseEnter(object sender, EventArgs e)
		{
			this.pbSet.BackgroundImage = Resources.systemsetting_on;
		}

		private void pbSet_MouseLeave(object sender, EventArgs e)
		{
			this.pbSet.BackgroundImage = Resources.systemsetting_off;
		}

        private void pbFeedback_MouseEnter(object sender, EventArgs e)
        {
			this.pbFeedback.BackgroundImage = Resources.feedback_on;
		}

		private void pbFeedback_MouseLeave(object sender, EventArgs e)
		{
			this.pbFeedback.BackgroundImage = Resources.feedback_off;
		}

        private void pbUpadePass_MouseEnter(object sender, EventArgs e)
        {
			this.pbUpadePass.BackgroundImage = Resources.Change_Password_on;
		}

		private void pbUpadePass_MouseLeave(object sender, EventArgs e)
		{
			this.pbUpadePass.BackgroundImage = Resources.Change_Password_off;
		}

        private void pbColseUser_MouseEnter(object sender, EventArgs e)
        {
			this.pbColseUser.BackgroundImage = Resources.logout_on;
		}

		private void pbColseUser_MouseLeave(object sender, EventArgs e)
		{
			this.pbColseUser.BackgroundImage = Resources.logout_off;
		}

        private void pbSet_Click(object sender, EventArgs e)
        {
			base.Close();
			FormSetUp formSetUp = new FormSetUp();
            formSetUp.ShowDialog();
            // ShowDialog returns once the setup dialog closes, and the form is then disposed.
            formSetUp.Dispose();
		}

        private void pbFeedback_Click(object sender, EventArgs e)
        {
			base.Close();
			FormFeed formFeed = new FormFeed();
			DialogResult dialogResult = formFeed.ShowDialog();
			formFeed.Dispose();
            // Only a Yes result from the feedback form leads to the thanks message.
            if (dialogResult == DialogResult.Yes)
            {
                FormShow formShow = new FormShow("提交成功，感谢您的反馈");
                formShow.ShowDialog();
            }
		}

		private void pbUpadePass_Click(object sender, EventArgs e)
		{
			base.Close();
			FormSetPassword formSetPassword = new FormSetPassword();
            DialogResult dialogResult = formSetPassword.ShowDialog();
            // OK is the result FormSetPassword sets when its second step finishes.
            if (dialogResult == DialogResult.OK)
            {
                FormShow formShow = new FormShow("密码修改成功");
                formShow.ShowDialog();
            }
		}

        //定义事件类型2
        public delegate void UserOut_Click(object sender, MouseEventArgs e);
        //定义事件成员2
        static public event UserOut_Click userOut_Click;
        private void pbColseUser_Click(object sender, MouseEventArgs e)
        {
            this.Close();
            // The fields are cleared before the event fires, so handlers see a logged-out state.
            // The score is reset to "0" rather than left empty.
            FormUserLogin.userid = "";
            FormUserLogin.username = "";
            FormUserLogin.userrole = "";
            FormUserLogin.usersrcore = "0";
            //触发事件2
            if (userOut_Click != null)
            {
                userOut_Click(sender, e);
            }
        }
	}
}
