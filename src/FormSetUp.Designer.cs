namespace ZalneRia
{
    partial class FormSetUp
    {
        #region//设计器生成代码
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetUp));
            this.pbExit = new System.Windows.Forms.PictureBox();
            this.pbSet = new System.Windows.Forms.PictureBox();
            this.pbZenretro = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblweb = new System.Windows.Forms.Label();
            this.lblVerion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbExit
            // 
            this.pbExit.BackColor = System.Drawing.Color.Transparent;
            this.pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
            this.pbExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExit.Location = new System.Drawing.Point(360, 1);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new System.Drawing.Size(30, 30);
            this.pbExit.TabIndex = 5;
            this.pbExit.TabStop = false;
            this.pbExit.Click += new System.EventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            // 
            // pbSet
            // 
            this.pbSet.BackColor = System.Drawing.Color.Transparent;
            this.pbSet.BackgroundImage = global::ZalneRia.Properties.Resources.jibensetting_on;
            this.pbSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSet.Location = new System.Drawing.Point(9, 54);
            this.pbSet.Name = "pbSet";
            this.pbSet.Size = new System.Drawing.Size(80, 16);
            this.pbSet.TabIndex = 9;
            this.pbSet.TabStop = false;
            this.pbSet.Click += new System.EventHandler(this.pbSet_Click);
            this.pbSet.MouseEnter += new System.EventHandler(this.pbSet_MouseEnter);
            this.pbSet.MouseLeave += new System.EventHandler(this.pbSet_MouseLeave);
            // 
            // pbZenretro
            // 
            this.pbZenretro.BackColor = System.Drawing.Color.Transparent;
            this.pbZenretro.BackgroundImage = global::ZalneRia.Properties.Resources.about_us_off;
            this.pbZenretro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbZenretro.Location = new System.Drawing.Point(9, 79);
            this.pbZenretro.Name = "pbZenretro";
            this.pbZenretro.Size = new System.Drawing.Size(80, 16);
            this.pbZenretro.TabIndex = 11;
            this.pbZenretro.TabStop = false;
            this.pbZenretro.Click += new System.EventHandler(this.pbZenretro_Click);
            this.pbZenretro.MouseEnter += new System.EventHandler(this.pbZenretro_MouseEnter);
            this.pbZenretro.MouseLeave += new System.EventHandler(this.pbZenretro_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::ZalneRia.Properties.Resources.about_ustxt;
            this.panel1.Controls.Add(this.lblweb);
            this.panel1.Controls.Add(this.lblVerion);
            this.panel1.Location = new System.Drawing.Point(114, 54);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 186);
            this.panel1.TabIndex = 12;
            // 
            // lblweb
            // 
            this.lblweb.AutoSize = true;
            this.lblweb.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblweb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblweb.Location = new System.Drawing.Point(100, 137);
            this.lblweb.Name = "lblweb";
            this.lblweb.Size = new System.Drawing.Size(145, 19);
            this.lblweb.TabIndex = 1;
            this.lblweb.Text = "http://www.platform.example";
            this.lblweb.Click += new System.EventHandler(this.lblweb_Click);
            // 
            // lblVerion
            // 
            this.lblVerion.AutoSize = true;
            this.lblVerion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVerion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblVerion.Location = new System.Drawing.Point(70, 25);
            this.lblVerion.Name = "lblVerion";
            this.lblVerion.Size = new System.Drawing.Size(57, 19);
            this.lblVerion.TabIndex = 0;
            this.lblVerion.Text = "2.0.5.0";
            // 
            // FormSetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.fromSetUpBack;
            this.ClientSize = new System.Drawing.Size(391, 267);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbZenretro);
            this.Controls.Add(this.pbSet);
            this.Controls.Add(this.pbExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormSetUp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.FormSetUp_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FormSetUp_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormSetUp_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormSetUp_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormSetUp_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbZenretro)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbExit;
        private System.Windows.Forms.PictureBox pbSet;
        private System.Windows.Forms.PictureBox pbZenretro;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblweb;
        private System.Windows.Forms.Label lblVerion;
        private System.Windows.Forms.CheckBox cbExit;
        #endregion
    }
}
