using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
	public partial class FormSetPassword : Form
	{
        //声明鼠标坐标
        private Point p;
        private IContainer components;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panelSetPass = new System.Windows.Forms.Panel();
            this.userPasswordControlTo1 = new ZalneRia.LoginControl.UserPasswordControlTo();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.panelSetPass.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
            this.pbClose.Location = new System.Drawing.Point(360, 1);
            this.pbClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(29, 30);
            this.pbClose.TabIndex = 2;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // panelSetPass
            // 
            this.panelSetPass.BackColor = System.Drawing.Color.Transparent;
            this.panelSetPass.Controls.Add(this.userPasswordControlTo1);
            this.panelSetPass.Location = new System.Drawing.Point(63, 80);
            this.panelSetPass.Name = "panelSetPass";
            this.panelSetPass.Size = new System.Drawing.Size(265, 220);
            this.panelSetPass.TabIndex = 3;
            // 
            // userPasswordControlTo1
            // 
            this.userPasswordControlTo1.BackColor = System.Drawing.Color.Transparent;
            this.userPasswordControlTo1.Location = new System.Drawing.Point(0, 0);
            this.userPasswordControlTo1.Name = "userPasswordControlTo1";
            this.userPasswordControlTo1.Size = new System.Drawing.Size(265, 220);
            this.userPasswordControlTo1.TabIndex = 0;
            // 
            // FormSetPassword
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.setpassword_bg01;
            this.ClientSize = new System.Drawing.Size(391, 267);
            this.Controls.Add(this.panelSetPass);
            this.Controls.Add(this.pbClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetPassword";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "修改密码";
            this.Load += new System.EventHandler(this.FormSetPassword_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetPassword_FormClosed);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSetPassword_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.panelSetPass.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion

        private PictureBox pbClose;
        private Panel panelSetPass;
        private LoginControl.UserPasswordControlTo userPasswordControlTo1;
    }
}
