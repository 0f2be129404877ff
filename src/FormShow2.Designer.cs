namespace ZalneRia
{
    partial class FormShow2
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
            this.lblMsg = new System.Windows.Forms.Label();
            this.labelOK = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(94, 19);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(65, 20);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "登录成功";
            // 
            // labelOK
            // 
            this.labelOK.AutoSize = true;
            this.labelOK.BackColor = System.Drawing.Color.Transparent;
            this.labelOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelOK.ForeColor = System.Drawing.Color.White;
            this.labelOK.Image = global::ZalneRia.Properties.Resources.delBtn2;
            this.labelOK.Location = new System.Drawing.Point(97, 55);
            this.labelOK.Name = "labelOK";
            this.labelOK.Padding = new System.Windows.Forms.Padding(21, 7, 21, 7);
            this.labelOK.Size = new System.Drawing.Size(71, 26);
            this.labelOK.TabIndex = 1;
            this.labelOK.Text = "确定";
            this.labelOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.labelOK_MouseClick);
            this.labelOK.MouseEnter += new System.EventHandler(this.labelOK_MouseEnter);
            this.labelOK.MouseLeave += new System.EventHandler(this.labelOK_MouseLeave);
            // 
            // FormShow2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.ClientSize = new System.Drawing.Size(265, 95);
            this.Controls.Add(this.labelOK);
            this.Controls.Add(this.lblMsg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormShow2";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "消息提示";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Label labelOK;

    }
}
