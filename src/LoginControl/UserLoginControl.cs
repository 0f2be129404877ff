/*
 * Hosts the login panel. Two tab images switch a child panel between a username/password form and
 * a phone/code form, and one shared login button submits whichever form is active. The child forms
 * pass their input through static fields and set the static IsNext flag when the button may act.
 * pbLogin_Click reads those fields, calls NUserBLL, copies the returned user fields onto
 * FormUserLogin and raises the static picBoxLogin event on success. Static events pass the
 * register and forgot-password clicks on to any subscriber.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;
using ZalneRia.Properties;

namespace ZalneRia.LoginControl
{
	public class UserLoginControl : UserControl
	{
		public delegate void LabelRegister(object sender, EventArgs e);

		public delegate void LabelPassUp(object sender, EventArgs e);

		public delegate void PicBoxLogin(object sender, EventArgs e);

		/// <summary>
		/// Saved logins, read in Load through UserBLL.GetUserList. pbLogin_Click searches this list
		/// by UserLogin to choose between adding a saved record and updating one. It stays null
		/// until Load runs.
		/// </summary>
		private List<UserLoginModel> list;

		public static event UserLoginControl.LabelRegister labelRegister;

		public static event UserLoginControl.LabelPassUp labelPassUp;

		public static event UserLoginControl.PicBoxLogin picBoxLogin;

		/// <summary>
		/// Active login mode as a string: "0" is username/password and "1" is phone/code. Any other
		/// value makes UpdateLoginIndex and pbLogin_Click do nothing. It is static, so every
		/// instance shares it and it keeps its value when the control is created again.
		/// </summary>
		public static string LoginIndex;

		/// <summary>
		/// Static so that the child forms can hide it on every edit. Each constructor replaces it,
		/// so it refers to the label of the instance created most recently.
		/// </summary>
		public static Label lblShowMsg;

		public static PictureBox pbLogin;

		/// <summary>
		/// UserLoginPassControl sets this to true when both of its text boxes hold text.
		/// pbLogin_Click ignores clicks while it is false and clears it before submitting.
		/// </summary>
		public static bool IsNext;

		private IContainer components;

		private Label lblRegister;

		private Label lblRegisterName;

		private Panel panelUser;

		private PictureBox pbPhone;

		private PictureBox pbUser;

		private UserLoginPassControl userLoginPassControl1;

		/// <summary>
		/// Gives the shared fields non-null values before any instance exists.
		/// </summary>
		static UserLoginControl()
		{
			UserLoginControl.LoginIndex = "0";
			UserLoginControl.lblShowMsg = new Label();
			UserLoginControl.pbLogin = new PictureBox();
			UserLoginControl.IsNext = false;
		}

		public UserLoginControl()
		{
			this.InitializeComponent();
			// Replaces the label and button made by the static constructor with new ones that this
			// instance adds to its own Controls. A later instance replaces them again.
			UserLoginControl.lblShowMsg = new Label();
			UserLoginControl.pbLogin = new PictureBox();
			UserLoginControl.lblShowMsg.AutoSize = true;
			UserLoginControl.lblShowMsg.Font = new System.Drawing.Font("微软雅黑", 9f);
			UserLoginControl.lblShowMsg.ForeColor = System.Drawing.Color.FromArgb(230, 0, 18);
			UserLoginControl.lblShowMsg.Location = new System.Drawing.Point(0, 50);
			UserLoginControl.lblShowMsg.Name = "lblShowMsg";
			UserLoginControl.lblShowMsg.Size = new System.Drawing.Size(56, 17);
			UserLoginControl.lblShowMsg.TabIndex = 16;
			UserLoginControl.lblShowMsg.Text = "网络异常";
			UserLoginControl.lblShowMsg.Visible = false;
			this.Controls.Add(UserLoginControl.lblShowMsg);
			UserLoginControl.pbLogin.BackColor = System.Drawing.Color.Transparent;
			// Starts with the inactive image. The password form swaps in the active image once
			// both of its fields hold text.
			UserLoginControl.pbLogin.BackgroundImage = Resources.login_off;
			UserLoginControl.pbLogin.Location = new System.Drawing.Point(0, 203);
			UserLoginControl.pbLogin.Name = "pbLogin";
			UserLoginControl.pbLogin.Size = new System.Drawing.Size(265, 42);
			UserLoginControl.pbLogin.TabIndex = 13;
			UserLoginControl.pbLogin.TabStop = false;
			UserLoginControl.pbLogin.Cursor = Cursors.Hand;
            // Attached here because pbLogin is created after InitializeComponent has run.
            UserLoginControl.pbLogin.Click += new EventHandler(pbLogin_Click);
            
			this.Controls.Add(UserLoginControl.pbLogin);
		}

		private void pbUser_MouseEnter(object sender, EventArgs e)
		{
			this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
		}

		/// <summary>
		/// On leave, the highlighted image stays only when username mode is active, so hovering
		/// over the inactive tab highlights it just for the moment.
		/// </summary>
		private void pbUser_MouseLeave(object sender, EventArgs e)
		{
			if (UserLoginControl.LoginIndex == "0")
			{
				this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
			}
			else
			{
				this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-off ");
			}
		}

		private void pbPhone_MouseEnter(object sender, EventArgs e)
		{
			this.pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
		}

		private void pbPhone_MouseLeave(object sender, EventArgs e)
		{
			if (UserLoginControl.LoginIndex == "1")
			{
				this.pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
			}
			else
			{
				this.pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-off");
			}
		}

		private void pbUser_Click(object sender, EventArgs e)
		{
			UserLoginControl.LoginIndex = "0";
			this.UpdateLoginIndex();
		}

		private void pbPhone_Click(object sender, EventArgs e)
		{
			UserLoginControl.LoginIndex = "1";
			this.UpdateLoginIndex();
		}

		/// <summary>
		/// Resets the login state on every mode change. It clears IsNext, hides the message, dims
		/// the button and both tabs, then highlights the selected tab and replaces panelUser's
		/// content with a newly built form for that mode. IsNext stays false until the new form's
		/// inputs set it again.
		/// </summary>
		private void UpdateLoginIndex()
		{
			UserLoginControl.IsNext = false;
            lblShowMsg.Visible = false;
            pbLogin.BackgroundImage = PlatformDataBLL.GetImageByName("login-off");
			this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-off ");
			this.pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-off");

			string loginIndex;
			if ((loginIndex = UserLoginControl.LoginIndex) != null)
			{
				if (!(loginIndex == "0"))
				{
					if (!(loginIndex == "1"))
					{
						return;
					}
					this.pbPhone.BackgroundImage = PlatformDataBLL.GetImageByName("phone number log in-on");
					this.panelUser.Controls.Clear();
					UserLoginPhoneControl phoneControl = new UserLoginPhoneControl();
					this.panelUser.Controls.Add(phoneControl);
				}
				else
				{
					this.pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user namelogin-on ");
					this.panelUser.Controls.Clear();
					UserLoginPassControl passControl = new UserLoginPassControl();
					this.panelUser.Controls.Add(passControl);
				}
			}
		}

		private void lblRegister_Click(object sender, EventArgs e)
		{
			if (UserLoginControl.labelRegister != null)
			{
				UserLoginControl.labelRegister(sender, e);
			}
		}

		/// <summary>
		/// Subscribes to the password form's static labelPassUp event, which keeps this control
		/// reachable until Dispose removes the handler.
		/// </summary>
		private void UserLoginControl_Load(object sender, EventArgs e)
		{
			UserLoginPassControl.labelPassUp += new UserLoginPassControl.LabelPassUp(this.UserLoginPassControl_labelPassUp);
			this.list = UserBLL.GetUserList();
		}

		private void UserLoginPassControl_labelPassUp(object sender, EventArgs e)
		{
			if (UserLoginControl.labelPassUp != null)
			{
				UserLoginControl.labelPassUp(sender, e);
			}
		}

		/// <summary>
		/// Submits the active mode. Empty input shows a message and returns. Otherwise the
		/// issuccess code in the reply decides the result: "1" means the message holds
		/// comma-separated id, name, role and score, which are copied to FormUserLogin. Phone mode
		/// also accepts "2", where the message is the user id alone. Any other code shows an error.
		/// A null reply returns without showing anything.
		/// </summary>
		private void pbLogin_Click(object sender, EventArgs e)
		{
			if (!UserLoginControl.IsNext)
			{
				return;
			}
			// Cleared before the request, so clicks that queue up while the request runs are
			// ignored.
			UserLoginControl.IsNext = false;
			string loginIndex;
			if ((loginIndex = UserLoginControl.LoginIndex) != null)
			{
				if (!(loginIndex == "0"))
				{
					if (!(loginIndex == "1"))
					{
						return;
					}
					string phone = UserLoginPhoneControl.phone;
					string code = UserLoginPhoneControl.code;
					if (phone == "")
					{
						UserLoginControl.lblShowMsg.Text = "请输入手机号！";
						UserLoginControl.lblShowMsg.Visible = true;
						return;
					}
					if (code == "")
					{
						UserLoginControl.lblShowMsg.Text = "请输入验证码！";
						UserLoginControl.lblShowMsg.Visible = true;
						return;
					}
					Newtonsoft.Json.Linq.JObject jObject = NUserBLL.UserPhone(phone,code);
					if (jObject != null)
					{
						if (jObject["issuccess"].ToString() == "1")
						{
							// For example, a message of "7,u1,2,100" gives userid "7", username
							// "u1", userrole "2" and usersrcore "100".
							string[] info = jObject["message"].ToString().Split(',');
							FormUserLogin.userid = info[0];
							FormUserLogin.username = info[1];
							FormUserLogin.userrole = info[2];
							FormUserLogin.usersrcore = info[3];
							if (UserLoginControl.picBoxLogin != null)
							{
								UserLoginControl.picBoxLogin(sender, e);
								return;
							}
						}
						else if (jObject["issuccess"].ToString() == "2")
						{
							FormUserLogin.userid = jObject["message"].ToString();
							if (UserLoginControl.picBoxLogin != null)
							{
								UserLoginControl.picBoxLogin(sender, e);
							}
						}
						else
						{
							UserLoginControl.lblShowMsg.Text = "验证码错误，请重新输入";
							UserLoginControl.lblShowMsg.Visible = true;
						}
						return;
					}
				}
				else
				{
					string username = UserLoginPassControl.username;
					// Hashed with NUserBLL.GetSHA1. The hash, not the typed text, is what gets
					// sent and stored in the saved login record.
					string passHash = NUserBLL.GetSHA1(UserLoginPassControl.userpass);
					if (username == "")
					{
						UserLoginControl.lblShowMsg.Text = "请输入用户名！";
						UserLoginControl.lblShowMsg.Visible = true;
						return;
					}
					if (passHash == "")
					{
						UserLoginControl.lblShowMsg.Text = "请输入密码！";
						UserLoginControl.lblShowMsg.Visible = true;
						return;
					}
					var jObject = NUserBLL.UserLogin(username, passHash);
					if (jObject != null)
					{
						if (jObject["issuccess"].ToString() == "1")
						{
							string[] info = jObject["message"].ToString().Split(',');
							FormUserLogin.userid = info[0];
							FormUserLogin.username = info[1];
							FormUserLogin.userrole = info[2];
							FormUserLogin.usersrcore = info[3];
							// Builds the saved-login record, with UserID and UserLogin both set to
							// the typed name. VLogin and LoginType both follow the auto-login
							// choice held in SaveLoginIndex.
							UserLoginModel userLoginModel = new UserLoginModel();
							userLoginModel.UserID = username;
							userLoginModel.UserLogin = username;
							userLoginModel.UserPass = passHash;
							userLoginModel.LoginDate = DateTime.Now;
							if (UserLoginPassControl.SaveLoginIndex == "1")
							{
								userLoginModel.VLogin = "True";
								userLoginModel.LoginType = "True";
							}
							else
							{
								userLoginModel.VLogin = "False";
								userLoginModel.LoginType = "False";
							}
							// Adds a record the first time a name logs in and updates it on later
							// logins, matching on UserLogin. While list is null, every login
							// counts as new.
							bool isNewUser = true;
							if (this.list != null)
							{
								foreach (UserLoginModel current in this.list)
								{
									if (current.UserLogin == userLoginModel.UserLogin)
									{
										isNewUser = false;
										break;
									}
								}
							}
							if (isNewUser)
							{
								UserBLL.AddLoginNameXml(userLoginModel);
							}
							else
							{
								UserBLL.UpdUser(userLoginModel);
							}
							if (UserLoginControl.picBoxLogin != null)
							{
								UserLoginControl.picBoxLogin(sender, e);
							}
						}
						else
						{
							UserLoginControl.lblShowMsg.Text = "用户名或密码不正确！";
							UserLoginControl.lblShowMsg.Visible = true;
						}
						return;
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			if (disposing)
			{
				// Removes the handler that Load added. Delegate removal matches on target and
				// method, so a newly built delegate removes it.
				UserLoginPassControl.labelPassUp -= new UserLoginPassControl.LabelPassUp(this.UserLoginPassControl_labelPassUp);
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblRegister = new Label();
			this.lblRegisterName = new Label();
			this.panelUser = new Panel();
			this.userLoginPassControl1 = new UserLoginPassControl();
			this.pbPhone = new PictureBox();
			this.pbUser = new PictureBox();
			this.panelUser.SuspendLayout();
			((ISupportInitialize)this.pbPhone).BeginInit();
			((ISupportInitialize)this.pbUser).BeginInit();
			this.SuspendLayout();
			// 
			// lblRegister
			// 
			this.lblRegister.AutoSize = true;
			this.lblRegister.BackColor = System.Drawing.Color.Transparent;
			this.lblRegister.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblRegister.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
			this.lblRegister.Location = new System.Drawing.Point(130, 270);
			this.lblRegister.Name = "lblRegister";
			this.lblRegister.Size = new System.Drawing.Size(71, 20);
			this.lblRegister.TabIndex = 15;
			this.lblRegister.Text = "去注册>>";
			this.lblRegister.Click += new EventHandler(this.lblRegister_Click);
			// 
			// lblRegisterName
			// 
			this.lblRegisterName.AutoSize = true;
			this.lblRegisterName.BackColor = System.Drawing.Color.Transparent;
			this.lblRegisterName.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblRegisterName.ForeColor = System.Drawing.Color.FromArgb(115, 115, 115);
			this.lblRegisterName.Location = new System.Drawing.Point(51, 270);
			this.lblRegisterName.Name = "lblRegisterName";
			this.lblRegisterName.Size = new System.Drawing.Size(72, 20);
			this.lblRegisterName.TabIndex = 14;
			this.lblRegisterName.Text = "没有账号?";
			// 
			// panelUser
			// 
			this.panelUser.BackColor = System.Drawing.Color.Transparent;
			this.panelUser.Controls.Add(this.userLoginPassControl1);
			this.panelUser.Location = new System.Drawing.Point(0, 72);
			this.panelUser.Name = "panelUser";
			this.panelUser.Size = new System.Drawing.Size(265, 131);
			this.panelUser.TabIndex = 12;
			// 
			// userLoginPassControl1
			// 
			this.userLoginPassControl1.BackColor = System.Drawing.Color.Transparent;
			this.userLoginPassControl1.Location = new System.Drawing.Point(0, 0);
			this.userLoginPassControl1.Name = "userLoginPassControl1";
			this.userLoginPassControl1.Size = new System.Drawing.Size(265, 131);
			this.userLoginPassControl1.TabIndex = 0;
			// 
			// pbPhone
			// 
			this.pbPhone.BackColor = System.Drawing.Color.Transparent;
			this.pbPhone.BackgroundImage = Resources.phone_number_log_in_off;
			this.pbPhone.Location = new System.Drawing.Point(132, 0);
			this.pbPhone.Name = "pbPhone";
			this.pbPhone.Size = new System.Drawing.Size(132, 34);
			this.pbPhone.TabIndex = 11;
			this.pbPhone.TabStop = false;
			this.pbPhone.Click += new EventHandler(this.pbPhone_Click);
			this.pbPhone.MouseEnter += new EventHandler(this.pbPhone_MouseEnter);
			this.pbPhone.MouseLeave += new EventHandler(this.pbPhone_MouseLeave);
			// 
			// pbUser
			// 
			this.pbUser.BackColor = System.Drawing.Color.Transparent;
			this.pbUser.BackgroundImage = Resources.user_namelogin_on_;
			this.pbUser.Location = new System.Drawing.Point(0, 0);
			this.pbUser.Name = "pbUser";
			this.pbUser.Size = new System.Drawing.Size(132, 34);
			this.pbUser.TabIndex = 10;
			this.pbUser.TabStop = false;
			this.pbUser.Click += new EventHandler(this.pbUser_Click);
			this.pbUser.MouseEnter += new EventHandler(this.pbUser_MouseEnter);
			this.pbUser.MouseLeave += new EventHandler(this.pbUser_MouseLeave);
			// 
			// UserLoginControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.lblRegister);
			this.Controls.Add(this.lblRegisterName);
			this.Controls.Add(this.panelUser);
			this.Controls.Add(this.pbPhone);
			this.Controls.Add(this.pbUser);
			this.Name = "UserLoginControl";
			this.Size = new System.Drawing.Size(265, 300);
			this.Load += new EventHandler(this.UserLoginControl_Load);
			this.panelUser.ResumeLayout(false);
			((ISupportInitialize)this.pbPhone).EndInit();
			((ISupportInitialize)this.pbUser).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
