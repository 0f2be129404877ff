/*
 * Shows an update prompt for the running application. Loading hides every label, button and the
 * notes panel, then starts a worker thread that downloads an XML manifest and compares its version
 * with this assembly's version. Back on the UI thread, that result shows one of two views: an
 * up-to-date view with a single button, or both versions, four lines of notes and accept and
 * decline buttons. Accepting launches an updater executable from the application folder and ends
 * this process, while declining or the exit picture only closes the form. The borderless form is
 * dragged by its background from a stored press point.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Xml;
using ZalneRia.Properties;
using ZalneRia.BLL;

namespace ZalneRia
{
    public partial class FormUpgrade : Form
    {
        /// <summary>
        /// Client-area point where the left button went down; the move and up handlers measure the
        /// drag from it.
        /// </summary>
        private Point p;
        public FormUpgrade()
        {
            InitializeComponent();
        }

        private void FormUpgrade_Load(object sender, EventArgs e)
        {
            // Everything stays hidden until GetVersion has chosen a view, so the designer's
            // placeholder text never shows while the download runs.
            lblV1.Visible = false;
            lblV2.Visible = false;
            btnOK.Visible = false;
            btnNo.Visible = false;
            panelVersion.Visible = false;
            System.Threading.Thread thread = new Thread(GetVersion);
            // A background thread does not keep the process alive, so closing the application is
            // not held up by a slow download.
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Runs on the worker thread: the download and parsing happen off the UI thread, and every
        /// control change is passed back through Invoke.
        /// </summary>
        private void GetVersion()
        {
            try
            {
                // A local ZenretroUpgrade.xml only decides which server manifest is fetched; its
                // contents are never read.
                string url = Application.StartupPath + "\\ZenretroUpgrade.xml";
                bool hasLocalManifest = File.Exists(url);//判断该文件路径是否存在
                if (hasLocalManifest)
                {
                    url = "http://platform.example//upload/xc/ZenretroUpgrade1.xml";

                }
                else
                {
                    url = "http://platform.example//upload/xc/ZenretroUpgrade.xml";
                }
                string body = SqlHelper.GetHtml(url);
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver set, the parser does not fetch external DTDs or entities that
                // the downloaded text refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(body);
                string version = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // The manifest's root element must be PTVersion with a VersionName attribute; a
                // different root makes the cast give null, and GetAttribute then throws.
                string newVersion = ((XmlElement)xmlDoc.SelectSingleNode("PTVersion")).GetAttribute("VersionName");

                // The labels and buttons belong to the UI thread, so they are set there. Invoke
                // waits for it, and what throws there still falls to the catch below.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (new Version(version) >= new Version(newVersion))
                    {
                        lblV1.Text = "当前版本是最新版本：" + version;
                        lblV1.Visible = true;
                        lblV2.Visible = false;
                        btnOK.Visible = false;
                        btnNo.Visible = true;
                        panelVersion.Visible = false;
                        btnNo.Text = "确定";
                        // With only one button showing, the decline label moves left from its
                        // place beside the accept button.
                        btnNo.Location = new Point(200, 232);
                    }
                    else
                    {
                        lblV1.Text = "当前版本：" + version;
                        lblV2.Text = "最新版本：" + newVersion;
                        lblV1.Visible = true;
                        lblV2.Visible = true;
                        btnOK.Visible = true;
                        btnNo.Visible = true;
                        panelVersion.Visible = true;
                        btnNo.Text = "否";
                        btnNo.Location = new Point(231, 232);
                        // The notes come from the FileContent attribute of the first grandchild
                        // under PTVersion, for example "Notes:|1. A|2. B|3. C", split on '|' into
                        // the four panel lines. Fewer than four parts throws, and the catch then
                        // switches to the up-to-date view.
                        string fileContent = ((XmlElement)xmlDoc.SelectSingleNode("PTVersion").ChildNodes.Item(0).ChildNodes.Item(0)).GetAttribute("FileContent");
                        string[] values = fileContent.Split('|');
                        label1.Text = values[0];
                        label2.Text = values[1];
                        label3.Text = values[2];
                        label4.Text = values[3];

                    }
                }));
            }
            catch
            {
                // Any failure, from download to parsing, is shown as already up to date, with only
                // the close button. A window closed before the reply has nothing left to show.
                if (this.IsHandleCreated)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        lblV1.Text = "当前版本是最新版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                        lblV1.Visible = true;
                        lblV2.Visible = false;
                        btnOK.Visible = false;
                        btnNo.Visible = true;
                        panelVersion.Visible = false;
                        btnNo.Text = "确定";
                        btnNo.Location = new Point(200, 250);
                    }));
            }
            Thread.Sleep(1000);
        }

        /// <summary>
        /// The exit picture swaps to its highlighted image while the pointer is over it and back on
        /// leave.
        /// </summary>
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = Resources.fExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = Resources.fExit;
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Only the left button starts a drag, and the press point is kept in client coordinates.
        /// </summary>
        private void FormUpgrade_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.p = e.Location;
            }//写按下事件
        }

        /// <summary>
        /// Moving the form by the pointer's offset from the press point keeps that point under the
        /// cursor: pressed at (10, 10) and now at (15, 12), the form shifts 5 right and 2 down. The
        /// cursor is then again at (10, 10) in client terms.
        /// </summary>
        private void FormUpgrade_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Left += e.X - this.p.X;
                base.Top += e.Y - this.p.Y;
            }
        }

        /// <summary>
        /// Applies any offset left from the last movement when the left button is released.
        /// </summary>
        private void FormUpgrade_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Left += e.X - this.p.X;
                base.Top += e.Y - this.p.Y;
            }
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts the updater executable from the application folder and ends the whole process
        /// with exit code 0. If starting it throws, for example because the file is absent, the
        /// process stays up and a message dialog is shown instead.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string url = Application.StartupPath + "\\ZalneRiaUpgrade.exe";
                Process.Start(url);
                Environment.Exit(0);
            }
            catch
            {
                FormMessage msg = new FormMessage("您的更新程序文件已损坏，请修复！", "确定", "", 1);
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// The accept and decline labels both use the same pair of images for their normal and
        /// hover states.
        /// </summary>
        private void btnOK_MouseEnter(object sender, EventArgs e)
        {
            btnOK.Image = Resources.update_on;
        }

        private void btnOK_MouseLeave(object sender, EventArgs e)
        {
            btnOK.Image = Resources.update;
        }

        private void btnNo_MouseEnter(object sender, EventArgs e)
        {
            btnNo.Image = Resources.update_on;
        }

        private void btnNo_MouseLeave(object sender, EventArgs e)
        {
            btnNo.Image = Resources.update;
        }

    }
}
