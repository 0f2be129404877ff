namespace ZalneRia
{
    partial class UserBottomControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.timerBotton = new System.Windows.Forms.Timer(this.components);
            this.lblUpgrade = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblDisk = new System.Windows.Forms.Label();
            this.pbHttp = new System.Windows.Forms.PictureBox();
            this.pbCD = new System.Windows.Forms.PictureBox();
            this.lblOr = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbHttp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCD)).BeginInit();
            this.SuspendLayout();
            // 
            // timerBotton
            // 
            this.timerBotton.Interval = 2000;
            this.timerBotton.Tick += new System.EventHandler(this.timerBotton_Tick);
            // 
            // lblUpgrade
            // 
            this.lblUpgrade.AutoSize = true;
            this.lblUpgrade.BackColor = System.Drawing.Color.Transparent;
            this.lblUpgrade.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUpgrade.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblUpgrade.Location = new System.Drawing.Point(15, 5);
            this.lblUpgrade.Name = "lblUpgrade";
            this.lblUpgrade.Size = new System.Drawing.Size(129, 20);
            this.lblUpgrade.TabIndex = 0;
            this.lblUpgrade.Text = "平台版本：V1.0.0.1";
            this.lblUpgrade.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            this.lblUpgrade.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblUpdate_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblTitle.Location = new System.Drawing.Point(362, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(79, 20);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "当前课程：";
            this.lblTitle.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            // 
            // lblDisk
            // 
            this.lblDisk.AutoSize = true;
            this.lblDisk.BackColor = System.Drawing.Color.Transparent;
            this.lblDisk.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDisk.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblDisk.Location = new System.Drawing.Point(442, 6);
            this.lblDisk.Name = "lblDisk";
            this.lblDisk.Size = new System.Drawing.Size(23, 19);
            this.lblDisk.TabIndex = 1;
            this.lblDisk.Text = "无";
            this.lblDisk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            // 
            // pbHttp
            // 
            this.pbHttp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbHttp.BackColor = System.Drawing.Color.Transparent;
            this.pbHttp.BackgroundImage = ZalneRia.Properties.Resources.no_network;
            this.pbHttp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbHttp.Location = new System.Drawing.Point(910, 7);
            this.pbHttp.Name = "pbHttp";
            this.pbHttp.Size = new System.Drawing.Size(104, 18);
            this.pbHttp.TabIndex = 3;
            this.pbHttp.TabStop = false;
            this.pbHttp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            // 
            // pbCD
            // 
            this.pbCD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbCD.BackColor = System.Drawing.Color.Transparent;
            this.pbCD.BackgroundImage = ZalneRia.Properties.Resources.no_upan;
            this.pbCD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbCD.Location = new System.Drawing.Point(820, 5);
            this.pbCD.Name = "pbCD";
            this.pbCD.Size = new System.Drawing.Size(64, 22);
            this.pbCD.TabIndex = 4;
            this.pbCD.TabStop = false;
            this.pbCD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            // 
            // lblOr
            // 
            this.lblOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOr.AutoSize = true;
            this.lblOr.BackColor = System.Drawing.Color.Transparent;
            this.lblOr.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblOr.ForeColor = System.Drawing.Color.FromArgb(129, 129, 129);
            this.lblOr.Location = new System.Drawing.Point(889, 4);
            this.lblOr.Name = "lblOr";
            this.lblOr.Size = new System.Drawing.Size(13, 20);
            this.lblOr.TabIndex = 5;
            this.lblOr.Text = "|";
            // 
            // UserBottomControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = ZalneRia.Properties.Resources.buttombar;
            this.Controls.Add(this.lblOr);
            this.Controls.Add(this.pbCD);
            this.Controls.Add(this.pbHttp);
            this.Controls.Add(this.lblDisk);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblUpgrade);
            this.DoubleBuffered = true;
            this.Name = "UserBottomControl";
            this.Size = new System.Drawing.Size(1024, 31);
            this.Load += new System.EventHandler(this.UserBottomControl_Load);
            this.SizeChanged += new System.EventHandler(this.UserBottomControl_SizeChanged);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.UserBottomControl_MouseClick);
            this.MouseEnter += new System.EventHandler(this.UserBottomControl_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pbHttp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDisk;
        private System.Windows.Forms.Label lblUpgrade;
        private System.Windows.Forms.Timer timerBotton;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pbHttp;
        private System.Windows.Forms.PictureBox pbCD;
        private System.Windows.Forms.Label lblOr;
    }
}
