/*
 * Drives a phone-number registration panel. Requesting a code sends the phone to
 * NUserBLL.GetPhoneCode, keeps the returned id in codeid and starts a one-second countdown on
 * timer1. The register image only acts once an 11-digit phone and a 6-character code are entered
 * and the agreement flag is on. It then calls NUserBLL.InsertUser with phone, code and codeid. On
 * success it copies the account data into FormUserLogin's static fields and raises the static
 * labelNext event. All feedback goes to the shared FormUserLogin.lblShowMsg label.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Properties;

namespace ZalneRia.LoginControl
{
	public class UserRegisterControl : UserControl
	{
		public delegate void LabelLogin(object sender, EventArgs e);

		public delegate void LabelNext(object sender, EventArgs e);

		/// <summary>
		/// Set only by the two TextChanged handlers when both lengths match; cleared on every edit
		/// and on each register click, so a repeated click does nothing until the text changes
		/// again.
		/// </summary>
		private bool IsNext;

		/// <summary>
		/// Holds the message returned by a successful GetPhoneCode call and is passed to
		/// InsertUser; stays "0" until a code request succeeds.
		/// </summary>
		private string codeid = "0";

		/// <summary>
		/// Agreement flag: "1" means agreed, "0" not; the label and the check image both flip it,
		/// and Load resets it to "1".
		/// </summary>
		private string CheckYes = "1";

		/// <summary>
		/// Holds the countdown seconds.
		/// </summary>
		private int SecondsLeft = 60;

		private IContainer components;

		private Label lblLogin;

		private Label lblMsg;

		private PictureBox pbRegister;

		private Label lblZenretro;

		private Panel panelUserCode;

		private Panel panelUserPhone;

		private Label lblSaveLogin;

		private PictureBox pbSaveLogin;

		private Label lblGetCode;

		private Label lblUserCode;

		private TextBox txtUserCode;

		private Label lblUserPhone;

		private TextBox txtUserPhone;

		private Timer timer1;

		/// <summary>
		/// Static, so handlers are shared by every instance and stay attached until removed.
		/// </summary>
		public static event UserRegisterControl.LabelLogin labelLogin;

		public static event UserRegisterControl.LabelNext labelNext;

		public UserRegisterControl()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Recomputes the register state from both boxes and hides any old message. For example, an
		/// 11-digit phone with a 5-character code keeps the "off" image and leaves IsNext false.
		/// </summary>
		private void txtUserPhone_TextChanged(object sender, EventArgs e)
		{
			this.IsNext = false;
			FormUserLogin.lblShowMsg.Visible = false;
			if (this.txtUserPhone.Text.Length == 0)
			{
				this.lblUserPhone.Visible = true;
				this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
			}
			else
			{
				// For any length other than 0 and 11, the placeholder label is hidden and the
				// button stays off.
				if (this.txtUserPhone.Text.Length == 11)
				{
					if (this.txtUserCode.Text.Length == 6)
					{
						this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-on");
						this.IsNext = true;
					}
					else
					{
						this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
					}
				}
				else
				{
					this.lblUserPhone.Visible = false;
					this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
				}
			}
		}

		/// <summary>
		/// Mirror of txtUserPhone_TextChanged with the roles swapped, so editing either box gives
		/// the same result.
		/// </summary>
		private void txtUserCode_TextChanged(object sender, EventArgs e)
		{
			this.IsNext = false;
			FormUserLogin.lblShowMsg.Visible = false;
			if (this.txtUserCode.Text.Length == 0)
			{
				this.lblUserCode.Visible = true;
				this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
			}
			else
			{
				if (this.txtUserCode.Text.Length == 6)
				{
					if (this.txtUserPhone.Text.Length == 11)
					{
						this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-on");
						this.IsNext = true;
					}
					else
					{
						this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
					}
				}
				else
				{
					this.lblUserCode.Visible = false;
					this.pbRegister.BackgroundImage = PlatformDataBLL.GetImageByName("register-off");
				}
			}
		}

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

		/// <summary>
		/// Flips CheckYes between "0" and "1" and swaps the check image; any other value is left as
		/// is. pbSaveLogin_Click repeats this so clicking either the box or its text toggles it.
		/// </summary>
		private void lblSaveLogin_Click(object sender, EventArgs e)
		{
			string checkYes;
			if ((checkYes = this.CheckYes) != null)
			{
				if (!(checkYes == "0"))
				{
					if (!(checkYes == "1"))
					{
						return;
					}
					this.CheckYes = "0";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
				}
				else
				{
					this.CheckYes = "1";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
				}
			}
		}

		private void pbSaveLogin_Click(object sender, EventArgs e)
		{
			string checkYes;
			if ((checkYes = this.CheckYes) != null)
			{
				if (!(checkYes == "0"))
				{
					if (!(checkYes == "1"))
					{
						return;
					}
					this.CheckYes = "0";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-off");
				}
				else
				{
					this.CheckYes = "1";
					this.pbSaveLogin.BackgroundImage = PlatformDataBLL.GetImageByName("sframe-on");
				}
			}
		}

		private void lblLogin_Click(object sender, EventArgs e)
		{
			if (UserRegisterControl.labelLogin != null)
			{
				UserRegisterControl.labelLogin(sender, e);
			}
		}

		/// <summary>
		/// Clears IsNext before doing anything, so a failed or null server reply needs another edit
		/// before the next attempt.
		/// </summary>
		private void pbRegister_Click(object sender, EventArgs e)
		{
			if (this.IsNext)
			{
				this.IsNext = false;
				if (this.CheckYes == "1")
				{
					string phone = this.txtUserPhone.Text;
					string code = this.txtUserCode.Text;
					if (phone == "")
					{
						FormUserLogin.lblShowMsg.Text = "请输入手机号";
						FormUserLogin.lblShowMsg.Visible = true;
					}
					else
					{
						if (code == "")
						{
							FormUserLogin.lblShowMsg.Text = "请输入验证码";
							FormUserLogin.lblShowMsg.Visible = true;
						}
						else
						{
							if (phone != "" && code != "")
							{
								// codeid ties this call to the last successful code request.
								JObject jObject = NUserBLL.InsertUser(phone, code, this.codeid);
								// When the result is null, nothing is shown to the user.
								if (jObject != null)
								{
									// On "1" the message must hold at least four comma-separated
									// fields, read in order as id, name, role and score.
									if (jObject["issuccess"].ToString() == "1")
									{
										UserLoginControl.LoginIndex = "0";
										string[] info = jObject["message"].ToString().Split(',');
										FormUserLogin.userid = info[0];
										FormUserLogin.username = info[1];
										FormUserLogin.userrole = info[2];
										FormUserLogin.usersrcore = info[3];
										if (UserRegisterControl.labelNext != null)
										{
											UserRegisterControl.labelNext(sender, e);
										}
									}
									else
									{
										// On "2" the whole message becomes the user id, and
										// LoginIndex is left unchanged.
										if (jObject["issuccess"].ToString() == "2")
										{
											FormUserLogin.userid = jObject["message"].ToString();
											if (UserRegisterControl.labelNext != null)
											{
												UserRegisterControl.labelNext(sender, e);
											}
										}
										else
										{
											// Any other status shows the server's message text.
											FormUserLogin.lblShowMsg.Text = jObject["message"].ToString();
											FormUserLogin.lblShowMsg.Visible = true;
										}
									}
								}
							}
						}
					}
				}
				else
				{
					FormUserLogin.lblShowMsg.Text = "请同意智乐园学习客户端用户协议";
					FormUserLogin.lblShowMsg.Visible = true;
				}
			}
		}

		private void lblGetCode_Click(object sender, EventArgs e)
		{
			// The caption doubles as the countdown state: timer1_Tick swaps it for the remaining
			// seconds and restores it when done. Until the first tick it still shows the initial
			// text, so the running timer is checked as well.
			if (this.lblGetCode.Text == "获取验证码" && !this.timer1.Enabled)
			{
				string phone = this.txtUserPhone.Text;
				if (phone == "")
				{
					FormUserLogin.lblShowMsg.Text = "手机号码不能为空";
					FormUserLogin.lblShowMsg.Visible = true;
				}
				else
				{
					if (phone.Length < 11)
					{
						FormUserLogin.lblShowMsg.Text = "手机号码错误";
						FormUserLogin.lblShowMsg.Visible = true;
					}
					else
					{
						string pattern = "^\\d{11}$";
						System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(pattern);
						if (regex.IsMatch(phone))
						{
							// The phone has already passed the 11-digit pattern here.
							JObject phoneCode = NUserBLL.GetPhoneCode(phone, "1");
							if (phoneCode != null)
							{
								if (phoneCode["issuccess"].ToString() == "1")
								{
									// The counter is reset before the timer starts, so each
									// request counts down from 60.
									this.SecondsLeft = 60;
									this.timer1.Enabled = true;
									this.codeid = phoneCode["message"].ToString();
								}
								else
								{
									FormUserLogin.lblShowMsg.Text = phoneCode["message"].ToString();
									FormUserLogin.lblShowMsg.Visible = true;
								}
							}
						}
						else
						{
							FormUserLogin.lblShowMsg.Text = "手机号码错误";
							FormUserLogin.lblShowMsg.Visible = true;
						}
					}
				}
			}
			else
			{
				FormUserLogin.lblShowMsg.Text = "验证码已发送";
				FormUserLogin.lblShowMsg.Visible = true;
			}
		}

		/// <summary>
		/// Runs every 1000 ms. Starting from 60, ticks 1 to 59 show 59 down to 1 and tick 60
		/// restores the caption. The label moves right while it shows the shorter number.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			if (this.SecondsLeft > 1)
			{
				this.SecondsLeft--;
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

		/// <summary>
		/// Agreement starts on each time the control loads, matching the "on" image set in
		/// InitializeComponent.
		/// </summary>
		private void UserRegisterControl_Load(object sender, EventArgs e)
		{
			this.CheckYes = "1";
			this.txtUserPhone.Focus();
		}

		/// <summary>
		/// Puts the placeholder back only when the box was left empty.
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
		/// Lets through only digits, backspace and the Ctrl+V character; MaxLength caps the length
		/// at 11.
		/// </summary>
		private void txtUserPhone_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\b' || e.KeyChar == '\u0016')
			{
				e.Handled = false;
			}
			else
			{
				if (e.KeyChar < '0' || e.KeyChar > '9')
				{
					e.Handled = true;
				}
				else
				{
					e.Handled = false;
				}
			}
		}

		/// <summary>
		/// Hands a local HTML path under the startup folder to the shell, which opens it with the
		/// default handler.
		/// </summary>
		private void lblZenretro_Click(object sender, EventArgs e)
		{
			string fileName = Application.StartupPath + "/html/Ad/help.html";
			System.Diagnostics.Process.Start(fileName);
		}

		/// <summary>
		/// Disposes the designer container, which owns timer1.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The placeholder labels sit over their text boxes, timer1 starts
		/// disabled with a 1000 ms interval, and the MaxLength values 11 and 6 match the lengths
		/// the handlers check.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.lblLogin = new Label();
			this.lblMsg = new Label();
			this.lblZenretro = new Label();
			this.lblSaveLogin = new Label();
			this.timer1 = new Timer(this.components);
			this.pbSaveLogin = new PictureBox();
			this.pbRegister = new PictureBox();
			this.panelUserCode = new Panel();
			this.lblGetCode = new Label();
			this.lblUserCode = new Label();
			this.txtUserCode = new TextBox();
			this.panelUserPhone = new Panel();
			this.lblUserPhone = new Label();
			this.txtUserPhone = new TextBox();
			((System.ComponentModel.ISupportInitialize)this.pbSaveLogin).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.pbRegister).BeginInit();
			this.panelUserCode.SuspendLayout();
			this.panelUserPhone.SuspendLayout();
			base.SuspendLayout();
			this.lblLogin.AutoSize = true;
			this.lblLogin.BackColor = Color.Transparent;
			this.lblLogin.Cursor = Cursors.Hand;
			this.lblLogin.Font = new Font("微软雅黑", 10.5f);
			this.lblLogin.ForeColor = Color.FromArgb(26, 178, 253);
			this.lblLogin.Location = new Point(120, 200);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Size = new Size(85, 20);
			this.lblLogin.TabIndex = 13;
			this.lblLogin.Text = "现在登录>>";
			this.lblLogin.Click += new EventHandler(this.lblLogin_Click);
			this.lblMsg.AutoSize = true;
			this.lblMsg.BackColor = Color.Transparent;
			this.lblMsg.Font = new Font("微软雅黑", 10.5f);
			this.lblMsg.ForeColor = Color.FromArgb(73, 73, 73);
			this.lblMsg.Location = new Point(40, 200);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new Size(79, 20);
			this.lblMsg.TabIndex = 12;
			this.lblMsg.Text = "我已有账号";
			this.lblZenretro.AutoSize = true;
			this.lblZenretro.BackColor = Color.Transparent;
			this.lblZenretro.Cursor = Cursors.Hand;
			this.lblZenretro.Font = new Font("微软雅黑", 10.5f);
			this.lblZenretro.ForeColor = Color.FromArgb(26, 178, 253);
			this.lblZenretro.Location = new Point(65, 112);
			this.lblZenretro.Name = "lblZenretro";
			this.lblZenretro.Size = new Size(205, 20);
			this.lblZenretro.TabIndex = 10;
			this.lblZenretro.Text = "《智乐园学习客户端用户协议》";
			this.lblZenretro.Click += new EventHandler(this.lblZenretro_Click);
			this.lblSaveLogin.AutoSize = true;
			this.lblSaveLogin.Cursor = Cursors.Hand;
			this.lblSaveLogin.Font = new Font("微软雅黑", 10.5f);
			this.lblSaveLogin.ForeColor = Color.FromArgb(115, 115, 115);
			this.lblSaveLogin.Location = new Point(15, 111);
			this.lblSaveLogin.Name = "lblSaveLogin";
			this.lblSaveLogin.Size = new Size(51, 20);
			this.lblSaveLogin.TabIndex = 15;
			this.lblSaveLogin.Text = "已同意";
			this.lblSaveLogin.Click += new EventHandler(this.lblSaveLogin_Click);
			this.timer1.Interval = 1000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			this.pbSaveLogin.BackgroundImage = Resources.sframe_on;
			this.pbSaveLogin.Cursor = Cursors.Hand;
			this.pbSaveLogin.Location = new Point(0, 114);
			this.pbSaveLogin.Name = "pbSaveLogin";
			this.pbSaveLogin.Size = new Size(14, 14);
			this.pbSaveLogin.TabIndex = 14;
			this.pbSaveLogin.TabStop = false;
			this.pbSaveLogin.Click += new EventHandler(this.pbSaveLogin_Click);
			this.pbRegister.BackColor = Color.Transparent;
			this.pbRegister.BackgroundImage = Resources.register_off;
			this.pbRegister.Cursor = Cursors.Hand;
			this.pbRegister.Location = new Point(0, 142);
			this.pbRegister.Name = "pbRegister";
			this.pbRegister.Size = new Size(265, 42);
			this.pbRegister.TabIndex = 11;
			this.pbRegister.TabStop = false;
			this.pbRegister.Click += new EventHandler(this.pbRegister_Click);
			this.panelUserCode.BackColor = Color.Transparent;
			this.panelUserCode.BackgroundImage = Resources.kuang;
			this.panelUserCode.Controls.Add(this.lblGetCode);
			this.panelUserCode.Controls.Add(this.lblUserCode);
			this.panelUserCode.Controls.Add(this.txtUserCode);
			this.panelUserCode.Location = new Point(0, 58);
			this.panelUserCode.Name = "panelUserCode";
			this.panelUserCode.Size = new Size(265, 42);
			this.panelUserCode.TabIndex = 8;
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
			this.panelUserPhone.TabIndex = 7;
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
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.lblSaveLogin);
			base.Controls.Add(this.pbSaveLogin);
			base.Controls.Add(this.lblLogin);
			base.Controls.Add(this.lblMsg);
			base.Controls.Add(this.pbRegister);
			base.Controls.Add(this.lblZenretro);
			base.Controls.Add(this.panelUserCode);
			base.Controls.Add(this.panelUserPhone);
			base.Name = "UserRegisterControl";
			base.Size = new Size(265, 240);
			base.Load += new EventHandler(this.UserRegisterControl_Load);
			((System.ComponentModel.ISupportInitialize)this.pbSaveLogin).EndInit();
			((System.ComponentModel.ISupportInitialize)this.pbRegister).EndInit();
			this.panelUserCode.ResumeLayout(false);
			this.panelUserCode.PerformLayout();
			this.panelUserPhone.ResumeLayout(false);
			this.panelUserPhone.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
