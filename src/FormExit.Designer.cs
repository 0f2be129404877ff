using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    partial class FormExit
    {
        #region 设计器代码
        private IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private PictureBox pbExit;
        private Label lblMessage;
        private RadioButton rbTray;
        private RadioButton rbExit;
        private CheckBox cbExit;
        private Label lblOK;
        private Label lblExit;

        private void InitializeComponent()
        {
            this.pbExit = new PictureBox();
            this.lblMessage = new Label();
            this.rbTray = new RadioButton();
            this.rbExit = new RadioButton();
            this.cbExit = new CheckBox();
            this.lblOK = new Label();
            this.lblExit = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).BeginInit();
            this.SuspendLayout();
            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(410, 5);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 27);
            this.pbExit.TabIndex = 1;
            this.pbExit.TabStop = false;
            this.pbExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new System.EventHandler(this.pbExit_MouseEnter);
            this.pbExit.MouseLeave += new System.EventHandler(this.pbExit_MouseLeave);
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = Color.Transparent;
            this.lblMessage.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.ForeColor = Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(117)))), ((int)(((byte)(22)))));
            this.lblMessage.Location = new Point(60, 50);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(177, 20);
            this.lblMessage.TabIndex = 2;
            this.lblMessage.Text = "您点击了关闭按钮，您是想：";
            this.rbTray.AutoSize = true;
            this.rbTray.BackColor = Color.Transparent;
            this.rbTray.Checked = true;
            this.rbTray.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbTray.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.rbTray.Location = new Point(80, 82);
            this.rbTray.Name = "rbTray";
            this.rbTray.Size = new Size(151, 24);
            this.rbTray.TabIndex = 3;
            this.rbTray.TabStop = true;
            this.rbTray.Text = "最小化到系统托盘";
            this.rbTray.UseVisualStyleBackColor = false;
            this.rbExit.AutoSize = true;
            this.rbExit.BackColor = Color.Transparent;
            this.rbExit.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.rbExit.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.rbExit.Location = new Point(260, 82);
            this.rbExit.Name = "rbExit";
            this.rbExit.Size = new Size(81, 24);
            this.rbExit.TabIndex = 4;
            this.rbExit.Text = "退出程序";
            this.rbExit.UseVisualStyleBackColor = false;
            this.cbExit.AutoSize = true;
            this.cbExit.BackColor = Color.Transparent;
            this.cbExit.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.cbExit.ForeColor = Color.FromArgb(((int)(((byte)(133)))), ((int)(((byte)(133)))), ((int)(((byte)(133)))));
            this.cbExit.Location = new Point(80, 115);
            this.cbExit.Name = "cbExit";
            this.cbExit.Size = new Size(81, 24);
            this.cbExit.TabIndex = 5;
            this.cbExit.Text = "不再提示";
            this.cbExit.UseVisualStyleBackColor = false;
            this.lblOK.AutoSize = true;
            this.lblOK.BackColor = Color.Transparent;
            this.lblOK.Cursor = Cursors.Hand;
            this.lblOK.ForeColor = Color.White;
            this.lblOK.Image = ZalneRia.Properties.Resources.delBtn2;
            this.lblOK.Location = new Point(153, 150);
            this.lblOK.Name = "lblOK";
            this.lblOK.Padding = new Padding(21, 7, 21, 7);
            this.lblOK.Size = new Size(71, 26);
            this.lblOK.TabIndex = 6;
            this.lblOK.Text = "确定";
            this.lblOK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblOK_Click);
            this.lblOK.MouseEnter += new System.EventHandler(this.lblOK_MouseEnter);
            this.lblOK.MouseLeave += new System.EventHandler(this.lblOK_MouseLeave);
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = Color.Transparent;
            this.lblExit.Cursor = Cursors.Hand;
            this.lblExit.ForeColor = Color.White;
            this.lblExit.Image = ZalneRia.Properties.Resources.delBtn2;
            this.lblExit.Location = new Point(230, 150);
            this.lblExit.Name = "lblExit";
            this.lblExit.Padding = new Padding(21, 7, 21, 7);
            this.lblExit.Size = new Size(71, 26);
            this.lblExit.TabIndex = 7;
            this.lblExit.Text = "取消";
            this.lblExit.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblExit_Click);
            this.lblExit.MouseEnter += new System.EventHandler(this.lblExit_MouseEnter);
            this.lblExit.MouseLeave += new System.EventHandler(this.lblExit_MouseLeave);
            //
            // FormExit
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ZalneRia.Properties.Resources.formMessage;
            this.ClientSize = new Size(450, 200);
            this.Controls.Add(this.cbExit);
            this.Controls.Add(this.rbExit);
            this.Controls.Add(this.rbTray);
            this.Controls.Add(this.lblExit);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.pbExit);
            this.ForeColor = SystemColors.ControlText;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FormExit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "退出提示";
            this.TransparencyKey = SystemColors.Control;
            this.MouseDown += new MouseEventHandler(this.FormExit_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormExit_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormExit_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.pbExit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
