using System;
using System.Drawing;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using ZalneRia.Properties;

namespace ZalneRia
{
    partial class FormPlaySwf
    {
        private System.ComponentModel.IContainer components = null;
        private ToolTip toolTipSet;
        private SaveFileDialog sfdFiles;
        private ContextMenuStrip cmsPlay;
        private ToolStripMenuItem tsmiTitle;
        private ToolStripMenuItem tsmiConent;
        private ToolStripMenuItem tsmiCourseName;
        private ToolStripMenuItem tsmiCompany;
        private ToolStripMenuItem tsmiAddress;
        private ToolStripMenuItem tsmiPhone;
        private ToolStripMenuItem tsmiWeb;
        private ToolStripMenuItem tsmiCopr;
        protected AxShockwaveFlash asfPlay;
        protected Panel panelLeft;
        private Button btnExit;
        protected Panel panelRight;
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaySwf));
            this.cmsPlay = new ContextMenuStrip(this.components);
            this.tsmiTitle = new ToolStripMenuItem();
            this.tsmiConent = new ToolStripMenuItem();
            this.tsmiCourseName = new ToolStripMenuItem();
            this.tsmiCompany = new ToolStripMenuItem();
            this.tsmiAddress = new ToolStripMenuItem();
            this.tsmiPhone = new ToolStripMenuItem();
            this.tsmiWeb = new ToolStripMenuItem();
            this.tsmiCopr = new ToolStripMenuItem();
            this.toolTipSet = new ToolTip(this.components);
            this.sfdFiles = new SaveFileDialog();
            this.asfPlay = new AxShockwaveFlash();
            this.panelLeft = new Panel();
            this.btnExit = new Button();
            this.panelRight = new Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmsPlay.SuspendLayout();
            this.panelRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmsPlay
            // 
            this.cmsPlay.Font = new Font("幼圆", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.cmsPlay.Items.AddRange(new ToolStripItem[] {
            this.tsmiTitle,
            this.tsmiConent,
            this.tsmiCourseName,
            this.tsmiCompany,
            this.tsmiAddress,
            this.tsmiPhone,
            this.tsmiWeb,
            this.tsmiCopr});
            this.cmsPlay.Name = "cmsPlay";
            this.cmsPlay.Size = new Size(383, 180);
            // 
            // tsmiTitle
            // 
            this.tsmiTitle.Name = "tsmiTitle";
            this.tsmiTitle.Size = new Size(382, 22);
            this.tsmiTitle.Text = "科教兴国，立足教育，服务社会";
            // 
            // tsmiConent
            // 
            this.tsmiConent.Name = "tsmiConent";
            this.tsmiConent.Size = new Size(382, 22);
            this.tsmiConent.Text = "义务教育课程标准试验教材配套学习软件V3.0";
            // 
            // tsmiCourseName
            // 
            this.tsmiCourseName.Name = "tsmiCourseName";
            this.tsmiCourseName.Size = new Size(382, 22);
            this.tsmiCourseName.Text = "小学语文一年级上册";
            // 
            // tsmiCompany
            // 
            this.tsmiCompany.Name = "tsmiCompany";
            this.tsmiCompany.Size = new Size(382, 22);
            this.tsmiCompany.Text = "深圳市智乐园科技股份有限公司";
            // 
            // tsmiAddress
            // 
            this.tsmiAddress.Name = "tsmiAddress";
            this.tsmiAddress.Size = new Size(382, 22);
            this.tsmiAddress.Text = "地址：示例市示例区示例路1号示例大厦";
            // 
            // tsmiPhone
            // 
            this.tsmiPhone.Name = "tsmiPhone";
            this.tsmiPhone.Size = new Size(382, 22);
            this.tsmiPhone.Text = "电话：000-000-0000";
            // 
            // tsmiWeb
            // 
            this.tsmiWeb.Name = "tsmiWeb";
            this.tsmiWeb.Size = new Size(382, 22);
            this.tsmiWeb.Text = "网址：http://www.courseware.example/";
            this.tsmiWeb.Click += new EventHandler(this.tsmiWeb_Click);
            // 
            // tsmiCopr
            // 
            this.tsmiCopr.Name = "tsmiCopr";
            this.tsmiCopr.Size = new Size(382, 22);
            this.tsmiCopr.Text = "版权所有 违者必究";
            // 
            // asfPlay
            // 
            this.asfPlay.Dock = DockStyle.Fill;
            this.asfPlay.Location = new Point(0, 0);
            this.asfPlay.Name = "asfPlay";
            this.asfPlay.Size = new Size(800, 600);
            this.asfPlay.TabIndex = 0;
            this.asfPlay.FlashCall += new _IShockwaveFlashEvents_FlashCallEventHandler(this.asfPlay_FlashCall);
            this.asfPlay.PreviewKeyDown += new PreviewKeyDownEventHandler(this.asfPlay_PreviewKeyDown);
            // 
            // panelLeft
            // 
            this.panelLeft.BackColor = Color.Black;
            this.panelLeft.Dock = DockStyle.Left;
            this.panelLeft.Location = new Point(0, 0);
            this.panelLeft.Name = "panelLeft";
            this.panelLeft.Size = new Size(120, 600);
            this.panelLeft.TabIndex = 5;
            this.panelLeft.MouseDown += new MouseEventHandler(this.FormPlay_MouseDown);
            this.panelLeft.MouseMove += new MouseEventHandler(this.FormPlay_MouseMove);
            this.panelLeft.MouseUp += new MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = Color.Transparent;
            this.btnExit.BackgroundImage = Resources.playExit;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.FlatAppearance.BorderSize = 0;
            this.btnExit.FlatStyle = FlatStyle.Flat;
            this.btnExit.ForeColor = Color.Transparent;
            this.btnExit.Location = new Point(-24, -24);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(24, 24);
            this.btnExit.TabIndex = 0;
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // panelRight
            // 
            this.panelRight.BackColor = Color.Black;
            this.panelRight.Controls.Add(this.btnExit);
            this.panelRight.Location = new Point(680, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new Size(120, 600);
            this.panelRight.TabIndex = 6;
            this.panelRight.MouseDown += new MouseEventHandler(this.FormPlay_MouseDown);
            this.panelRight.MouseMove += new MouseEventHandler(this.FormPlay_MouseMove);
            this.panelRight.MouseUp += new MouseEventHandler(this.FormPlay_MouseUp);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // FormPlaySwf
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.panelRight);
            this.Controls.Add(this.panelLeft);
            this.Controls.Add(this.asfPlay);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormPlaySwf";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "课程播放";
            this.WindowState = FormWindowState.Maximized;
            this.FormClosing += new FormClosingEventHandler(this.FormPlay_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FormPlay_FormClosed);
            this.Load += new EventHandler(this.FormPlay_Load);
            this.MouseDown += new MouseEventHandler(this.FormPlay_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormPlay_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormPlay_MouseUp);
            this.cmsPlay.ResumeLayout(false);
            this.panelRight.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
