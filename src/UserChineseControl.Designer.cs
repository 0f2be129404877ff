namespace ZalneRia
{
	partial class UserChineseControl
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pbChinese1a;
		private System.Windows.Forms.PictureBox pbChinese1b;
		private System.Windows.Forms.PictureBox pbChinese2a;
		private System.Windows.Forms.PictureBox pbChinese2b;
		private System.Windows.Forms.PictureBox pbChinese3a;
		private System.Windows.Forms.PictureBox pbChinese3b;
		private System.Windows.Forms.PictureBox pbChinese4a;
		private System.Windows.Forms.PictureBox pbChinese4b;
		private System.Windows.Forms.PictureBox pbChinese5a;
		private System.Windows.Forms.PictureBox pbChinese5b;
		private System.Windows.Forms.PictureBox pbChinese6a;
		private System.Windows.Forms.PictureBox pbChinese6b;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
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
			this.SuspendLayout();
			// 
			// pbChinese6b
			// 
			this.pbChinese6b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
			this.pbChinese6b.Location = new System.Drawing.Point(352, 342);
			this.pbChinese6b.Name = "pbChinese6b";
			this.pbChinese6b.Size = new System.Drawing.Size(346, 108);
			this.pbChinese6b.TabIndex = 11;
			this.pbChinese6b.TabStop = false;
			this.pbChinese6b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6b_MouseClick);
			this.pbChinese6b.MouseEnter += new System.EventHandler(this.pbChinese6b_MouseEnter);
			this.pbChinese6b.MouseLeave += new System.EventHandler(this.pbChinese6b_MouseLeave);
			// 
			// pbChinese6a
			// 
			this.pbChinese6a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
			this.pbChinese6a.Location = new System.Drawing.Point(528, 228);
			this.pbChinese6a.Name = "pbChinese6a";
			this.pbChinese6a.Size = new System.Drawing.Size(170, 108);
			this.pbChinese6a.TabIndex = 10;
			this.pbChinese6a.TabStop = false;
			this.pbChinese6a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese6a_MouseClick);
			this.pbChinese6a.MouseEnter += new System.EventHandler(this.pbChinese6a_MouseEnter);
			this.pbChinese6a.MouseLeave += new System.EventHandler(this.pbChinese6a_MouseLeave);
			// 
			// pbChinese5b
			// 
			this.pbChinese5b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
			this.pbChinese5b.Location = new System.Drawing.Point(352, 228);
			this.pbChinese5b.Name = "pbChinese5b";
			this.pbChinese5b.Size = new System.Drawing.Size(170, 108);
			this.pbChinese5b.TabIndex = 9;
			this.pbChinese5b.TabStop = false;
			this.pbChinese5b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5b_MouseClick);
			this.pbChinese5b.MouseEnter += new System.EventHandler(this.pbChinese5b_MouseEnter);
			this.pbChinese5b.MouseLeave += new System.EventHandler(this.pbChinese5b_MouseLeave);
			// 
			// pbChinese5a
			// 
			this.pbChinese5a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
			this.pbChinese5a.Location = new System.Drawing.Point(0, 380);
			this.pbChinese5a.Name = "pbChinese5a";
			this.pbChinese5a.Size = new System.Drawing.Size(346, 70);
			this.pbChinese5a.TabIndex = 8;
			this.pbChinese5a.TabStop = false;
			this.pbChinese5a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese5a_MouseClick);
			this.pbChinese5a.MouseEnter += new System.EventHandler(this.pbChinese5a_MouseEnter);
			this.pbChinese5a.MouseLeave += new System.EventHandler(this.pbChinese5a_MouseLeave);
			// 
			// pbChinese4b
			// 
			this.pbChinese4b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
			this.pbChinese4b.Location = new System.Drawing.Point(0, 304);
			this.pbChinese4b.Name = "pbChinese4b";
			this.pbChinese4b.Size = new System.Drawing.Size(346, 70);
			this.pbChinese4b.TabIndex = 7;
			this.pbChinese4b.TabStop = false;
			this.pbChinese4b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4b_MouseClick);
			this.pbChinese4b.MouseEnter += new System.EventHandler(this.pbChinese4b_MouseEnter);
			this.pbChinese4b.MouseLeave += new System.EventHandler(this.pbChinese4b_MouseLeave);
			// 
			// pbChinese4a
			// 
			this.pbChinese4a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
			this.pbChinese4a.Location = new System.Drawing.Point(0, 228);
			this.pbChinese4a.Name = "pbChinese4a";
			this.pbChinese4a.Size = new System.Drawing.Size(346, 70);
			this.pbChinese4a.TabIndex = 6;
			this.pbChinese4a.TabStop = false;
			this.pbChinese4a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese4a_MouseClick);
			this.pbChinese4a.MouseEnter += new System.EventHandler(this.pbChinese4a_MouseEnter);
			this.pbChinese4a.MouseLeave += new System.EventHandler(this.pbChinese4a_MouseLeave);
			// 
			// pbChinese3b
			// 
			this.pbChinese3b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
			this.pbChinese3b.Location = new System.Drawing.Point(352, 114);
			this.pbChinese3b.Name = "pbChinese3b";
			this.pbChinese3b.Size = new System.Drawing.Size(346, 108);
			this.pbChinese3b.TabIndex = 5;
			this.pbChinese3b.TabStop = false;
			this.pbChinese3b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3b_MouseClick);
			this.pbChinese3b.MouseEnter += new System.EventHandler(this.pbChinese3b_MouseEnter);
			this.pbChinese3b.MouseLeave += new System.EventHandler(this.pbChinese3b_MouseLeave);
			// 
			// pbChinese3a
			// 
			this.pbChinese3a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
			this.pbChinese3a.Location = new System.Drawing.Point(176, 114);
			this.pbChinese3a.Name = "pbChinese3a";
			this.pbChinese3a.Size = new System.Drawing.Size(170, 108);
			this.pbChinese3a.TabIndex = 4;
			this.pbChinese3a.TabStop = false;
			this.pbChinese3a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese3a_MouseClick);
			this.pbChinese3a.MouseEnter += new System.EventHandler(this.pbChinese3a_MouseEnter);
			this.pbChinese3a.MouseLeave += new System.EventHandler(this.pbChinese3a_MouseLeave);
			// 
			// pbChinese2b
			// 
			this.pbChinese2b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
			this.pbChinese2b.Location = new System.Drawing.Point(0, 114);
			this.pbChinese2b.Name = "pbChinese2b";
			this.pbChinese2b.Size = new System.Drawing.Size(170, 108);
			this.pbChinese2b.TabIndex = 3;
			this.pbChinese2b.TabStop = false;
			this.pbChinese2b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2b_MouseClick);
			this.pbChinese2b.MouseEnter += new System.EventHandler(this.pbChinese2b_MouseEnter);
			this.pbChinese2b.MouseLeave += new System.EventHandler(this.pbChinese2b_MouseLeave);
			// 
			// pbChinese2a
			// 
			this.pbChinese2a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
			this.pbChinese2a.Location = new System.Drawing.Point(528, 0);
			this.pbChinese2a.Name = "pbChinese2a";
			this.pbChinese2a.Size = new System.Drawing.Size(170, 108);
			this.pbChinese2a.TabIndex = 2;
			this.pbChinese2a.TabStop = false;
			this.pbChinese2a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese2a_MouseClick);
			this.pbChinese2a.MouseEnter += new System.EventHandler(this.pbChinese2a_MouseEnter);
			this.pbChinese2a.MouseLeave += new System.EventHandler(this.pbChinese2a_MouseLeave);
			// 
			// pbChinese1b
			// 
			this.pbChinese1b.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
			this.pbChinese1b.Location = new System.Drawing.Point(352, 0);
			this.pbChinese1b.Name = "pbChinese1b";
			this.pbChinese1b.Size = new System.Drawing.Size(170, 108);
			this.pbChinese1b.TabIndex = 1;
			this.pbChinese1b.TabStop = false;
			this.pbChinese1b.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1b_MouseClick);
			this.pbChinese1b.MouseEnter += new System.EventHandler(this.pbChinese1b_MouseEnter);
			this.pbChinese1b.MouseLeave += new System.EventHandler(this.pbChinese1b_MouseLeave);
			// 
			// pbChinese1a
			// 
			this.pbChinese1a.BackColor = System.Drawing.Color.Transparent;
			this.pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
			this.pbChinese1a.Location = new System.Drawing.Point(0, 0);
			this.pbChinese1a.Name = "pbChinese1a";
			this.pbChinese1a.Size = new System.Drawing.Size(346, 108);
			this.pbChinese1a.TabIndex = 0;
			this.pbChinese1a.TabStop = false;
			this.pbChinese1a.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbChinese1a_MouseClick);
			this.pbChinese1a.MouseEnter += new System.EventHandler(this.pbChinese1a_MouseEnter);
			this.pbChinese1a.MouseLeave += new System.EventHandler(this.pbChinese1a_MouseLeave);
			// 
			// UserChineseControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.pbChinese6b);
			this.Controls.Add(this.pbChinese6a);
			this.Controls.Add(this.pbChinese5b);
			this.Controls.Add(this.pbChinese5a);
			this.Controls.Add(this.pbChinese4b);
			this.Controls.Add(this.pbChinese4a);
			this.Controls.Add(this.pbChinese3b);
			this.Controls.Add(this.pbChinese3a);
			this.Controls.Add(this.pbChinese2b);
			this.Controls.Add(this.pbChinese2a);
			this.Controls.Add(this.pbChinese1b);
			this.Controls.Add(this.pbChinese1a);
			this.Name = "UserChineseControl";
			this.Size = new System.Drawing.Size(835, 465);
			this.Load += new System.EventHandler(this.UserChineseControl_Load);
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
			this.ResumeLayout(false);
		}
	}
}
