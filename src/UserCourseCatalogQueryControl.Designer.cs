namespace ZalneRia
{
    partial class UserCourseCatalogQueryControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblMoney = new System.Windows.Forms.Label();
            this.lblCourseType = new System.Windows.Forms.Label();
            this.lblCourse = new System.Windows.Forms.Label();
            this.lblCourseName = new System.Windows.Forms.Label();
            this.lblCourseTypeName = new System.Windows.Forms.Label();
            this.lblMoneyName = new System.Windows.Forms.Label();
            this.panelTab = new System.Windows.Forms.Panel();
            this.pbCatalog = new System.Windows.Forms.PictureBox();
            this.pbDetailed = new System.Windows.Forms.PictureBox();
            this.lblCourseITypeName = new System.Windows.Forms.Label();
            this.lblCourseIType = new System.Windows.Forms.Label();
            this.pbCourseUrl = new System.Windows.Forms.PictureBox();
            this.lblExit = new System.Windows.Forms.Label();
            this.panelConent = new System.Windows.Forms.Panel();
            this.pbCourse = new System.Windows.Forms.PictureBox();
            this.panelTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCatalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseUrl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMoney
            // 
            this.lblMoney.AutoSize = true;
            this.lblMoney.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblMoney.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblMoney.Location = new System.Drawing.Point(210, 114);
            this.lblMoney.Name = "lblMoney";
            this.lblMoney.Size = new System.Drawing.Size(61, 23);
            this.lblMoney.TabIndex = 7;
            this.lblMoney.Text = "价格：";
            // 
            // lblCourseType
            // 
            this.lblCourseType.AutoSize = true;
            this.lblCourseType.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourseType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCourseType.Location = new System.Drawing.Point(210, 78);
            this.lblCourseType.Name = "lblCourseType";
            this.lblCourseType.Size = new System.Drawing.Size(61, 23);
            this.lblCourseType.TabIndex = 6;
            this.lblCourseType.Text = "版本：";
            // 
            // lblCourse
            // 
            this.lblCourse.AutoSize = true;
            this.lblCourse.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourse.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCourse.Location = new System.Drawing.Point(210, 10);
            this.lblCourse.Name = "lblCourse";
            this.lblCourse.Size = new System.Drawing.Size(61, 23);
            this.lblCourse.TabIndex = 5;
            this.lblCourse.Text = "课程：";
            // 
            // lblCourseName
            // 
            this.lblCourseName.AutoSize = true;
            this.lblCourseName.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourseName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCourseName.Location = new System.Drawing.Point(275, 10);
            this.lblCourseName.Name = "lblCourseName";
            this.lblCourseName.Size = new System.Drawing.Size(129, 23);
            this.lblCourseName.TabIndex = 14;
            this.lblCourseName.Text = "语文一年级上册";
            // 
            // lblCourseTypeName
            // 
            this.lblCourseTypeName.AutoSize = true;
            this.lblCourseTypeName.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourseTypeName.ForeColor = System.Drawing.Color.FromArgb(26, 178, 253);
            this.lblCourseTypeName.Location = new System.Drawing.Point(275, 78);
            this.lblCourseTypeName.Name = "lblCourseTypeName";
            this.lblCourseTypeName.Size = new System.Drawing.Size(61, 23);
            this.lblCourseTypeName.TabIndex = 15;
            this.lblCourseTypeName.Text = "简装版";
            this.lblCourseTypeName.Paint += new System.Windows.Forms.PaintEventHandler(this.lblCourseTypeName_Paint);
            // 
            // lblMoneyName
            // 
            this.lblMoneyName.AutoSize = true;
            this.lblMoneyName.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblMoneyName.ForeColor = System.Drawing.Color.FromArgb(238, 71, 79);
            this.lblMoneyName.Location = new System.Drawing.Point(275, 114);
            this.lblMoneyName.Name = "lblMoneyName";
            this.lblMoneyName.Size = new System.Drawing.Size(54, 23);
            this.lblMoneyName.TabIndex = 17;
            this.lblMoneyName.Text = "198.8";
            // 
            // panelTab
            // 
            this.panelTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTab.BackColor = System.Drawing.Color.FromArgb(245, 242, 242);
            this.panelTab.Controls.Add(this.pbCatalog);
            this.panelTab.Controls.Add(this.pbDetailed);
            this.panelTab.Location = new System.Drawing.Point(20, 222);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(598, 34);
            this.panelTab.TabIndex = 23;
            // 
            // pbCatalog
            // 
            this.pbCatalog.BackColor = System.Drawing.Color.Transparent;
            this.pbCatalog.BackgroundImage = global::ZalneRia.Properties.Resources.mulu_off;
            this.pbCatalog.Location = new System.Drawing.Point(120, 5);
            this.pbCatalog.Name = "pbCatalog";
            this.pbCatalog.Size = new System.Drawing.Size(120, 25);
            this.pbCatalog.TabIndex = 1;
            this.pbCatalog.TabStop = false;
            this.pbCatalog.Click += new System.EventHandler(this.pbCatalog_Click);
            this.pbCatalog.MouseEnter += new System.EventHandler(this.pbCatalog_MouseEnter);
            this.pbCatalog.MouseLeave += new System.EventHandler(this.pbCatalog_MouseLeave);
            // 
            // pbDetailed
            // 
            this.pbDetailed.BackColor = System.Drawing.Color.Transparent;
            this.pbDetailed.BackgroundImage = global::ZalneRia.Properties.Resources.xiangqing_on;
            this.pbDetailed.Location = new System.Drawing.Point(0, 5);
            this.pbDetailed.Name = "pbDetailed";
            this.pbDetailed.Size = new System.Drawing.Size(120, 25);
            this.pbDetailed.TabIndex = 0;
            this.pbDetailed.TabStop = false;
            this.pbDetailed.Click += new System.EventHandler(this.pbDetailed_Click);
            this.pbDetailed.MouseEnter += new System.EventHandler(this.pbDetailed_MouseEnter);
            this.pbDetailed.MouseLeave += new System.EventHandler(this.pbDetailed_MouseLeave);
            // 
            // lblCourseITypeName
            // 
            this.lblCourseITypeName.AutoSize = true;
            this.lblCourseITypeName.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourseITypeName.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCourseITypeName.Location = new System.Drawing.Point(275, 43);
            this.lblCourseITypeName.Name = "lblCourseITypeName";
            this.lblCourseITypeName.Size = new System.Drawing.Size(61, 23);
            this.lblCourseITypeName.TabIndex = 16;
            this.lblCourseITypeName.Text = "人教版";
            // 
            // lblCourseIType
            // 
            this.lblCourseIType.AutoSize = true;
            this.lblCourseIType.Font = new System.Drawing.Font("微软雅黑", 12.05F);
            this.lblCourseIType.ForeColor = System.Drawing.Color.FromArgb(102, 102, 102);
            this.lblCourseIType.Location = new System.Drawing.Point(210, 43);
            this.lblCourseIType.Name = "lblCourseIType";
            this.lblCourseIType.Size = new System.Drawing.Size(61, 23);
            this.lblCourseIType.TabIndex = 4;
            this.lblCourseIType.Text = "年级：";
            // 
            // pbCourseUrl
            // 
            this.pbCourseUrl.BackgroundImage = global::ZalneRia.Properties.Resources.pbCourseUrl;
            this.pbCourseUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCourseUrl.Location = new System.Drawing.Point(212, 166);
            this.pbCourseUrl.Name = "pbCourseUrl";
            this.pbCourseUrl.Size = new System.Drawing.Size(148, 35);
            this.pbCourseUrl.TabIndex = 20;
            this.pbCourseUrl.TabStop = false;
            this.pbCourseUrl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbCourseUrl_MouseClick);
            this.pbCourseUrl.MouseEnter += new System.EventHandler(this.pbCourseUrl_MouseEnter);
            this.pbCourseUrl.MouseLeave += new System.EventHandler(this.pbCourseUrl_MouseLeave);
            // 
            // lblExit
            // 
            this.lblExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = System.Drawing.Color.Transparent;
            this.lblExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblExit.ForeColor = System.Drawing.Color.FromArgb(231, 255, 236);
            this.lblExit.Image = global::ZalneRia.Properties.Resources.goBack;
            this.lblExit.Location = new System.Drawing.Point(534, 175);
            this.lblExit.Name = "lblExit";
            this.lblExit.Padding = new System.Windows.Forms.Padding(13, 7, 13, 7);
            this.lblExit.Size = new System.Drawing.Size(55, 26);
            this.lblExit.TabIndex = 12;
            this.lblExit.Text = "返回";
            this.lblExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblExit_Click);
            this.lblExit.MouseEnter += new System.EventHandler(this.lblExit_MouseEnter);
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);
            // 
            // panelConent
            // 
            this.panelConent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.panelConent.BackColor = System.Drawing.Color.White;
            this.panelConent.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelConent.Location = new System.Drawing.Point(20, 260);
            this.panelConent.Name = "panelConent";
            this.panelConent.Size = new System.Drawing.Size(600, 8000);
            this.panelConent.TabIndex = 5;
            // 
            // pbCourse
            // 
            this.pbCourse.BackColor = System.Drawing.Color.Transparent;
            this.pbCourse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCourse.Location = new System.Drawing.Point(20, 10);
            this.pbCourse.Name = "pbCourse";
            this.pbCourse.Size = new System.Drawing.Size(170, 190);
            this.pbCourse.TabIndex = 1;
            this.pbCourse.TabStop = false;
            // 
            // UserCourseCatalogQueryControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelTab);
            this.Controls.Add(this.lblMoney);
            this.Controls.Add(this.pbCourseUrl);
            this.Controls.Add(this.lblMoneyName);
            this.Controls.Add(this.lblCourseITypeName);
            this.Controls.Add(this.lblCourseTypeName);
            this.Controls.Add(this.lblCourseName);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.panelConent);
            this.Controls.Add(this.lblCourseType);
            this.Controls.Add(this.pbCourse);
            this.Controls.Add(this.lblCourse);
            this.Controls.Add(this.lblCourseIType);
            this.Name = "UserCourseCatalogQueryControl";
            this.Size = new System.Drawing.Size(630, 8260);
            this.Load += new System.EventHandler(this.UserCourseCatalogQueryControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogQueryControl_MouseEnter);
            this.panelTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCatalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourseUrl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCourse)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pbCourse;
        private System.Windows.Forms.Panel panelConent;
        private System.Windows.Forms.Label lblMoney;
        private System.Windows.Forms.Label lblCourseType;
        private System.Windows.Forms.Label lblCourse;
        private System.Windows.Forms.Label lblExit;
        private System.Windows.Forms.Label lblCourseName;
        private System.Windows.Forms.Label lblCourseTypeName;
        private System.Windows.Forms.Label lblMoneyName;
        private System.Windows.Forms.PictureBox pbCourseUrl;
        private System.Windows.Forms.Panel panelTab;
        private System.Windows.Forms.Label lblCourseITypeName;
        private System.Windows.Forms.Label lblCourseIType;
        private System.Windows.Forms.PictureBox pbCatalog;
        private System.Windows.Forms.PictureBox pbDetailed;
    }
}
