/*
 * A borderless dialog in which the user types a 12-character activation code and sends it to
 * NUserBLL.UpdateActivateno along with FormUserLogin.userid. If the server reports success, the
 * form closes with DialogResult.OK; otherwise a red message label shows the error. The form is
 * dragged by its own surface through the mouse handlers. The picture-box buttons swap their images
 * on hover.
 */
using Newtonsoft.Json.Linq;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
	public class FormActivation:Form
	{
		/// <summary>
		/// Client-area point where the left-button press started; the move and release handlers
		/// shift the form by the cursor's offset from it.
		/// </summary>
		private Point p;

		private IContainer components;

		private PictureBox pbClose;

		private Label lblActivation;

		private Label lblMsg;

		private TextBox txtActivation;

		private PictureBox pbExit;

		private PictureBox pbActivation;

		private Label lblTitleName;

		public FormActivation()
		{
			this.InitializeComponent();
		}

		private void FormActivation_Load(object sender, EventArgs e)
		{
		}

		private void FormActivation_Paint(object sender, PaintEventArgs e)
		{
			// Grey 1-pixel border on the left, right and bottom edges; the top edge has width 0
			// and style None.
			ControlPaint.DrawBorder(e.Graphics, base.ClientRectangle, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.White, 0, ButtonBorderStyle.None, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid);
		}

		private void FormActivation_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.p = e.Location;
			}
		}

		private void FormActivation_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Example: press at (10,10), cursor now at (15,12), so the form moves 5 right and
				// 2 down and stays under the cursor.
				base.Left = base.Left + e.X - this.p.X;
				base.Top = base.Top + e.Y - this.p.Y;
			}
		}

		private void FormActivation_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				base.Left = base.Left + e.X - this.p.X;
				base.Top = base.Top + e.Y - this.p.Y;
			}
		}

		private void lblActivation_Click(object sender, EventArgs e)
		{
			this.lblActivation.Visible = false;
			this.txtActivation.Focus();
		}

		private void txtActivation_TextChanged(object sender, EventArgs e)
		{
			// Clearing the box brings back the hint label, which sits over the text box.
			if (this.txtActivation.Text.Length == 0)
			{
				this.lblActivation.Visible = true;
			}
			else
			{
				// Any typing hides an earlier message and resets its text to the default wording.
				this.lblMsg.Text = "激活码错误，请重新输入";
				this.lblMsg.Visible = false;
				this.lblActivation.Visible = false;
			}
		}

		private void pbClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void pbClose_MouseEnter(object sender, EventArgs e)
		{
			this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-on");
		}

		private void pbClose_MouseLeave(object sender, EventArgs e)
		{
			this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-off");
		}

		private void pbExit_MouseEnter(object sender, EventArgs e)
		{
			this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-on");
		}

		private void pbExit_MouseLeave(object sender, EventArgs e)
		{
			this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-off");
		}

		private void pbActivation_MouseEnter(object sender, EventArgs e)
		{
			this.pbActivation.BackgroundImage = PlatformDataBLL.GetImageByName("bangding-on");
		}

		private void pbActivation_MouseLeave(object sender, EventArgs e)
		{
			this.pbActivation.BackgroundImage = PlatformDataBLL.GetImageByName("bangding-off");
		}

		private void pbExit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void pbActivation_Click(object sender, EventArgs e)
		{
			string uiId = FormUserLogin.userid;
			string ddNo = "xx";
			string code = this.txtActivation.Text.ToString();
			if (code == "")
			{
				this.lblMsg.Text = "请输入激活码";
				this.lblMsg.Visible = true;
				return;
			}
			// The designer caps MaxLength at 12, so any shorter code is rejected here without a
			// server call.
			if (code.Length == 12)
			{
				if (uiId != "")
				{
					JObject jobj = NUserBLL.UpdateActivateno(code, uiId, ddNo);
					// The reply counts as success only when its "issuccess" field is the string
					// "1". Setting DialogResult to OK tells a ShowDialog caller that activation
					// succeeded.
					if (jobj["issuccess"].ToString() == "1")
					{
						base.DialogResult = DialogResult.OK;
						base.Close();
						return;
					}
					this.lblMsg.Text = "激活码错误，请重新输入";
					this.lblMsg.Visible = true;
				}
			}
			else
			{
				this.lblMsg.Text = "激活码错误，请重新输入";
				this.lblMsg.Visible = true;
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

		/// <summary>
		/// The hint label is placed on top of the text box, and every event handler is attached
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			this.pbClose = new System.Windows.Forms.PictureBox();
			this.lblActivation = new System.Windows.Forms.Label();
			this.lblMsg = new System.Windows.Forms.Label();
			this.txtActivation = new System.Windows.Forms.TextBox();
			this.pbExit = new System.Windows.Forms.PictureBox();
			this.pbActivation = new System.Windows.Forms.PictureBox();
			this.lblTitleName = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbActivation)).BeginInit();
			base.SuspendLayout();
			this.pbClose.BackColor = System.Drawing.Color.Transparent;
			this.pbClose.BackgroundImage = ZalneRia.Properties.Resources.close_off;
			this.pbClose.Location = new System.Drawing.Point(345, 1);
			this.pbClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.pbClose.Name = "pbClose";
			this.pbClose.Size = new System.Drawing.Size(30, 30);
			this.pbClose.TabIndex = 8;
			this.pbClose.TabStop = false;
			this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
			this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
			this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
			this.lblActivation.AutoSize = true;
			this.lblActivation.BackColor = System.Drawing.Color.Transparent;
			this.lblActivation.Font = new System.Drawing.Font("微软雅黑", 10.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.lblActivation.ForeColor = System.Drawing.Color.FromArgb(133, 133, 133);
			this.lblActivation.Location = new System.Drawing.Point(50, 102);
			this.lblActivation.Name = "lblActivation";
			this.lblActivation.Size = new System.Drawing.Size(93, 20);
			this.lblActivation.TabIndex = 13;
			this.lblActivation.Text = "请输入激活码";
			this.lblActivation.Click += new System.EventHandler(this.lblActivation_Click);
			this.lblMsg.AutoSize = true;
			this.lblMsg.BackColor = System.Drawing.Color.Transparent;
			this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(250, 72, 98);
			this.lblMsg.Location = new System.Drawing.Point(40, 70);
			this.lblMsg.Name = "lblMsg";
			this.lblMsg.Size = new System.Drawing.Size(140, 17);
			this.lblMsg.TabIndex = 12;
			this.lblMsg.Text = "激活码错误，请重新输入";
			this.lblMsg.Visible = false;
			this.txtActivation.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtActivation.Font = new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
			this.txtActivation.ForeColor = System.Drawing.Color.FromArgb(166, 166, 166);
			this.txtActivation.Location = new System.Drawing.Point(45, 105);
			this.txtActivation.MaxLength = 12;
			this.txtActivation.Name = "txtActivation";
			this.txtActivation.Size = new System.Drawing.Size(284, 19);
			this.txtActivation.TabIndex = 11;
			this.txtActivation.TextChanged += new System.EventHandler(this.txtActivation_TextChanged);
			this.pbExit.BackColor = System.Drawing.Color.Transparent;
			this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.cancel_off;
			this.pbExit.Location = new System.Drawing.Point(55, 150);
			this.pbExit.Name = "pbExit";
			this.pbExit.Size = new System.Drawing.Size(109, 33);
			this.pbExit.TabIndex = 10;
			this.pbExit.TabStop = false;
			this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
			this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
			this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
			this.pbActivation.BackColor = System.Drawing.Color.Transparent;
			this.pbActivation.BackgroundImage = ZalneRia.Properties.Resources.bangding_off;
			this.pbActivation.Location = new System.Drawing.Point(210, 150);
			this.pbActivation.Name = "pbActivation";
			this.pbActivation.Size = new System.Drawing.Size(109, 33);
			this.pbActivation.TabIndex = 9;
			this.pbActivation.TabStop = false;
			this.pbActivation.Click += new System.EventHandler(this.pbActivation_Click);
			this.pbActivation.MouseEnter += new System.EventHandler(this.pbActivation_MouseEnter);
			this.pbActivation.MouseLeave += new System.EventHandler(this.pbActivation_MouseLeave);
			this.lblTitleName.AutoSize = true;
			this.lblTitleName.BackColor = System.Drawing.Color.Transparent;
			this.lblTitleName.Font = new System.Drawing.Font("微软雅黑", 10.5f);
			this.lblTitleName.ForeColor = System.Drawing.Color.FromArgb(133, 133, 133);
			this.lblTitleName.Location = new System.Drawing.Point(25, 45);
			this.lblTitleName.Name = "lblTitleName";
			this.lblTitleName.Size = new System.Drawing.Size(327, 20);
			this.lblTitleName.TabIndex = 14;
			this.lblTitleName.Text = "请输入光盘或U盘内的激活码，绑定课程后即可使用";
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackgroundImage = ZalneRia.Properties.Resources.bindcourseback;
			base.ClientSize = new System.Drawing.Size(376, 196);
			base.Controls.Add(this.lblTitleName);
			base.Controls.Add(this.lblActivation);
			base.Controls.Add(this.lblMsg);
			base.Controls.Add(this.txtActivation);
			base.Controls.Add(this.pbExit);
			base.Controls.Add(this.pbActivation);
			base.Controls.Add(this.pbClose);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			base.Name = "FormActivation";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "激活";
			base.Load += new System.EventHandler(this.FormActivation_Load);
			base.Paint += new System.Windows.Forms.PaintEventHandler(this.FormActivation_Paint);
			base.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormActivation_MouseDown);
			base.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormActivation_MouseMove);
			base.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormActivation_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbActivation)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
