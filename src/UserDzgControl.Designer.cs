namespace ZalneRia
{
    partial class UserDzgControl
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
            this.panelWeb = new System.Windows.Forms.Panel();
            this.lblMore = new System.Windows.Forms.Label();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pbDzg3 = new System.Windows.Forms.PictureBox();
            this.pbDzg2 = new System.Windows.Forms.PictureBox();
            this.pbDzg1 = new System.Windows.Forms.PictureBox();
            this.panelWeb.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelWeb
            // 
            this.panelWeb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.panelWeb.BackgroundImage = global::ZalneRia.Properties.Resources.dzgBack;
            this.panelWeb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelWeb.Controls.Add(this.lblMore);
            this.panelWeb.Controls.Add(this.lblTitle3);
            this.panelWeb.Controls.Add(this.lblTitle2);
            this.panelWeb.Controls.Add(this.lblTitle1);
            this.panelWeb.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelWeb.Location = new System.Drawing.Point(0, 49);
            this.panelWeb.Name = "panelWeb";
            this.panelWeb.Size = new System.Drawing.Size(824, 468);
            this.panelWeb.TabIndex = 1;
            this.panelWeb.MouseEnter += new System.EventHandler(this.panelWeb_MouseEnter);
            // 
            // lblMore
            // 
            this.lblMore.AutoSize = true;
            this.lblMore.BackColor = System.Drawing.Color.Transparent;
            this.lblMore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMore.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMore.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
            this.lblMore.Location = new System.Drawing.Point(379, 261);
            this.lblMore.Name = "lblMore";
            this.lblMore.Size = new System.Drawing.Size(66, 21);
            this.lblMore.TabIndex = 3;
            this.lblMore.Text = "更多>>";
            this.lblMore.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblMore_MouseClick);
            this.lblMore.MouseEnter += new System.EventHandler(this.lblTitle_MouseEnter);
            this.lblMore.MouseLeave += new System.EventHandler(this.lblTitle_MouseLeave);
            // 
            // lblTitle3
            // 
            this.lblTitle3.AutoSize = true;
            this.lblTitle3.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
            this.lblTitle3.Location = new System.Drawing.Point(231, 261);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(90, 21);
            this.lblTitle3.TabIndex = 2;
            this.lblTitle3.Text = "爸爸最听话";
            this.lblTitle3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle3_MouseClick);
            this.lblTitle3.MouseEnter += new System.EventHandler(this.lblTitle_MouseEnter);
            this.lblTitle3.MouseLeave += new System.EventHandler(this.lblTitle_MouseLeave);
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
            this.lblTitle2.Location = new System.Drawing.Point(231, 229);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(74, 21);
            this.lblTitle2.TabIndex = 1;
            this.lblTitle2.Text = "乱用成语";
            this.lblTitle2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle2_MouseClick);
            this.lblTitle2.MouseEnter += new System.EventHandler(this.lblTitle_MouseEnter);
            this.lblTitle2.MouseLeave += new System.EventHandler(this.lblTitle_MouseLeave);
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTitle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(137)))), ((int)(((byte)(255)))));
            this.lblTitle1.Location = new System.Drawing.Point(231, 197);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(74, 21);
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.Text = "如此孝心";
            this.lblTitle1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblTitle1_MouseClick);
            this.lblTitle1.MouseEnter += new System.EventHandler(this.lblTitle_MouseEnter);
            this.lblTitle1.MouseLeave += new System.EventHandler(this.lblTitle_MouseLeave);
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.BackgroundImage = global::ZalneRia.Properties.Resources.DzgBg;
            this.panelTop.Controls.Add(this.pbDzg3);
            this.panelTop.Controls.Add(this.pbDzg2);
            this.panelTop.Controls.Add(this.pbDzg1);
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(824, 49);
            this.panelTop.TabIndex = 0;
            this.panelTop.MouseEnter += new System.EventHandler(this.panelTop_MouseEnter);
            // 
            // pbDzg3
            // 
            this.pbDzg3.BackgroundImage = global::ZalneRia.Properties.Resources.dzg3;
            this.pbDzg3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDzg3.Location = new System.Drawing.Point(416, 0);
            this.pbDzg3.Name = "pbDzg3";
            this.pbDzg3.Size = new System.Drawing.Size(190, 48);
            this.pbDzg3.TabIndex = 3;
            this.pbDzg3.TabStop = false;
            this.pbDzg3.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbDzg3_MouseClick);
            this.pbDzg3.MouseEnter += new System.EventHandler(this.pbDzg3_MouseEnter);
            this.pbDzg3.MouseLeave += new System.EventHandler(this.pbDzg3_MouseLeave);
            // 
            // pbDzg2
            // 
            this.pbDzg2.BackgroundImage = global::ZalneRia.Properties.Resources.dzg2;
            this.pbDzg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDzg2.Location = new System.Drawing.Point(207, 0);
            this.pbDzg2.Name = "pbDzg2";
            this.pbDzg2.Size = new System.Drawing.Size(209, 48);
            this.pbDzg2.TabIndex = 2;
            this.pbDzg2.TabStop = false;
            this.pbDzg2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbDzg2_MouseClick);
            this.pbDzg2.MouseEnter += new System.EventHandler(this.pbDzg2_MouseEnter);
            this.pbDzg2.MouseLeave += new System.EventHandler(this.pbDzg2_MouseLeave);
            // 
            // pbDzg1
            // 
            this.pbDzg1.BackgroundImage = global::ZalneRia.Properties.Resources.dzg1;
            this.pbDzg1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDzg1.Location = new System.Drawing.Point(10, 0);
            this.pbDzg1.Name = "pbDzg1";
            this.pbDzg1.Size = new System.Drawing.Size(197, 48);
            this.pbDzg1.TabIndex = 1;
            this.pbDzg1.TabStop = false;
            this.pbDzg1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbDzg1_MouseClick);
            this.pbDzg1.MouseEnter += new System.EventHandler(this.pbDzg1_MouseEnter);
            this.pbDzg1.MouseLeave += new System.EventHandler(this.pbDzg1_MouseLeave);
            // 
            // UserDzgControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(235)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.panelWeb);
            this.Controls.Add(this.panelTop);
            this.Name = "UserDzgControl";
            this.Size = new System.Drawing.Size(824, 517);
            this.MouseEnter += new System.EventHandler(this.UserDzgControl_MouseEnter);
            this.panelWeb.ResumeLayout(false);
            this.panelWeb.PerformLayout();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDzg1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.PictureBox pbDzg3;
        private System.Windows.Forms.PictureBox pbDzg2;
        private System.Windows.Forms.PictureBox pbDzg1;
        private System.Windows.Forms.Panel panelWeb;
        private System.Windows.Forms.Label lblMore;
        private System.Windows.Forms.Label lblTitle3;
        private System.Windows.Forms.Label lblTitle2;
        private System.Windows.Forms.Label lblTitle1;
    }
}
