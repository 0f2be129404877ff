/*
 * A borderless dialog offers login and registration as picture boxes that act as buttons and swap
 * images on hover, plus a checkbox image whose state is saved to the platform XML config through
 * SqlHelper. Holding the left mouse button on the form drags the window. Only the login picture
 * sets DialogResult to OK; registering opens a web page and then closes, and the exit picture just
 * closes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Newtonsoft.Json;
using ZalneRia.BLL;
using System.Xml;
using System.Diagnostics;
namespace ZalneRia
{
    public partial class FormMsg : Form
    {
        /// <summary>
        /// Tracks which checkbox image is shown, because that state is not read back from the
        /// config.
        /// </summary>
        bool isChecked;
        public FormMsg()
        {
            InitializeComponent();
        }
        private void FormMsg_Load(object sender, EventArgs e)
        {
       
        }
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("bjexitenter");
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("bjexit");
        }
        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void pbcheck_Click(object sender, EventArgs e)
        {
            // The config is read, edited in memory and written back whole on every click.
            string xml = ZalneRia.BLL.SqlHelper.GetXml();
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // isChecked starts false, matching the initial "checkno" image; each click flips both and
            // rewrites the whole config.
            if (isChecked)
            {
                isChecked = false;
                pbcheck.BackgroundImage = PlatformDataBLL.GetImageByName("checkno");
                // The indexes are positional, so reordering or inserting nodes before them in the
                // config changes which node is written. The stored text is always the inverse of
                // the new isChecked value.
                doc.SelectSingleNode("Platform").ChildNodes[4].ChildNodes[2].InnerXml = "true";
            }
            else
            {
                isChecked = true;
                pbcheck.BackgroundImage = PlatformDataBLL.GetImageByName("checkyes");
                doc.SelectSingleNode("Platform").ChildNodes[4].ChildNodes[2].InnerXml = "false";
            }
            ZalneRia.BLL.SqlHelper.SetXml(doc.OuterXml);
        }

        private void pblogin_MouseEnter(object sender, EventArgs e)
        {

            pblogin.BackgroundImage = PlatformDataBLL.GetImageByName("bj2loginenter");
        }

        private void pblogin_MouseLeave(object sender, EventArgs e)
        {

            pblogin.BackgroundImage = PlatformDataBLL.GetImageByName("bj2login");
        }

        private void pbreg_MouseEnter(object sender, EventArgs e)
        {
            pbreg.BackgroundImage = PlatformDataBLL.GetImageByName("bj2regenter");
        }

        private void pbreg_MouseLeave(object sender, EventArgs e)
        {
            pbreg.BackgroundImage = PlatformDataBLL.GetImageByName("bj2reg");
        }

        private void pblogin_Click(object sender, EventArgs e)
        {
            // A caller using ShowDialog sees OK only here; the other closing paths leave the
            // default result.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void pbreg_Click(object sender, EventArgs e)
        {
            Process.Start("http://www.portal-site.example/register/register.html");
            this.Close();
        }

        Point p;//用来记录鼠标按下，移动的位置
       

        private void FormMsg_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        private void FormMsg_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // p holds the client point where the button was pressed. Because the form follows
                // the cursor, the cursor stays at p in client terms, so p never needs updating.
                // For example, pressing at (100,50) and moving to (110,45) shifts the form 10
                // right and 5 up.
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }

        }

        private void FormMsg_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

    }
}
