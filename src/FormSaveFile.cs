/*
 * Downloads a remote file into memory, shows the progress, writes the bytes to a local path, and
 * then offers to open the file or its folder. Load starts an asynchronous WebClient request. The
 * progress handler widens a bar inside panelScroll, and the completion handler writes the file and
 * swaps the title image and buttons. A failure to start the request, a cancelled request, or a
 * failed read or write all end in the same state: every label is hidden and the title shows
 * pbTitle3. The borderless window is dragged by keeping the point where the left button went down.
 */
namespace ZalneRia
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Windows.Forms;
    using ZalneRia.Properties;

    public class FormSaveFile : Form
    {
        /// <summary>
        /// Remote address handed to Uri in Load; a malformed value throws there and is handled by
        /// Load's catch.
        /// </summary>
        private string fileName;
        private Panel panelScroll;
        /// <summary>
        /// Cursor position, in client coordinates, recorded at left mouse-down; the drag handlers
        /// subtract it to keep the grabbed point under the cursor.
        /// </summary>
        private Point p;
        private PictureBox pbScroll;
        private IContainer components = null;
        private Label lblExit;
        private Label lblContent;
        private Label lblOpen;
        private PictureBox pbTitle;
        private Label lblOpenFile;
        private PictureBox pbExit;
        /// <summary>
        /// Local target path, written on completion and used by both open buttons.
        /// </summary>
        private string saveFile;

        public FormSaveFile(string _fileName, string _saveFile)
        {
            this.InitializeComponent();
            this.fileName = _fileName;
            this.saveFile = _saveFile;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormSaveFile_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblContent.Visible = true;
                this.lblOpenFile.Visible = false;
                this.lblOpen.Visible = false;
                // Offsets the window 140 pixels left and 30 pixels down from its centred start
                // position.
                base.Location = new Point(base.Left - 140, base.Top + 30);
                this.pbTitle.Size = new Size(91, 25);
                this.pbTitle.Image = Resources.pbTitle1;
                // The bar starts empty and the progress handler grows it up to 325, which is the
                // width of panelScroll.
                this.pbScroll.Width = 0;
                WebClient webClient = new WebClient();
                if (webClient.IsBusy)
                {
                    webClient.CancelAsync();
                }
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.webClient_DownloadProgressChanged);
                webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.webClient_DownloadDataCompleted);
                // Returns at once; success or failure is reported later through the two handlers,
                // so Load's catch only covers errors raised before the request starts.
                webClient.DownloadDataAsync(new Uri(this.fileName));
            }
            catch
            {
                this.lblOpenFile.Visible = false;
                this.lblContent.Visible = false;
                this.lblOpen.Visible = false;
                this.pbTitle.Size = new Size(74, 23);
                this.pbTitle.Image = Resources.pbTitle3;
            }
        }

        private void FormSaveFile_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.p = e.Location;
            }
        }

        private void FormSaveFile_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: pressed at (10,5), the mouse is now at (15,8) in client coordinates, so
                // the form moves by (5,3).
                base.Left = (base.Left + e.X) - this.p.X;
                base.Top = (base.Top + e.Y) - this.p.Y;
            }
        }

        private void FormSaveFile_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Applies the same offset as MouseMove, so a release after a final move still
                // lands the form where the cursor is.
                base.Left = (base.Left + e.X) - this.p.X;
                base.Top = (base.Top + e.Y) - this.p.Y;
            }
        }

        /// <summary>
        /// TransparencyKey makes pixels in the system control colour see-through, so the borderless
        /// window takes the shape of its background image.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormSaveFile));
            this.pbExit = new PictureBox();
            this.lblContent = new Label();
            this.pbTitle = new PictureBox();
            this.panelScroll = new Panel();
            this.pbScroll = new PictureBox();
            this.lblExit = new Label();
            this.lblOpen = new Label();
            this.lblOpenFile = new Label();
            ((ISupportInitialize) this.pbExit).BeginInit();
            ((ISupportInitialize) this.pbTitle).BeginInit();
            this.panelScroll.SuspendLayout();
            ((ISupportInitialize) this.pbScroll).BeginInit();
            base.SuspendLayout();
            this.pbExit.BackColor = Color.Transparent;
            this.pbExit.BackgroundImage = Resources.fExit;
            this.pbExit.Cursor = Cursors.Hand;
            this.pbExit.Location = new Point(356, 10);
            this.pbExit.Name = "pbExit";
            this.pbExit.Size = new Size(27, 27);
            this.pbExit.TabIndex = 0;
            this.pbExit.TabStop = false;
            this.pbExit.MouseLeave += new EventHandler(this.pbExit_MouseLeave);
            this.pbExit.MouseClick += new MouseEventHandler(this.pbExit_Click);
            this.pbExit.MouseEnter += new EventHandler(this.pbExit_MouseEnter);
            this.lblContent.AutoSize = true;
            this.lblContent.BackColor = Color.Transparent;
            this.lblContent.ForeColor = Color.FromArgb(140, 188, 246);
            this.lblContent.Location = new Point(63, 105);
            this.lblContent.Name = "lblContent";
            this.lblContent.Size = new Size(41, 12);
            this.lblContent.TabIndex = 7;
            this.lblContent.Text = "已下载";
            this.pbTitle.BackColor = Color.Transparent;
            this.pbTitle.BackgroundImage = Resources.pbTitle3;
            this.pbTitle.Font = new Font("宋体", 10f, FontStyle.Bold);
            this.pbTitle.ForeColor = Color.White;
            this.pbTitle.Location = new Point(28, 40);
            this.pbTitle.Name = "pbTitle";
            this.pbTitle.Size = new Size(74, 23);
            this.pbTitle.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbTitle.TabIndex = 6;
            this.pbTitle.TabStop = false;
            this.panelScroll.BackColor = Color.Transparent;
            this.panelScroll.BackgroundImage = Resources.pbScrollBack;
            this.panelScroll.Controls.Add(this.pbScroll);
            this.panelScroll.Location = new Point(40, 80);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new Size(325, 12);
            this.panelScroll.TabIndex = 5;
            this.pbScroll.BackColor = Color.Transparent;
            this.pbScroll.BackgroundImage = Resources.pbScroll;
            this.pbScroll.Location = new Point(0, 0);
            this.pbScroll.Name = "pbScroll";
            this.pbScroll.Size = new Size(325, 12);
            this.pbScroll.TabIndex = 7;
            this.pbScroll.TabStop = false;
            this.lblExit.AutoSize = true;
            this.lblExit.BackColor = Color.Transparent;
            this.lblExit.Cursor = Cursors.Hand;
            this.lblExit.Image = Resources.exit;
            this.lblExit.Location = new Point(311, 131);
            this.lblExit.Name = "lblExit";
            this.lblExit.Padding = new Padding(27, 5, 27, 5);
            this.lblExit.Size = new Size(54, 22);
            this.lblExit.TabIndex = 8;
            this.lblExit.MouseLeave += new EventHandler(this.lblExit_MouseLeave);
            this.lblExit.MouseClick += new MouseEventHandler(this.lblExit_MouseClick);
            this.lblExit.MouseEnter += new EventHandler(this.lblExit_MouseEnter);
            this.lblOpen.AutoSize = true;
            this.lblOpen.BackColor = Color.Transparent;
            this.lblOpen.Cursor = Cursors.Hand;
            this.lblOpen.Image = Resources.openFile;
            this.lblOpen.Location = new Point(208, 131);
            this.lblOpen.Name = "lblOpen";
            this.lblOpen.Padding = new Padding(45, 5, 45, 5);
            this.lblOpen.Size = new Size(90, 22);
            this.lblOpen.TabIndex = 9;
            this.lblOpen.MouseLeave += new EventHandler(this.lblOpen_MouseLeave);
            this.lblOpen.MouseClick += new MouseEventHandler(this.lblOpen_MouseClick);
            this.lblOpen.MouseEnter += new EventHandler(this.lblOpen_MouseEnter);
            this.lblOpenFile.AutoSize = true;
            this.lblOpenFile.BackColor = Color.Transparent;
            this.lblOpenFile.Cursor = Cursors.Hand;
            this.lblOpenFile.Image = Resources.open;
            this.lblOpenFile.Location = new Point(139, 131);
            this.lblOpenFile.Name = "lblOpenFile";
            this.lblOpenFile.Padding = new Padding(27, 5, 27, 5);
            this.lblOpenFile.Size = new Size(54, 22);
            this.lblOpenFile.TabIndex = 10;
            this.lblOpenFile.MouseLeave += new EventHandler(this.lblOpenFile_MouseLeave);
            this.lblOpenFile.MouseClick += new MouseEventHandler(this.lblOpenFile_MouseClick);
            this.lblOpenFile.MouseEnter += new EventHandler(this.lblOpenFile_MouseEnter);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = Resources.formSaveFile;
            base.ClientSize = new Size(395, 178);
            base.Controls.Add(this.lblOpenFile);
            base.Controls.Add(this.lblOpen);
            base.Controls.Add(this.lblExit);
            base.Controls.Add(this.lblContent);
            base.Controls.Add(this.pbTitle);
            base.Controls.Add(this.panelScroll);
            base.Controls.Add(this.pbExit);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Name = "FormSaveFile";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FormSaveFile";
            base.TransparencyKey = SystemColors.Control;
            base.Load += new EventHandler(this.FormSaveFile_Load);
            base.MouseUp += new MouseEventHandler(this.FormSaveFile_MouseUp);
            base.MouseDown += new MouseEventHandler(this.FormSaveFile_MouseDown);
            base.MouseMove += new MouseEventHandler(this.FormSaveFile_MouseMove);
            ((ISupportInitialize) this.pbExit).EndInit();
            ((ISupportInitialize) this.pbTitle).EndInit();
            this.panelScroll.ResumeLayout(false);
            ((ISupportInitialize) this.pbScroll).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void lblExit_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Close();
            }
        }

        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            this.lblExit.Image = Resources.exit_on;
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            this.lblExit.Image = Resources.exit;
        }

        private void lblOpen_MouseClick(object sender, MouseEventArgs e)
        {
            // A folder path passed to Process.Start is opened by the shell, which shows the
            // directory that holds the saved file.
            FileInfo info = new FileInfo(this.saveFile);
            Process.Start(info.DirectoryName);
        }

        private void lblOpen_MouseEnter(object sender, EventArgs e)
        {
            this.lblOpen.Image = Resources.openFile_on;
        }

        private void lblOpen_MouseLeave(object sender, EventArgs e)
        {
            this.lblOpen.Image = Resources.openFile;
        }

        private void lblOpenFile_MouseClick(object sender, MouseEventArgs e)
        {
            // Opens the saved file with its associated program; this button is only made visible
            // after the write succeeds.
            Process.Start(this.saveFile);
        }

        private void lblOpenFile_MouseEnter(object sender, EventArgs e)
        {
            this.lblOpenFile.Image = Resources.open_on;
        }

        private void lblOpenFile_MouseLeave(object sender, EventArgs e)
        {
            this.lblOpenFile.Image = Resources.open;
        }

        private void webClient_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            // The sender is the client created in Load; it is disposed at the end whatever the
            // outcome.
            WebClient client = (WebClient) sender;
            if (e.Cancelled)
            {
                this.lblOpenFile.Visible = false;
                this.lblContent.Visible = false;
                this.lblOpen.Visible = false;
                this.pbTitle.Size = new Size(74, 23);
                this.pbTitle.Image = Resources.pbTitle3;
            }
            else
            {
                try
                {
                    // Result throws when the download ended with an error, so network failures
                    // also reach the catch below.
                    byte[] result = e.Result;
                    // FileMode.Create replaces any existing file at the save path.
                    using (FileStream stream = new FileStream(this.saveFile, FileMode.Create))
                    {
                        stream.Write(result, 0, result.Length);
                        stream.Dispose();
                        stream.Close();
                    }
                    // lblContent stays visible and keeps the last percentage text.
                    this.lblOpenFile.Visible = true;
                    this.lblOpen.Visible = true;
                    this.pbTitle.Size = new Size(74, 23);
                    this.pbTitle.Image = Resources.pbTitle2;
                }
                catch
                {
                    this.lblOpenFile.Visible = false;
                    this.lblContent.Visible = false;
                    this.lblOpen.Visible = false;
                    this.pbTitle.Size = new Size(74, 23);
                    this.pbTitle.Image = Resources.pbTitle3;
                }
            }
            client.Dispose();
        }

        private void webClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            this.lblContent.Text = "已下载 " + e.ProgressPercentage.ToString() + "%";
            // 3.25 is 325 / 100, which maps a percentage onto the bar width: 40% gives 130 px and
            // 100% gives 325, filling the panel.
            this.pbScroll.Width = Convert.ToInt32(e.ProgressPercentage * 3.25);
        }

        private void pbExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Close();
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = Resources.fExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = Resources.fExit;
        }
    }
}
