namespace ZalneRia.LoginControl
{
    partial class UserPassword2ControlTo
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

        private void InitializeComponent()
        {
            this.panelUserPass = new System.Windows.Forms.Panel();
            this.pbUserPass = new System.Windows.Forms.PictureBox();
            this.lblUserPass = new System.Windows.Forms.Label();
            this.txtUserPass = new System.Windows.Forms.TextBox();
            this.panelIsPass = new System.Windows.Forms.Panel();
            this.pbIsPass = new System.Windows.Forms.PictureBox();
            this.lblIsPass = new System.Windows.Forms.Label();
            this.txtIsPass = new System.Windows.Forms.TextBox();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.panelUserPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).BeginInit();
            this.panelIsPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            this.SuspendLayout();
            // 
            // panelUserPass
            // 
            this.panelUserPass.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserPass.Controls.Add(this.pbUserPass);
            this.panelUserPass.Controls.Add(this.lblUserPass);
            this.panelUserPass.Controls.Add(this.txtUserPass);
            this.panelUserPass.Location = new System.Drawing.Point(0, 0);
            this.panelUserPass.Name = "panelUserPass";
            this.panelUserPass.Size = new System.Drawing.Size(265, 42);
            this.panelUserPass.TabIndex = 10;
            // 
            // pbUserPass
            // 
            this.pbUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbUserPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserPass.Location = new System.Drawing.Point(235, 17);
            this.pbUserPass.Name = "pbUserPass";
            this.pbUserPass.Size = new System.Drawing.Size(19, 12);
            this.pbUserPass.TabIndex = 4;
            this.pbUserPass.TabStop = false;
            this.pbUserPass.Click += new System.EventHandler(this.pbUserPass_Click);
            // 
            // lblUserPass
            // 
            this.lblUserPass.AutoSize = true;
            this.lblUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblUserPass.Location = new System.Drawing.Point(18, 13);
            this.lblUserPass.Name = "lblUserPass";
            this.lblUserPass.Size = new System.Drawing.Size(79, 20);
            this.lblUserPass.TabIndex = 3;
            this.lblUserPass.Text = "请输入密码";
            this.lblUserPass.Click += new System.EventHandler(this.lblUserPass_Click);
            // 
            // txtUserPass
            // 
            this.txtUserPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtUserPass.Location = new System.Drawing.Point(17, 13);
            this.txtUserPass.MaxLength = 30;
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new System.Drawing.Size(210, 19);
            this.txtUserPass.TabIndex = 2;
            this.txtUserPass.UseSystemPasswordChar = true;
            this.txtUserPass.TextChanged += new System.EventHandler(this.txtUserPass_TextChanged);
            // 
            // panelIsPass
            // 
            this.panelIsPass.BackColor = System.Drawing.Color.Transparent;
            this.panelIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelIsPass.Controls.Add(this.pbIsPass);
            this.panelIsPass.Controls.Add(this.lblIsPass);
            this.panelIsPass.Controls.Add(this.txtIsPass);
            this.panelIsPass.Location = new System.Drawing.Point(0, 60);
            this.panelIsPass.Name = "panelIsPass";
            this.panelIsPass.Size = new System.Drawing.Size(265, 42);
            this.panelIsPass.TabIndex = 11;
            // 
            // pbIsPass
            // 
            this.pbIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbIsPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIsPass.Location = new System.Drawing.Point(235, 17);
            this.pbIsPass.Name = "pbIsPass";
            this.pbIsPass.Size = new System.Drawing.Size(19, 12);
            this.pbIsPass.TabIndex = 5;
            this.pbIsPass.TabStop = false;
            this.pbIsPass.Click += new System.EventHandler(this.pbIsPass_Click);
            // 
            // lblIsPass
            // 
            this.lblIsPass.AutoSize = true;
            this.lblIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblIsPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.lblIsPass.Location = new System.Drawing.Point(18, 13);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(79, 20);
            this.lblIsPass.TabIndex = 3;
            this.lblIsPass.Text = "请确认密码";
            this.lblIsPass.Click += new System.EventHandler(this.lblIsPass_Click);
            // 
            // txtIsPass
            // 
            this.txtIsPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtIsPass.ForeColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.txtIsPass.Location = new System.Drawing.Point(17, 13);
            this.txtIsPass.MaxLength = 30;
            this.txtIsPass.Name = "txtIsPass";
            this.txtIsPass.Size = new System.Drawing.Size(210, 19);
            this.txtIsPass.TabIndex = 2;
            this.txtIsPass.UseSystemPasswordChar = true;
            this.txtIsPass.TextChanged += new System.EventHandler(this.txtIsPass_TextChanged);
            // 
            // pbOK
            // 
            this.pbOK.BackColor = System.Drawing.Color.Transparent;
            this.pbOK.BackgroundImage = global::ZalneRia.Properties.Resources.confirm_off;
            this.pbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOK.Location = new System.Drawing.Point(0, 120);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(265, 42);
            this.pbOK.TabIndex = 14;
            this.pbOK.TabStop = false;
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // UserPassword2ControlTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.panelIsPass);
            this.Controls.Add(this.panelUserPass);
            this.Name = "UserPassword2Control";
            this.Size = new System.Drawing.Size(265, 220);
            this.Load += new System.EventHandler(this.UserPassword2ControlTo_Load);
            this.panelUserPass.ResumeLayout(false);
            this.panelUserPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).EndInit();
            this.panelIsPass.ResumeLayout(false);
            this.panelIsPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panelUserPass;
        private System.Windows.Forms.Label lblUserPass;
        private System.Windows.Forms.TextBox txtUserPass;
        private System.Windows.Forms.Panel panelIsPass;
        private System.Windows.Forms.Label lblIsPass;
        private System.Windows.Forms.TextBox txtIsPass;
        private System.Windows.Forms.PictureBox pbOK;
        private System.Windows.Forms.PictureBox pbUserPass;
        private System.Windows.Forms.PictureBox pbIsPass;
    }
}
