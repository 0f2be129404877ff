namespace ZalneRia
{
    partial class UserPageControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.panelContent = new System.Windows.Forms.Panel();
            this.pbChinese6b = new System.Windows.Forms.PictureBox();
            this.pbChinese6a = new System.Windows.Forms.PictureBox();
            this.pbChinese5b = new System.Windows.Forms.PictureBox();
            this.pbChinese5a = new System.Windows.Forms.PictureBox();
            this.pbChinese4b = new System.Windows.Forms.PictureBox();
            this.pbChinese4a = new System.Windows.Forms.PictureBox();
            this.pbChinese3b = new System.Windows.Forms.PictureBox();
            this.pbChinese3a = new System.Windows.Forms.PictureBox();
            this.pbChinese2b = new System.Windows.Forms.PictureBox();
            this.pbChinese2a = new System.Windows.Forms.PictureBox();
            this.pbChinese1b = new System.Windows.Forms.PictureBox();
            this.pbChinese1a = new System.Windows.Forms.PictureBox();
            this.pbshuxue = new System.Windows.Forms.PictureBox();
            this.pbyuwen = new System.Windows.Forms.PictureBox();
            this.panelContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbshuxue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbyuwen)).BeginInit();
            this.SuspendLayout();
            // 
            // panelContent
            // 
            this.panelContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelContent.Controls.Add(this.pbChinese6b);
            this.panelContent.Controls.Add(this.pbChinese6a);
            this.panelContent.Controls.Add(this.pbChinese5b);
            this.panelContent.Controls.Add(this.pbChinese5a);
            this.panelContent.Controls.Add(this.pbChinese4b);
            this.panelContent.Controls.Add(this.pbChinese4a);
            this.panelContent.Controls.Add(this.pbChinese3b);
            this.panelContent.Controls.Add(this.pbChinese3a);
            this.panelContent.Controls.Add(this.pbChinese2b);
            this.panelContent.Controls.Add(this.pbChinese2a);
            this.panelContent.Controls.Add(this.pbChinese1b);
            this.panelContent.Controls.Add(this.pbChinese1a);
            this.panelContent.Location = new System.Drawing.Point(0, 41);
            this.panelContent.Name = "panelContent";
            this.panelContent.Size = new System.Drawing.Size(835, 450);
            this.panelContent.TabIndex = 2;
            this.panelContent.SizeChanged += new System.EventHandler(this.panelContent_SizeChanged);
            this.panelContent.MouseEnter += new System.EventHandler(this.panelContent_MouseEnter);
            // 
            // pbChinese6b
            // 
            this.pbChinese6b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            this.pbChinese6b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6b.Location = new System.Drawing.Point(372, 342);
            this.pbChinese6b.Name = "pbChinese6b";
            this.pbChinese6b.Size = new System.Drawing.Size(346, 108);
            this.pbChinese6b.TabIndex = 23;
            this.pbChinese6b.TabStop = false;
            this.pbChinese6b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6b_MouseClick);
            this.pbChinese6b.MouseEnter += new System.EventHandler(this.pbChinese6b_MouseEnter);
            this.pbChinese6b.MouseLeave += new System.EventHandler(this.pbChinese6b_MouseLeave);
            // 
            // pbChinese6a
            // 
            this.pbChinese6a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
            this.pbChinese6a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese6a.Location = new System.Drawing.Point(548, 228);
            this.pbChinese6a.Name = "pbChinese6a";
            this.pbChinese6a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese6a.TabIndex = 22;
            this.pbChinese6a.TabStop = false;
            this.pbChinese6a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6a_MouseClick);
            this.pbChinese6a.MouseEnter += new System.EventHandler(this.pbChinese6a_MouseEnter);
            this.pbChinese6a.MouseLeave += new System.EventHandler(this.pbChinese6a_MouseLeave);
            // 
            // pbChinese5b
            // 
            this.pbChinese5b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
            this.pbChinese5b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5b.Location = new System.Drawing.Point(372, 228);
            this.pbChinese5b.Name = "pbChinese5b";
            this.pbChinese5b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese5b.TabIndex = 21;
            this.pbChinese5b.TabStop = false;
            this.pbChinese5b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5b_MouseClick);
            this.pbChinese5b.MouseEnter += new System.EventHandler(this.pbChinese5b_MouseEnter);
            this.pbChinese5b.MouseLeave += new System.EventHandler(this.pbChinese5b_MouseLeave);
            // 
            // pbChinese5a
            // 
            this.pbChinese5a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
            this.pbChinese5a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese5a.Location = new System.Drawing.Point(20, 380);
            this.pbChinese5a.Name = "pbChinese5a";
            this.pbChinese5a.Size = new System.Drawing.Size(346, 70);
            this.pbChinese5a.TabIndex = 20;
            this.pbChinese5a.TabStop = false;
            this.pbChinese5a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5a_MouseClick);
            this.pbChinese5a.MouseEnter += new System.EventHandler(this.pbChinese5a_MouseEnter);
            this.pbChinese5a.MouseLeave += new System.EventHandler(this.pbChinese5a_MouseLeave);
            // 
            // pbChinese4b
            // 
            this.pbChinese4b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
            this.pbChinese4b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4b.Location = new System.Drawing.Point(20, 304);
            this.pbChinese4b.Name = "pbChinese4b";
            this.pbChinese4b.Size = new System.Drawing.Size(346, 70);
            this.pbChinese4b.TabIndex = 19;
            this.pbChinese4b.TabStop = false;
            this.pbChinese4b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4b_MouseClick);
            this.pbChinese4b.MouseEnter += new System.EventHandler(this.pbChinese4b_MouseEnter);
            this.pbChinese4b.MouseLeave += new System.EventHandler(this.pbChinese4b_MouseLeave);
            // 
            // pbChinese4a
            // 
            this.pbChinese4a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
            this.pbChinese4a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese4a.Location = new System.Drawing.Point(20, 228);
            this.pbChinese4a.Name = "pbChinese4a";
            this.pbChinese4a.Size = new System.Drawing.Size(346, 70);
            this.pbChinese4a.TabIndex = 18;
            this.pbChinese4a.TabStop = false;
            this.pbChinese4a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4a_MouseClick);
            this.pbChinese4a.MouseEnter += new System.EventHandler(this.pbChinese4a_MouseEnter);
            this.pbChinese4a.MouseLeave += new System.EventHandler(this.pbChinese4a_MouseLeave);
            // 
            // pbChinese3b
            // 
            this.pbChinese3b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
            this.pbChinese3b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3b.Location = new System.Drawing.Point(372, 114);
            this.pbChinese3b.Name = "pbChinese3b";
            this.pbChinese3b.Size = new System.Drawing.Size(346, 108);
            this.pbChinese3b.TabIndex = 17;
            this.pbChinese3b.TabStop = false;
            this.pbChinese3b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3b_MouseClick);
            this.pbChinese3b.MouseEnter += new System.EventHandler(this.pbChinese3b_MouseEnter);
            this.pbChinese3b.MouseLeave += new System.EventHandler(this.pbChinese3b_MouseLeave);
            // 
            // pbChinese3a
            // 
            this.pbChinese3a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
            this.pbChinese3a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese3a.Location = new System.Drawing.Point(196, 114);
            this.pbChinese3a.Name = "pbChinese3a";
            this.pbChinese3a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese3a.TabIndex = 16;
            this.pbChinese3a.TabStop = false;
            this.pbChinese3a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3a_MouseClick);
            this.pbChinese3a.MouseEnter += new System.EventHandler(this.pbChinese3a_MouseEnter);
            this.pbChinese3a.MouseLeave += new System.EventHandler(this.pbChinese3a_MouseLeave);
            // 
            // pbChinese2b
            // 
            this.pbChinese2b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
            this.pbChinese2b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2b.Location = new System.Drawing.Point(20, 114);
            this.pbChinese2b.Name = "pbChinese2b";
            this.pbChinese2b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese2b.TabIndex = 15;
            this.pbChinese2b.TabStop = false;
            this.pbChinese2b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2b_MouseClick);
            this.pbChinese2b.MouseEnter += new System.EventHandler(this.pbChinese2b_MouseEnter);
            this.pbChinese2b.MouseLeave += new System.EventHandler(this.pbChinese2b_MouseLeave);
            // 
            // pbChinese2a
            // 
            this.pbChinese2a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
            this.pbChinese2a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese2a.Location = new System.Drawing.Point(548, 0);
            this.pbChinese2a.Name = "pbChinese2a";
            this.pbChinese2a.Size = new System.Drawing.Size(170, 108);
            this.pbChinese2a.TabIndex = 14;
            this.pbChinese2a.TabStop = false;
            this.pbChinese2a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2a_MouseClick);
            this.pbChinese2a.MouseEnter += new System.EventHandler(this.pbChinese2a_MouseEnter);
            this.pbChinese2a.MouseLeave += new System.EventHandler(this.pbChinese2a_MouseLeave);
            // 
            // pbChinese1b
            // 
            this.pbChinese1b.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
            this.pbChinese1b.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1b.Location = new System.Drawing.Point(372, 0);
            this.pbChinese1b.Name = "pbChinese1b";
            this.pbChinese1b.Size = new System.Drawing.Size(170, 108);
            this.pbChinese1b.TabIndex = 13;
            this.pbChinese1b.TabStop = false;
            this.pbChinese1b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1b_MouseClick);
            this.pbChinese1b.MouseEnter += new System.EventHandler(this.pbChinese1b_MouseEnter);
            this.pbChinese1b.MouseLeave += new System.EventHandler(this.pbChinese1b_MouseLeave);
            // 
            // pbChinese1a
            // 
            this.pbChinese1a.BackColor = System.Drawing.Color.Transparent;
            this.pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
            this.pbChinese1a.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChinese1a.Location = new System.Drawing.Point(20, 0);
            this.pbChinese1a.Name = "pbChinese1a";
            this.pbChinese1a.Size = new System.Drawing.Size(346, 108);
            this.pbChinese1a.TabIndex = 12;
            this.pbChinese1a.TabStop = false;
            this.pbChinese1a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1a_MouseClick);
            this.pbChinese1a.MouseEnter += new System.EventHandler(this.pbChinese1a_MouseEnter);
            this.pbChinese1a.MouseLeave += new System.EventHandler(this.pbChinese1a_MouseLeave);
            // 
            // pbshuxue
            // 
            this.pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;
            this.pbshuxue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbshuxue.Location = new System.Drawing.Point(96, 10);
            this.pbshuxue.Name = "pbshuxue";
            this.pbshuxue.Size = new System.Drawing.Size(50, 23);
            this.pbshuxue.TabIndex = 0;
            this.pbshuxue.TabStop = false;
            this.pbshuxue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbshuxue_MouseClick);
            this.pbshuxue.MouseEnter += new System.EventHandler(this.pbshuxue_MouseEnter);
            this.pbshuxue.MouseLeave += new System.EventHandler(this.pbshuxue_MouseLeave);
            // 
            // pbyuwen
            // 
            this.pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
            this.pbyuwen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbyuwen.Location = new System.Drawing.Point(20, 10);
            this.pbyuwen.Name = "pbyuwen";
            this.pbyuwen.Size = new System.Drawing.Size(50, 23);
            this.pbyuwen.TabIndex = 1;
            this.pbyuwen.TabStop = false;
            this.pbyuwen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbyuwen_MouseClick);
            this.pbyuwen.MouseEnter += new System.EventHandler(this.pbyuwen_MouseEnter);
            this.pbyuwen.MouseLeave += new System.EventHandler(this.pbyuwen_MouseLeave);
            // 
            // UserPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelContent);
            this.Controls.Add(this.pbshuxue);
            this.Controls.Add(this.pbyuwen);
            this.Name = "UserPageControl";
            this.Size = new System.Drawing.Size(835, 517);
            this.Load += new System.EventHandler(this.UserPageControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserPageControl_MouseEnter);
            this.panelContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese6a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese5a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese4a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese3a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese2a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChinese1a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbshuxue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbyuwen)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.PictureBox pbyuwen;
        private System.Windows.Forms.PictureBox pbshuxue;
        private System.Windows.Forms.Panel panelContent;
        private System.Windows.Forms.PictureBox pbChinese6b;
        private System.Windows.Forms.PictureBox pbChinese6a;
        private System.Windows.Forms.PictureBox pbChinese5b;
        private System.Windows.Forms.PictureBox pbChinese5a;
        private System.Windows.Forms.PictureBox pbChinese4b;
        private System.Windows.Forms.PictureBox pbChinese4a;
        private System.Windows.Forms.PictureBox pbChinese3b;
        private System.Windows.Forms.PictureBox pbChinese3a;
        private System.Windows.Forms.PictureBox pbChinese2b;
        private System.Windows.Forms.PictureBox pbChinese2a;
        private System.Windows.Forms.PictureBox pbChinese1b;
        private System.Windows.Forms.PictureBox pbChinese1a;
    }
}
