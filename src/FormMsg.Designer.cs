namespace ZalneRia
{
    partial class FormMsg
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pblogin = new System.Windows.Forms.PictureBox();
            this.pbreg = new System.Windows.Forms.PictureBox();
            this.pbcheck = new System.Windows.Forms.PictureBox();
            this.pbExit = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pblogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbreg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            this.SuspendLayout();
            // 
            // pblogin
            // 
            this.pblogin.BackColor = System.Drawing.Color.Transparent;
            this.pblogin.BackgroundImage = global::ZalneRia.Properties.Resources.bj2login;
            this.pblogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pblogin.Location = new System.Drawing.Point(222, 325);
            this.pblogin.Name = "pblogin";
            this.pblogin.Size = new System.Drawing.Size(138, 48);
            this.pblogin.TabIndex = 0;
            this.pblogin.TabStop = false;
            this.pblogin.MouseLeave += new System.EventHandler(this.pblogin_MouseLeave);
            this.pblogin.Click += new System.EventHandler(this.pblogin_Click);
            this.pblogin.MouseEnter += new System.EventHandler(this.pblogin_MouseEnter);
            // 
            // pbreg
            // 
            this.pbreg.BackColor = System.Drawing.Color.Transparent;
            this.pbreg.BackgroundImage = global::ZalneRia.Properties.Resources.bj2reg;
            this.pbreg.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbreg.Location = new System.Drawing.Point(380, 325);
            this.pbreg.Name = "pbreg";
            this.pbreg.Size = new System.Drawing.Size(138, 48);
            this.pbreg.TabIndex = 1;
            this.pbreg.TabStop = false;
            this.pbreg.MouseLeave += new System.EventHandler(this.pbreg_MouseLeave);
            this.pbreg.Click += new System.EventHandler(this.pbreg_Click);
            this.pbreg.MouseEnter += new System.EventHandler(this.pbreg_MouseEnter);
            // 
            // pbcheck
            // 
            this.pbcheck.BackColor = System.Drawing.Color.Transparent;
            this.pbcheck.BackgroundImage = global::ZalneRia.Properties.Resources.checkno;
            this.pbcheck.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbcheck.Location = new System.Drawing.Point(15, 345);
            this.pbcheck.Name = "pbcheck";
            this.pbcheck.Size = new System.Drawing.Size(18, 18);
            this.pbcheck.TabIndex = 5;
            this.pbcheck.TabStop = false;
            this.pbcheck.Click += new System.EventHandler(this.pbcheck_Click);
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.bjexit;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(645, 20);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(23, 22);
            this.pbExit.TabIndex = 6;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            // 
            // FormMsg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.bj2;
            this.ClientSize = new System.Drawing.Size(690, 408);
            this.Controls.Add(this.pbExit);
            this.Controls.Add(this.pbcheck);
            this.Controls.Add(this.pbreg);
            this.Controls.Add(this.pblogin);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormMsg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormMsg";
            this.Load += new System.EventHandler(this.FormMsg_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormMsg_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMsg_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormMsg_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pblogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbreg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbcheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pblogin;
        private System.Windows.Forms.PictureBox pbreg;
        private System.Windows.Forms.PictureBox pbcheck;
        private System.Windows.Forms.PictureBox pbExit;
    }
}
