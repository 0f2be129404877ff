using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    //窗体类
    partial class FormScoreList
    {
        ///
        ///必需的设计器变量。
        ///
        private System.ComponentModel.IContainer components = null;
        ///
        ///清理所有正在使用的资源。
        ///
        ///如果应释放托管资源，为 true；否则为 false。
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        ///
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        ///
        private void InitializeComponent()
        {
            this.panelScroll = new System.Windows.Forms.Panel();
            this.panelList = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.lblScoreNum = new System.Windows.Forms.Label();
            this.panelScoreList = new System.Windows.Forms.Panel();
            this.panelScroll.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelScroll
            // 
            this.panelScroll.AutoScroll = true;
            this.panelScroll.Controls.Add(this.panelList);
            this.panelScroll.Location = new System.Drawing.Point(0, 0);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(650, 514);
            this.panelScroll.TabIndex = 0;
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.panelBack);
            this.panelList.Controls.Add(this.panelScoreList);
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(630, 500);
            this.panelList.TabIndex = 0;
            // 
            // panelBack
            // 
            this.panelBack.BackgroundImage = global::ZalneRia.Properties.Resources.scoreback;
            this.panelBack.Controls.Add(this.lblScoreNum);
            this.panelBack.Location = new System.Drawing.Point(0, 5);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(619, 132);
            this.panelBack.TabIndex = 1;
            // 
            // lblScoreNum
            // 
            this.lblScoreNum.AutoSize = true;
            this.lblScoreNum.BackColor = System.Drawing.Color.Transparent;
            this.lblScoreNum.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblScoreNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(133)))), ((int)(((byte)(27)))));
            this.lblScoreNum.Location = new System.Drawing.Point(301, -1);
            this.lblScoreNum.Name = "lblScoreNum";
            this.lblScoreNum.Size = new System.Drawing.Size(24, 26);
            this.lblScoreNum.TabIndex = 0;
            this.lblScoreNum.Text = "0";
            // 
            // panelScoreList
            // 
            this.panelScoreList.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.panelScoreList.Location = new System.Drawing.Point(0, 137);
            this.panelScoreList.Name = "panelScoreList";
            this.panelScoreList.Size = new System.Drawing.Size(619, 215);
            this.panelScoreList.TabIndex = 0;
            // 
            // FormScoreList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 515);
            this.Controls.Add(this.panelScroll);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormScoreList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "积分记录";
            this.Load += new System.EventHandler(this.FormScoreList_Load);
            this.panelScroll.ResumeLayout(false);
            this.panelList.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.panelBack.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Panel panelScore;
        private System.Windows.Forms.Label lblUname;
        private System.Windows.Forms.Label lblUrole;
        private System.Windows.Forms.Label lblUmsg;
        private System.Windows.Forms.Label lblUnum;
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelScoreList;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Label lblScoreNum;
    }
}
