using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    //窗体类
    partial class FormScoreTo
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
            this.lblInvitationMsg = new System.Windows.Forms.Label();
            this.pbInvitation = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbInvitation)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInvitationMsg
            // 
            this.lblInvitationMsg.AutoSize = true;
            this.lblInvitationMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblInvitationMsg.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblInvitationMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(101)))), ((int)(((byte)(101)))));
            this.lblInvitationMsg.Location = new System.Drawing.Point(72, 40);
            this.lblInvitationMsg.Name = "lblInvitationMsg";
            this.lblInvitationMsg.Size = new System.Drawing.Size(186, 21);
            this.lblInvitationMsg.TabIndex = 6;
            this.lblInvitationMsg.Text = "送好友课程，赚积分奖励";
            // 
            // pbInvitation
            // 
            this.pbInvitation.BackColor = System.Drawing.Color.Transparent;
            this.pbInvitation.BackgroundImage = global::ZalneRia.Properties.Resources.Invitation_off;
            this.pbInvitation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInvitation.Location = new System.Drawing.Point(57, 80);
            this.pbInvitation.Name = "pbInvitation";
            this.pbInvitation.Size = new System.Drawing.Size(215, 41);
            this.pbInvitation.TabIndex = 5;
            this.pbInvitation.TabStop = false;
            this.pbInvitation.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbInvitation_Click);
            this.pbInvitation.MouseEnter += new System.EventHandler(this.pbInvitation_MouseEnter);
            this.pbInvitation.MouseLeave += new System.EventHandler(this.pbInvitation_MouseLeave);
            // 
            // FormScoreTo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.BackgroundImage = global::ZalneRia.Properties.Resources.scorebg1;
            this.ClientSize = new System.Drawing.Size(328, 311);
            this.Controls.Add(this.lblInvitationMsg);
            this.Controls.Add(this.pbInvitation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormScoreTo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "分销";
            this.Load += new System.EventHandler(this.FormScoreTo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbInvitation)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        private System.Windows.Forms.Label lblInvitationMsg;
        private System.Windows.Forms.PictureBox pbInvitation;
    }
}
