/*
 * Shows a borderless prompt asking whether closing should send the program to the tray or exit it,
 * and returns the answer as the dialog result: Yes to exit, No for the tray, Cancel from the close
 * image or the cancel label. The OK handler also writes the choice into the settings XML that
 * BLL.SqlHelper loads and saves. The form's three mouse handlers share the point p so the window
 * can be dragged by its background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ZalneRia
{
    /// <summary>
    /// 退出提示窗口类
    /// </summary>
    public partial class FormExit : Form
    {
        public FormExit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only the left button closes; a right or middle click on the image is ignored and the
        /// dialog stays open.
        /// </summary>
        private void pbExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
        }

        private void lblOK_MouseEnter(object sender, EventArgs e)
        {
            lblOK.Image = ZalneRia.Properties.Resources.delBtn_on2;
        }

        private void lblOK_MouseLeave(object sender, EventArgs e)
        {
            lblOK.Image = ZalneRia.Properties.Resources.delBtn2;
        }

        /// <summary>
        /// Keeps the choice where FormPage reads it once the prompt is off: Platform[4]@SetType is
        /// "true" for exit and "false" for the tray, and "don't ask again" sets the prompt flag
        /// Platform[4][3] (the one FormSetUp shows) to "false". As in FormSetUp, a load or save
        /// error is swallowed; the dialog still returns Yes (exit) or No (tray).
        /// </summary>
        private void lblOK_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    string strSetXml = BLL.SqlHelper.GetXml();
                    XmlDocument xDoc = new XmlDocument();
                    xDoc.LoadXml(strSetXml);
                    // Takes the fifth child of the root Platform element; if the root or that
                    // child is missing, an exception follows and the catch skips the save.
                    XmlElement xSet = (XmlElement)xDoc.SelectSingleNode("Platform").ChildNodes.Item(4);
                    xSet.SetAttribute("SetType", rbExit.Checked ? "true" : "false");
                    if (cbExit.Checked)
                    {
                        // Item(3) is the fourth child of that element; its content becomes the
                        // text false only when the box is ticked, so an unticked box leaves the
                        // stored flag as it was.
                        xSet.ChildNodes.Item(3).InnerXml = "false";
                    }
                    BLL.SqlHelper.SetXml(xDoc.OuterXml);
                }
                catch
                { }
                this.DialogResult = rbExit.Checked ? DialogResult.Yes : DialogResult.No;
                this.Close();
            }
        }

        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            lblExit.Image = ZalneRia.Properties.Resources.delBtn_on2;
        }

        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            lblExit.Image = ZalneRia.Properties.Resources.delBtn2;
        }

        private void lblExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        /* 窗体拖动事件*/
        private Point p;
        /// <summary>
        /// p is the press point in client coordinates, and Move and Up shift the window by the
        /// cursor's offset from it: pressed at (100, 20) and moved to (110, 25), the form moves 10
        /// px right and 5 px down, which puts the cursor back at (100, 20) inside it.
        /// </summary>
        private void FormExit_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        private void FormExit_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        private void FormExit_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }
    }
}
