using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ZalneRia
{
	//窗体类
	public partial class FormSetT : Form
	{
		private IContainer components = null;
        //清理所有正在使用的资源
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

        #region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
            this.panelSet = new System.Windows.Forms.Panel();
            this.pbFeedback = new System.Windows.Forms.PictureBox();
            this.pbUpadePass = new System.Windows.Forms.PictureBox();
            this.pbColseUser = new System.Windows.Forms.PictureBox();
            this.pbSet = new System.Windows.Forms.PictureBox();
            this.panelSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpadePass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColseUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panelSet
            // 
            this.panelSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelSet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(178)))), ((int)(((byte)(253)))));
            this.panelSet.BackgroundImage = global::ZalneRia.Properties.Resources.setbg;
            this.panelSet.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.panelSet.Controls.Add(this.pbFeedback);
            this.panelSet.Controls.Add(this.pbUpadePass);
            this.panelSet.Controls.Add(this.pbColseUser);
            this.panelSet.Controls.Add(this.pbSet);
            this.panelSet.Location = new System.Drawing.Point(0, 0);
            this.panelSet.Name = "panelSet";
            this.panelSet.Size = new System.Drawing.Size(170, 200);
            this.panelSet.TabIndex = 12;
            // 
            // pbFeedback
            // 
            this.pbFeedback.BackColor = System.Drawing.Color.Transparent;
            this.pbFeedback.BackgroundImage = global::ZalneRia.Properties.Resources.feedback_off;
            this.pbFeedback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbFeedback.Location = new System.Drawing.Point(1, 56);
            this.pbFeedback.Name = "pbFeedback";
            this.pbFeedback.Size = new System.Drawing.Size(168, 46);
            this.pbFeedback.TabIndex = 3;
            this.pbFeedback.TabStop = false;
            this.pbFeedback.Click += new System.EventHandler(this.pbFeedback_Click);
            this.pbFeedback.MouseEnter += new System.EventHandler(this.pbFeedback_MouseEnter);
            this.pbFeedback.MouseLeave += new System.EventHandler(this.pbFeedback_MouseLeave);
            // 
            // pbUpadePass
            // 
            this.pbUpadePass.BackColor = System.Drawing.Color.Transparent;
            this.pbUpadePass.BackgroundImage = global::ZalneRia.Properties.Resources.Change_Password_off;
            this.pbUpadePass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUpadePass.Location = new System.Drawing.Point(1, 105);
            this.pbUpadePass.Name = "pbUpadePass";
            this.pbUpadePass.Size = new System.Drawing.Size(168, 46);
            this.pbUpadePass.TabIndex = 2;
            this.pbUpadePass.TabStop = false;
            this.pbUpadePass.Click += new System.EventHandler(this.pbUpadePass_Click);
            this.pbUpadePass.MouseEnter += new System.EventHandler(this.pbUpadePass_MouseEnter);
            this.pbUpadePass.MouseLeave += new System.EventHandler(this.pbUpadePass_MouseLeave);
            // 
            // pbColseUser
            // 
            this.pbColseUser.BackColor = System.Drawing.Color.Transparent;
            this.pbColseUser.BackgroundImage = global::ZalneRia.Properties.Resources.logout_off;
            this.pbColseUser.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbColseUser.Location = new System.Drawing.Point(1, 154);
            this.pbColseUser.Name = "pbColseUser";
            this.pbColseUser.Size = new System.Drawing.Size(168, 46);
            this.pbColseUser.TabIndex = 1;
            this.pbColseUser.TabStop = false;
            this.pbColseUser.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbColseUser_Click);
            this.pbColseUser.MouseEnter += new System.EventHandler(this.pbColseUser_MouseEnter);
            this.pbColseUser.MouseLeave += new System.EventHandler(this.pbColseUser_MouseLeave);
            // 
            // pbSet
            // 
            this.pbSet.BackColor = System.Drawing.Color.Transparent;
            this.pbSet.BackgroundImage = global::ZalneRia.Properties.Resources.systemsetting_off;
            this.pbSet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSet.Location = new System.Drawing.Point(1, 6);
            this.pbSet.Name = "pbSet";
            this.pbSet.Size = new System.Drawing.Size(168, 46);
            this.pbSet.TabIndex = 0;
            this.pbSet.TabStop = false;
            this.pbSet.Click += new System.EventHandler(this.pbSet_Click);
            this.pbSet.MouseEnter += new System.EventHandler(this.pbSet_MouseEnter);
            this.pbSet.MouseLeave += new System.EventHandler(this.pbSet_MouseLeave);
            // 
            // FormSetT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(170, 200);
            this.Controls.Add(this.panelSet);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormSetT";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "FormSet";
            this.Load += new System.EventHandler(this.FormSet_Load);
            this.panelSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpadePass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbColseUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSet)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private Panel panelSet;
        private PictureBox pbFeedback;
        private PictureBox pbUpadePass;
        private PictureBox pbColseUser;
        private PictureBox pbSet;
    }
}
