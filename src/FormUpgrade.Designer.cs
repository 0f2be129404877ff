namespace ZalneRia
{
    partial class FormUpgrade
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUpgrade));
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.lblV1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Label();
            this.btnNo = new System.Windows.Forms.Label();
            this.lblV2 = new System.Windows.Forms.Label();
            this.panelVersion = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            this.panelVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.fExit;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(405, 9);
            this.pbExit.Margin = new System.Windows.Forms.Padding(0);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(27, 27);
            this.pbExit.TabIndex = 3;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.BackColor = System.Drawing.Color.Transparent;
            this.lblV1.Font = new System.Drawing.Font("宋体", 9F);
            this.lblV1.ForeColor = System.Drawing.Color.White;
            this.lblV1.Location = new System.Drawing.Point(79, 118);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(65, 12);
            this.lblV1.TabIndex = 4;
            this.lblV1.Text = "当前版本：";
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Image = global::ZalneRia.Properties.Resources.update;
            this.btnOK.Location = new System.Drawing.Point(133, 232);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(14, 6, 14, 6);
            this.btnOK.Size = new System.Drawing.Size(81, 24);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "立即更新";
            this.btnOK.MouseLeave += new System.EventHandler(this.btnOK_MouseLeave);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.MouseEnter += new System.EventHandler(this.btnOK_MouseEnter);
            // 
            // btnNo
            // 
            this.btnNo.BackColor = System.Drawing.Color.Transparent;
            this.btnNo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnNo.ForeColor = System.Drawing.Color.White;
            this.btnNo.Image = global::ZalneRia.Properties.Resources.update;
            this.btnNo.Location = new System.Drawing.Point(231, 232);
            this.btnNo.Name = "btnNo";
            this.btnNo.Padding = new System.Windows.Forms.Padding(25, 6, 25, 6);
            this.btnNo.Size = new System.Drawing.Size(81, 24);
            this.btnNo.TabIndex = 6;
            this.btnNo.Text = " 否";
            this.btnNo.MouseLeave += new System.EventHandler(this.btnNo_MouseLeave);
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            this.btnNo.MouseEnter += new System.EventHandler(this.btnNo_MouseEnter);
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.BackColor = System.Drawing.Color.Transparent;
            this.lblV2.Font = new System.Drawing.Font("宋体", 9F);
            this.lblV2.ForeColor = System.Drawing.Color.White;
            this.lblV2.Location = new System.Drawing.Point(79, 138);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(65, 12);
            this.lblV2.TabIndex = 7;
            this.lblV2.Text = "最新版本：";
            // 
            // panelVersion
            // 
            this.panelVersion.BackColor = System.Drawing.Color.White;
            this.panelVersion.Controls.Add(this.label4);
            this.panelVersion.Controls.Add(this.label3);
            this.panelVersion.Controls.Add(this.label2);
            this.panelVersion.Controls.Add(this.label1);
            this.panelVersion.Location = new System.Drawing.Point(79, 156);
            this.panelVersion.Name = "panelVersion";
            this.panelVersion.Size = new System.Drawing.Size(293, 70);
            this.panelVersion.TabIndex = 10;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.label4.Location = new System.Drawing.Point(10, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "3.软件管家“软件体验";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.label3.Location = new System.Drawing.Point(10, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "2.电脑转家新增民间方案";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.label2.Location = new System.Drawing.Point(10, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "1.集合手机防盗";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(85, 85, 85);
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "版本说明：";
            // 
            // FormUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.formUpgradeBack;
            this.ClientSize = new System.Drawing.Size(450, 338);
            this.Controls.Add(this.panelVersion);
            this.Controls.Add(this.lblV2);
            this.Controls.Add(this.btnNo);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblV1);
            this.Controls.Add(this.pbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormUpgrade";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "平台升级";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.FormUpgrade_Load);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormUpgrade_MouseUp);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormUpgrade_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormUpgrade_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            this.panelVersion.ResumeLayout(false);
            this.panelVersion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.Label lblV1;
        private System.Windows.Forms.Label btnOK;
        private System.Windows.Forms.Label btnNo;
        private System.Windows.Forms.Label lblV2;
        private System.Windows.Forms.Panel panelVersion;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
    }
}
