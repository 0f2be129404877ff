namespace ZalneRia
{
    partial class FormCourseActivation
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
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.pbActivation = new System.Windows.Forms.PictureBox();
            this.txtActivation = new System.Windows.Forms.TextBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.panelCourse = new System.Windows.Forms.Panel();
            this.lblTitleName = new System.Windows.Forms.Label();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.lblActivation = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.cancel_off;
            this.pbExit.Location = new System.Drawing.Point(55, 360);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(109, 33);
            this.pbExit.TabIndex = 1;
            this.pbExit.TabStop = false;
            this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            // 
            // pbActivation
            // 
            this.pbActivation.BackColor = System.Drawing.Color.Transparent;
            this.pbActivation.BackgroundImage = global::ZalneRia.Properties.Resources.bangding_off;
            this.pbActivation.Location = new System.Drawing.Point(210, 360);
            this.pbActivation.Name = "pbActivation";
            this.pbActivation.Size = new System.Drawing.Size(109, 33);
            this.pbActivation.TabIndex = 0;
            this.pbActivation.TabStop = false;
            this.pbActivation.Click += new System.EventHandler(this.pbActivation_Click);
            this.pbActivation.MouseEnter += new System.EventHandler(this.pbActivation_MouseEnter);
            this.pbActivation.MouseLeave += new System.EventHandler(this.pbActivation_MouseLeave);
            // 
            // txtActivation
            // 
            this.txtActivation.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtActivation.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtActivation.ForeColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.txtActivation.Location = new System.Drawing.Point(48, 315);
            this.txtActivation.MaxLength = 12;
            this.txtActivation.Name = "txtActivation";
            this.txtActivation.Size = new System.Drawing.Size(284, 19);
            this.txtActivation.TabIndex = 3;
            this.txtActivation.TextChanged += new System.EventHandler(this.txtActivation_TextChanged);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(250, 72, 98);
            this.lblMsg.Location = new System.Drawing.Point(45, 280);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(140, 17);
            this.lblMsg.TabIndex = 4;
            this.lblMsg.Text = "激活码错误，请重新输入";
            this.lblMsg.Visible = false;
            // 
            // panelCourse
            // 
            this.panelCourse.Location = new System.Drawing.Point(38, 140);
            this.panelCourse.Name = "panelCourse";
            this.panelCourse.Size = new System.Drawing.Size(300, 132);
            this.panelCourse.TabIndex = 5;
            // 
            // lblTitleName
            // 
            this.lblTitleName.AutoSize = true;
            this.lblTitleName.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblTitleName.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
            this.lblTitleName.Location = new System.Drawing.Point(122, 106);
            this.lblTitleName.Name = "lblTitleName";
            this.lblTitleName.Size = new System.Drawing.Size(107, 20);
            this.lblTitleName.TabIndex = 6;
            this.lblTitleName.Text = "当前读取的课程";
            // 
            // pbClose
            // 
            this.pbClose.BackColor = System.Drawing.Color.Transparent;
            this.pbClose.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
            this.pbClose.Location = new System.Drawing.Point(345, 1);
            this.pbClose.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(30, 30);
            this.pbClose.TabIndex = 7;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            this.pbClose.MouseEnter += new System.EventHandler(this.pbClose_MouseEnter);
            this.pbClose.MouseLeave += new System.EventHandler(this.pbClose_MouseLeave);
            // 
            // lblActivation
            // 
            this.lblActivation.AutoSize = true;
            this.lblActivation.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblActivation.Location = new System.Drawing.Point(51, 315);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new System.Drawing.Size(93, 20);
            this.lblActivation.TabIndex = 8;
            this.lblActivation.Text = "请输入激活码";
            this.lblActivation.Click += new System.EventHandler(this.lblActivation_Click);
            // 
            // FormCourseActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.activationbg;
            this.ClientSize = new System.Drawing.Size(376, 418);
            this.Controls.Add(this.lblActivation);
            this.Controls.Add(this.pbClose);
            this.Controls.Add(this.lblTitleName);
            this.Controls.Add(this.panelCourse);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.txtActivation);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbActivation);
            this.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormCourseActivation";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "课程激活";
            this.Load += new System.EventHandler(this.FormCourseActivation_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormCourseActivation_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormCourseActivation_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormCourseActivation_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormCourseActivation_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActivation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbActivation;
        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.TextBox txtActivation;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Panel panelCourse;
        private System.Windows.Forms.Label lblTitleName;
        private System.Windows.Forms.PictureBox pbClose;
        private System.Windows.Forms.Label lblActivation;
    }
}
