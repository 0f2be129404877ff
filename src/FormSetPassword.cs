/*
 * Runs a two-step password change dialog. The first step control sits in panelSetPass; when it
 * raises its static labelNext event, the panel is cleared and the second step control takes its
 * place. When the second step raises picBoxOk, the dialog ends with DialogResult.OK, which the
 * caller checks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.LoginControl;

namespace ZalneRia
{
	public partial class FormSetPassword : Form
	{
        /// <summary>
        /// The message label of the latest form. Each instance makes its own, so a label disposed
        /// with an earlier form is never added to a new one.
        /// </summary>
        public static Label lblMsg = new Label();
		public FormSetPassword()
		{
			this.InitializeComponent();
            lblMsg = new Label();
            lblMsg.AutoSize = true;
            lblMsg.BackColor = Color.Transparent;
            lblMsg.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            lblMsg.ForeColor = Color.FromArgb(230, 0, 18);
            lblMsg.Location = new Point(61, 49);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new Size(163, 20);
            lblMsg.TabIndex = 4;
            lblMsg.Text = "验证码错误，请重新输入";
            lblMsg.Visible = false;
            // The label starts hidden and is added to the form itself, not to panelSetPass, so
            // clearing the panel between steps leaves it in place.
            this.Controls.Add(lblMsg);
		}

		private void pbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void pbClose_MouseEnter(object sender, EventArgs e)
		{
			this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-on");
		}

		private void pbClose_MouseLeave(object sender, EventArgs e)
		{
			this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-off");
		}

		private void FormSetPassword_Paint(object sender, PaintEventArgs e)
		{
            // Draws a 1 px gray line on the left, right and bottom edges. The top width is zero,
            // so no top line is drawn.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.White, 0, ButtonBorderStyle.None, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid);
		}

		private void FormSetPassword_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
                p = e.Location;
			}
		}

		private void FormSetPassword_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Left = Left + e.X - p.X;
				Top = Top + e.Y - p.Y;
			}
		}

		private void FormSetPassword_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Left = Left + e.X - p.X;
				Top = Top + e.Y - p.Y;
			}
		}

		private void FormSetPassword_Load(object sender, EventArgs e)
		{
            // The step events are static on the control types, so they are attached here when the
            // form loads, and detached when it closes.
            UserPasswordControlTo.labelNext += UserPasswordControlTo_labelNext;
            UserPassword2ControlTo.picBoxOk += UserPassword2ControlTo_picBoxOk;
		}
		private void FormSetPassword_FormClosed(object sender, FormClosedEventArgs e)
		{
            // Without detaching, the static events would keep this closed form alive and still
            // call its handlers when a later form's step controls fire.
            UserPasswordControlTo.labelNext -= UserPasswordControlTo_labelNext;
            UserPassword2ControlTo.picBoxOk -= UserPassword2ControlTo_picBoxOk;
		}
        private void UserPassword2ControlTo_picBoxOk(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog ends the modal loop, so the
            // caller receives OK.
            DialogResult = DialogResult.OK;
            this.Visible = false;
        }
		private void UserPasswordControlTo_labelNext(object sender, EventArgs e)
		{
            // Clearing the panel removes the first step control before a fresh
            // UserPassword2ControlTo is added at the same position.
            panelSetPass.Controls.Clear();
            UserPassword2ControlTo u2c = new UserPassword2ControlTo();
            panelSetPass.Controls.Add(u2c);
		}
	}
}
