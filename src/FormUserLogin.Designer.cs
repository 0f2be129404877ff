namespace ZalneRia
{
    partial class FormUserLogin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelLogin = new System.Windows.Forms.Panel();
            this.panelConent = new System.Windows.Forms.Panel();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.panelLogin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLogin
            // 
            this.panelLogin.BackColor = System.Drawing.Color.Transparent;
            this.panelLogin.BackgroundImage = global::ZalneRia.Properties.Resources.loginbg;
            this.panelLogin.Controls.Add(this.panelConent);
            this.panelLogin.Controls.Add(this.pbClose);
            this.panelLogin.Location = new System.Drawing.Point(1, 1);
            this.panelLogin.Name = "panelLogin";
            this.panelLogin.Size = new System.Drawing.Size(376, 450);
            this.panelLogin.TabIndex = 0;
            this.panelLogin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseDown);
            this.panelLogin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseMove);
            this.panelLogin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseUp);
            // 
            // panelConent
            // 
            this.panelConent.BackColor = System.Drawing.Color.Transparent;
            this.panelConent.Location = new System.Drawing.Point(56, 132);
            this.panelConent.Name = "panelConent";
            this.panelConent.Size = new System.Drawing.Size(265, 300);
            this.panelConent.TabIndex = 2;
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::ZalneRia.Properties.Resources.mclose_off;
            this.pbClose.Location = new System.Drawing.Point(340, 5);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(29, 30);
            this.pbClose.TabIndex = 0;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // FormUserLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(191, 191, 191);
            this.ClientSize = new System.Drawing.Size(378, 452);
            this.Controls.Add(this.panelLogin);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormUserLogin";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.FormUserLogin_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUserLogin_FormClosed);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormUserLogin_MouseUp);
            this.panelLogin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panelLogin;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Panel panelConent;
    }
}
