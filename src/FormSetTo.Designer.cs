namespace ZalneRia
{
    partial class FormSetTo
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pbFeedback = new System.Windows.Forms.PictureBox();
            this.pbSet = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).BeginInit();
            this.SuspendLayout();
            // 
            // pbFeedback
            // 
            this.pbFeedback.BackColor = System.Drawing.Color.Transparent;
            this.pbFeedback.BackgroundImage = global::ZalneRia.Properties.Resources.feedback_off;
            this.pbFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFeedback.Location = new System.Drawing.Point(1, 58);
            this.pbFeedback.Name = "pbFeedback";
            this.pbFeedback.Size = new System.Drawing.Size(168, 46);
            this.pbFeedback.TabIndex = 5;
            this.pbFeedback.TabStop = false;
            this.pbFeedback.Click += new System.EventHandler(this.pbFeedback_Click);
            this.pbFeedback.MouseEnter += new System.EventHandler(this.pbFeedback_MouseEnter);
            this.pbFeedback.MouseLeave += new System.EventHandler(this.pbFeedback_MouseLeave);
            // 
            // pbSet
            // 
            this.pbSet.BackColor = System.Drawing.Color.Transparent;
            this.pbSet.BackgroundImage = global::ZalneRia.Properties.Resources.systemsetting_off;
            this.pbSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSet.Location = new System.Drawing.Point(1, 7);
            this.pbSet.Name = "pbSet";
            this.pbSet.Size = new System.Drawing.Size(168, 46);
            this.pbSet.TabIndex = 4;
            this.pbSet.TabStop = false;
            this.pbSet.Click += new System.EventHandler(this.pbSet_Click);
            this.pbSet.MouseEnter += new System.EventHandler(this.pbSet_MouseEnter);
            this.pbSet.MouseLeave += new System.EventHandler(this.pbSet_MouseLeave);
            // 
            // FormSetTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.BackgroundImage = global::ZalneRia.Properties.Resources.setbgto;
            this.ClientSize = new System.Drawing.Size(170, 105);
            this.Controls.Add(this.pbFeedback);
            this.Controls.Add(this.pbSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetTo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormSetTo";
            this.Load += new System.EventHandler(this.FormSetTo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pbFeedback;
        private System.Windows.Forms.PictureBox pbSet;
    }
}
