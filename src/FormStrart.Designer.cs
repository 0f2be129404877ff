namespace ZalneRia
{
    partial class FormStrart
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStrart));
            this.pbStrart = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbStrart)).BeginInit();
            this.SuspendLayout();
            // 
            // pbStrart
            // 
            this.pbStrart.BackColor = System.Drawing.Color.Transparent;
            this.pbStrart.Image = global::ZalneRia.Properties.Resources.pbStrart;
            this.pbStrart.Location = new System.Drawing.Point(322, 166);
            this.pbStrart.Name = "pbStrart";
            this.pbStrart.Size = new System.Drawing.Size(85, 15);
            this.pbStrart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbStrart.TabIndex = 1;
            this.pbStrart.TabStop = false;
            // 
            // FormStrart
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackgroundImage = global::ZalneRia.Properties.Resources.formStrart;
            this.ClientSize = new System.Drawing.Size(554, 294);
            this.Controls.Add(this.pbStrart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormStrart";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "平台启动";
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormStrart_FormClosing);
            this.Load += new System.EventHandler(this.FormStrart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbStrart)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbStrart;
    }
}
