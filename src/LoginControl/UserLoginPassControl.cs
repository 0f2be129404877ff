/*
 * Username/password form shown inside UserLoginControl's panel. Each text change copies the box
 * into the static username or userpass field. It sets the parent's IsNext flag and the active
 * login image only when both boxes hold text, and clears them when either box becomes empty.
 * Placeholder labels sit over the boxes and hide on click or input. The eye image toggles password
 * masking, the check image and its label toggle SaveLoginIndex, and the forgot-password label
 * raises the static labelPassUp event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Properties;

namespace ZalneRia.LoginControl
{
	public class UserLoginPassControl : UserControl
	{
		public delegate void LabelPassUp(object sender, EventArgs e);

		/// <summary>
		/// "0" means the password is masked and "1" means it is shown. Load resets it to "0".
		/// </summary>
		private string PassIndex = "0";

		/// <summary>
		/// Auto-login choice: "1" is checked and "0" unchecked. It is static, so UserLoginControl
		/// reads it when saving a login, and it keeps its value across new instances of this form.
		/// </summary>
		public static string SaveLoginIndex = "0";

		/// <summary>
		/// Latest text of the username box, read by UserLoginControl when the login is submitted.
		/// It is static, so it holds the last value written by any instance.
		/// </summary>
		public static string username = "";

		public static string userpass = "";

		public static event UserLoginPassControl.LabelPassUp labelPassUp;

		private IContainer components;

		private TextBox txtPass;

		private Label lblSaveLogin;

		private PictureBox pbSaveLogin;

		private Label lblPassUp;

		private Panel panelPassBack;

		private Label lblPass;

		private PictureBox pbPass;

		private Panel panelNameBack;

		private Label lblUserName;

		private TextBox txtUserName;

		public UserLoginPassControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Hides the shared message on any edit. For example, with "x" already in the password box,
		/// typing the first username character sets IsNext and lights the login button. Deleting
		/// back to empty clears both.
		/// </summary>
		private void txtUserName_TextChanged(object sender, EventArgs e)
		{
			UserLoginControl.lblShowMsg.Visible = false;
			if (this.txtUserName.Text.Length == 0)
			{
				UserLoginControl.IsNext = false;
				UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
				this.lblUserName.Visible = true;
			}
			else
			{
				this.lblUserName.Visible = false;
				if (this.txtPass.Text.Length > 0)
				{
					UserLoginControl.IsNext = true;
					UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
				}
			}
			// Copied on every change, including a change to empty, which pbLogin_Click reports as
			// a missing username.
			UserLoginPassControl.username = this.txtUserName.Text;
		}

		private void txtPass_TextChanged(object sender, EventArgs e)
		{
			UserLoginControl.lblShowMsg.Visible = false;
			if (this.txtPass.Text.Length == 0)
			{
				UserLoginControl.IsNext = false;
				UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
				this.lblPass.Visible = true;
			}
			else
			{
				this.lblPass.Visible = false;
				if (this.txtUserName.Text.Length > 0)
				{
					UserLoginControl.IsNext = true;
					UserLoginControl.pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-on");
				}
			}
			UserLoginPassControl.userpass = this.txtPass.Text;
		}

		/// <summary>
		/// Toggles between masked and shown. A PassIndex other than "0" or "1" leaves everything
		/// unchanged.
		/// </summary>
		private void pbPass_Click(object sender, EventArgs e)
		{
			string passIndex;
			if ((passIndex = this.PassIndex) != null)
			{
				if (!(passIndex == "0"))
				{
					if (!(passIndex == "1"))
					{
						return;
					}
					this.PassIndex = "0";
					this.pbPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
					this.txtPass.UseSystemPasswordChar = true;
				}
				else
				{
					this.PassIndex = "1";
					this.pbPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
					this.txtPass.UseSystemPasswordChar = false;
				}
			}
		}

		private void lblUserName_Click(object sender, EventArgs e)
		{
			this.txtUserName.Focus();
			this.lblUserName.Visible = false;
		}

		private void lblPass_Click(object sender, EventArgs e)
		{
			this.txtPass.Focus();
			this.lblPass.Visible = false;
		}

		/// <summary>
		/// Same toggle as lblSaveLogin_Click, so clicking either the box or its label flips the
		/// choice.
		/// </summary>
		private void pbSaveLogin_Click(object sender, EventArgs e)
		{
			string saveLoginIndex;
			if ((saveLoginIndex = UserLoginPassControl.SaveLoginIndex) != null)
			{
				if (!(saveLoginIndex == "0"))
				{
					if (!(saveLoginIndex == "1"))
					{
						return;
					}
					UserLoginPassControl.SaveLoginIndex = "0";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
				}
				else
				{
					UserLoginPassControl.SaveLoginIndex = "1";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
				}
			}
		}

		private void lblSaveLogin_Click(object sender, EventArgs e)
		{
			string saveLoginIndex;
			if ((saveLoginIndex = UserLoginPassControl.SaveLoginIndex) != null)
			{
				if (!(saveLoginIndex == "0"))
				{
					if (!(saveLoginIndex == "1"))
					{
						return;
					}
					UserLoginPassControl.SaveLoginIndex = "0";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
				}
				else
				{
					UserLoginPassControl.SaveLoginIndex = "1";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
				}
			}
		}

		private void UserLoginPassControl_Load(object sender, EventArgs e)
		{
			this.PassIndex = "0";
			this.txtUserName.Focus();
		}

		/// <summary>
		/// Raised only when it has a subscriber. UserLoginControl forwards it to its own static
		/// labelPassUp event.
		/// </summary>
		private void lblPassUp_Click(object sender, EventArgs e)
		{
			if (UserLoginPassControl.labelPassUp != null)
			{
				UserLoginPassControl.labelPassUp(sender, e);
			}
		}

		/// <summary>
		/// Leaving an empty box clears IsNext and shows the placeholder again, but does not change
		/// the login image.
		/// </summary>
		private void txtUserName_Leave(object sender, EventArgs e)
		{
			if (this.txtUserName.Text == "")
			{
				UserLoginControl.IsNext = false;
				this.lblUserName.Visible = true;
			}
		}

		private void txtPass_Leave(object sender, EventArgs e)
		{
			if (this.txtPass.Text == "")
			{
				UserLoginControl.IsNext = false;
				this.lblPass.Visible = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblSaveLogin = new Label();
			this.lblPassUp = new Label();
			this.pbSaveLogin = new PictureBox();
			this.panelPassBack = new Panel();
			this.lblPass = new Label();
			this.pbPass = new PictureBox();
			this.txtPass = new TextBox();
			this.panelNameBack = new Panel();
			this.lblUserName = new Label();
			this.txtUserName = new TextBox();
			((ISupportInitialize)this.pbSaveLogin).BeginInit();
			this.panelPassBack.SuspendLayout();
			((ISupportInitialize)this.pbPass).BeginInit();
			this.panelNameBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSaveLogin
			// 
			this.lblSaveLogin.AutoSize = true;
			this.lblSaveLogin.Cursor = Cursors.Hand;
			this.lblSaveLogin.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblSaveLogin.ForeColor = System.Drawing.Color.FromArgb(115, 115, 115);
			this.lblSaveLogin.Location = new System.Drawing.Point(15, 105);
			this.lblSaveLogin.Name = "lblSaveLogin";
			this.lblSaveLogin.Size = new System.Drawing.Size(65, 20);
			this.lblSaveLogin.TabIndex = 9;
			this.lblSaveLogin.Text = "自动登录";
			this.lblSaveLogin.Click += new EventHandler(this.lblSaveLogin_Click);
			// 
			// lblPassUp
			// 
			this.lblPassUp.AutoSize = true;
			this.lblPassUp.Cursor = Cursors.Hand;
			this.lblPassUp.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblPassUp.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
			this.lblPassUp.Location = new System.Drawing.Point(198, 105);
			this.lblPassUp.Name = "lblPassUp";
			this.lblPassUp.Size = new System.Drawing.Size(65, 20);
			this.lblPassUp.TabIndex = 7;
			this.lblPassUp.Text = "忘记密码";
			this.lblPassUp.Click += new EventHandler(this.lblPassUp_Click);
			// 
			// pbSaveLogin
			// 
			this.pbSaveLogin.BackgroundImage = Resources.sframe_off;
			this.pbSaveLogin.Cursor = Cursors.Hand;
			this.pbSaveLogin.Location = new System.Drawing.Point(0, 108);
			this.pbSaveLogin.Name = "pbSaveLogin";
			this.pbSaveLogin.Size = new System.Drawing.Size(14, 14);
			this.pbSaveLogin.TabIndex = 8;
			this.pbSaveLogin.TabStop = false;
			this.pbSaveLogin.Click += new EventHandler(this.pbSaveLogin_Click);
			// 
			// panelPassBack
			// 
			this.panelPassBack.BackgroundImage = Resources.kuang;
			this.panelPassBack.Controls.Add(this.lblPass);
			this.panelPassBack.Controls.Add(this.pbPass);
			this.panelPassBack.Controls.Add(this.txtPass);
			this.panelPassBack.Location = new System.Drawing.Point(0, 60);
			this.panelPassBack.Name = "panelPassBack";
			this.panelPassBack.Size = new System.Drawing.Size(265, 42);
			this.panelPassBack.TabIndex = 6;
			// 
			// lblPass
			// 
			this.lblPass.AutoSize = true;
			this.lblPass.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
			this.lblPass.Location = new System.Drawing.Point(18, 13);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(79, 20);
			this.lblPass.TabIndex = 3;
			this.lblPass.Text = "请输入密码";
			this.lblPass.Click += new EventHandler(this.lblPass_Click);
			// 
			// pbPass
			// 
			this.pbPass.BackgroundImage = Resources.eyes_off;
			this.pbPass.Cursor = Cursors.Hand;
			this.pbPass.Location = new System.Drawing.Point(224, 17);
			this.pbPass.Name = "pbPass";
			this.pbPass.Size = new System.Drawing.Size(19, 12);
			this.pbPass.TabIndex = 2;
			this.pbPass.TabStop = false;
			this.pbPass.Click += new EventHandler(this.pbPass_Click);
			// 
			// txtPass
			// 
			this.txtPass.BorderStyle = BorderStyle.None;
			this.txtPass.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.txtPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
			this.txtPass.Location = new System.Drawing.Point(17, 13);
			this.txtPass.MaxLength = 30;
			this.txtPass.Name = "txtPass";
			this.txtPass.Size = new System.Drawing.Size(200, 19);
			this.txtPass.TabIndex = 1;
			this.txtPass.UseSystemPasswordChar = true;
			this.txtPass.TextChanged += new EventHandler(this.txtPass_TextChanged);
			this.txtPass.Leave += new EventHandler(this.txtPass_Leave);
			// 
			// panelNameBack
			// 
			this.panelNameBack.BackgroundImage = Resources.kuang;
			this.panelNameBack.Controls.Add(this.lblUserName);
			this.panelNameBack.Controls.Add(this.txtUserName);
			this.panelNameBack.Location = new System.Drawing.Point(0, 0);
			this.panelNameBack.Name = "panelNameBack";
			this.panelNameBack.Size = new System.Drawing.Size(265, 42);
			this.panelNameBack.TabIndex = 5;
			// 
			// lblUserName
			// 
			this.lblUserName.AutoSize = true;
			this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
			this.lblUserName.Location = new System.Drawing.Point(18, 13);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(149, 20);
			this.lblUserName.TabIndex = 1;
			this.lblUserName.Text = "请输入用户名或手机号";
			this.lblUserName.Click += new EventHandler(this.lblUserName_Click);
			// 
			// txtUserName
			// 
			this.txtUserName.BorderStyle = BorderStyle.None;
			this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
			this.txtUserName.Location = new System.Drawing.Point(17, 13);
			this.txtUserName.MaxLength = 18;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(222, 19);
			this.txtUserName.TabIndex = 0;
			this.txtUserName.TextChanged += new EventHandler(this.txtUserName_TextChanged);
			this.txtUserName.Leave += new EventHandler(this.txtUserName_Leave);
			// 
			// UserLoginPassControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblSaveLogin);
			this.Controls.Add(this.pbSaveLogin);
			this.Controls.Add(this.lblPassUp);
			this.Controls.Add(this.panelPassBack);
			this.Controls.Add(this.panelNameBack);
			this.Name = "UserLoginPassControl";
			this.Size = new System.Drawing.Size(265, 131);
			this.Load += new EventHandler(this.UserLoginPassControl_Load);
			((ISupportInitialize)this.pbSaveLogin).EndInit();
			this.panelPassBack.ResumeLayout(false);
			this.panelPassBack.PerformLayout();
			((ISupportInitialize)this.pbPass).EndInit();
			this.panelNameBack.ResumeLayout(false);
			this.panelNameBack.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
