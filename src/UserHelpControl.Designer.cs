namespace ZalneRia
{
    partial class UserHelpControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelFormHelp = new System.Windows.Forms.Panel();
            this.wbHelp = new System.Windows.Forms.WebBrowser();
            this.lblExplain = new System.Windows.Forms.Label();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.pbQuestion = new System.Windows.Forms.PictureBox();
            this.pbCourseMake = new System.Windows.Forms.PictureBox();
            this.pbSystemMake = new System.Windows.Forms.PictureBox();
            this.pbOperating = new System.Windows.Forms.PictureBox();
            this.panelFormHelp.SuspendLayout();
            this.panelTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemMake)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOperating)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFormHelp
            // 
            this.panelFormHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelFormHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFormHelp.Controls.Add(this.wbHelp);
            this.panelFormHelp.Location = new System.Drawing.Point(20, 66);
            this.panelFormHelp.Name = "panelFormHelp";
            this.panelFormHelp.Size = new System.Drawing.Size(784, 433);
            this.panelFormHelp.TabIndex = 3;
            this.panelFormHelp.Paint += new System.Windows.Forms.PaintEventHandler(this.panelFormHelp_Paint);
            // 
            // wbHelp
            // 
            this.wbHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbHelp.IsWebBrowserContextMenuEnabled = false;
            this.wbHelp.Location = new System.Drawing.Point(0, 0);
            this.wbHelp.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbHelp.Name = "wbHelp";
            this.wbHelp.ScrollBarsEnabled = false;
            this.wbHelp.Size = new System.Drawing.Size(782, 431);
            this.wbHelp.TabIndex = 0;
            // 
            // lblExplain
            // 
            this.lblExplain.AutoSize = true;
            this.lblExplain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(75)))), ((int)(((byte)(113)))));
            this.lblExplain.Location = new System.Drawing.Point(20, 44);
            this.lblExplain.Name = "lblExplain";
            this.lblExplain.Size = new System.Drawing.Size(53, 12);
            this.lblExplain.TabIndex = 2;
            this.lblExplain.Text = "使用说明";
            // 
            // panelTitle
            // 
            this.panelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTitle.BackColor = System.Drawing.Color.Transparent;
            this.panelTitle.BackgroundImage = global::ZalneRia.Properties.Resources.helpBg;
            this.panelTitle.Controls.Add(this.pbQuestion);
            this.panelTitle.Controls.Add(this.pbCourseMake);
            this.panelTitle.Controls.Add(this.pbSystemMake);
            this.panelTitle.Controls.Add(this.pbOperating);
            this.panelTitle.Location = new System.Drawing.Point(0, 0);
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.Size = new System.Drawing.Size(824, 32);
            this.panelTitle.TabIndex = 2;
            this.panelTitle.MouseEnter += new System.EventHandler(this.panelTitle_MouseEnter);
            // 
            // pbQuestion
            // 
            this.pbQuestion.BackColor = System.Drawing.Color.Transparent;
            this.pbQuestion.BackgroundImage = global::ZalneRia.Properties.Resources.pbQuestion;
            this.pbQuestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbQuestion.Location = new System.Drawing.Point(461, 0);
            this.pbQuestion.Name = "pbQuestion";
            this.pbQuestion.Size = new System.Drawing.Size(152, 31);
            this.pbQuestion.TabIndex = 11;
            this.pbQuestion.TabStop = false;
            this.pbQuestion.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbQuestion_Click);
            this.pbQuestion.MouseEnter += new System.EventHandler(this.pbQuestion_MouseEnter);
            this.pbQuestion.MouseLeave += new System.EventHandler(this.pbQuestion_MouseLeave);
            // 
            // pbCourseMake
            // 
            this.pbCourseMake.BackColor = System.Drawing.Color.Transparent;
            this.pbCourseMake.BackgroundImage = global::ZalneRia.Properties.Resources.pbCourseMake;
            this.pbCourseMake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourseMake.Location = new System.Drawing.Point(307, 0);
            this.pbCourseMake.Name = "pbCourseMake";
            this.pbCourseMake.Size = new System.Drawing.Size(154, 31);
            this.pbCourseMake.TabIndex = 10;
            this.pbCourseMake.TabStop = false;
            this.pbCourseMake.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourseMake_Click);
            this.pbCourseMake.MouseEnter += new System.EventHandler(this.pbCourseMake_MouseEnter);
            this.pbCourseMake.MouseLeave += new System.EventHandler(this.pbCourseMake_MouseLeave);
            // 
            // pbSystemMake
            // 
            this.pbSystemMake.BackColor = System.Drawing.Color.Transparent;
            this.pbSystemMake.BackgroundImage = global::ZalneRia.Properties.Resources.pbSystemMake;
            this.pbSystemMake.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSystemMake.Location = new System.Drawing.Point(153, 0);
            this.pbSystemMake.Name = "pbSystemMake";
            this.pbSystemMake.Size = new System.Drawing.Size(154, 31);
            this.pbSystemMake.TabIndex = 9;
            this.pbSystemMake.TabStop = false;
            this.pbSystemMake.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbSystemMake_Click);
            this.pbSystemMake.MouseEnter += new System.EventHandler(this.pbSystemMake_MouseEnter);
            this.pbSystemMake.MouseLeave += new System.EventHandler(this.pbSystemMake_MouseLeave);
            // 
            // pbOperating
            // 
            this.pbOperating.BackColor = System.Drawing.Color.Transparent;
            this.pbOperating.BackgroundImage = global::ZalneRia.Properties.Resources.pbOperatingEnter;
            this.pbOperating.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOperating.Location = new System.Drawing.Point(0, 0);
            this.pbOperating.Name = "pbOperating";
            this.pbOperating.Size = new System.Drawing.Size(153, 31);
            this.pbOperating.TabIndex = 8;
            this.pbOperating.TabStop = false;
            this.pbOperating.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbOperating_Click);
            this.pbOperating.MouseEnter += new System.EventHandler(this.pbOperating_MouseEnter);
            this.pbOperating.MouseLeave += new System.EventHandler(this.pbOperating_MouseLeave);
            // 
            // UserHelpControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelFormHelp);
            this.Controls.Add(this.lblExplain);
            this.Controls.Add(this.panelTitle);
            this.Name = "UserHelpControl";
            this.Size = new System.Drawing.Size(824, 517);
            this.Load += new System.EventHandler(this.UserHelpControl_Load);
            this.panelFormHelp.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSystemMake)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOperating)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelFormHelp;
        private System.Windows.Forms.Label lblExplain;
        private System.Windows.Forms.Panel panelTitle;
        private System.Windows.Forms.PictureBox pbOperating;
        private System.Windows.Forms.PictureBox pbSystemMake;
        private System.Windows.Forms.PictureBox pbCourseMake;
        private System.Windows.Forms.PictureBox pbQuestion;
        private System.Windows.Forms.WebBrowser wbHelp;
    }
}
