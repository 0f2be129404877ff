/*
 * Shows a borderless message box with a text, an OK button and an optional cancel button, each a
 * label drawn over a button image, and returns OK or Cancel as the dialog result. The caller's
 * type picks one of two image sets, and each button's text length picks the short or wide image
 * within that set, so the enter and leave handlers work the image out again from those two facts
 * on every hover. The constructor lays out and centres the buttons once; nothing moves them later.
 * Dragging by the background goes through the shared point p.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZalneRia
{
    /// <summary>
    /// 消息提示窗口类
    /// </summary>
    public partial class FormMessage : Form
    {
        /// <summary>
        /// Selects the image set: 1 the images assigned in InitializeComponent, any other value
        /// the second set.
        /// </summary>
        private int type = 1;

        /// <summary>
        /// lblOK returns OK; the second button and the close image return Cancel. An empty
        /// cancelText hides the second button. The buttons size to their texts and are centred
        /// 6 px apart.
        /// </summary>
        public FormMessage(string msg, string okText, string cancelText, int type)
        {
            InitializeComponent();
            // type must be stored before the leave handlers run below, since they branch on it.
            this.type = type;
            lblMessage.Text = msg;
            lblOK.Text = okText;
            // The texts are set before the handler calls because those handlers read the text
            // lengths.
            lblExit.Text = cancelText;
            // The leave handlers pick the button image for this type and text length.
            pbExit_MouseLeave(null, null);
            lblOK_MouseLeave(null, null);
            lblExit_MouseLeave(null, null);
            // Only an exactly empty string hides the second button; a null cancelText does not
            // equal "" and leaves it shown.
            if (cancelText == "")
            {
                lblExit.Visible = false;
                // With one button it is centred alone: for a width of 71 in the 450-wide client,
                // (450 - 71) / 2 = 189 by integer division.
                lblOK.Left = (this.ClientSize.Width - lblOK.Width) / 2;
            }
            else
            {
                // Centres the pair with the 6 px gap counted in: two 71-wide buttons give (450 -
                // 71 - 6 - 71) / 2 = 151, and the next line puts lblExit at 151 + 71 + 6 = 228.
                lblOK.Left = (this.ClientSize.Width - lblOK.Width - 6 - lblExit.Width) / 2;
                lblExit.Left = lblOK.Right + 6;
            }
        }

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
            // Any type other than 1 falls to the second image set, so 0 and 2, for example, look
            // the same.
            if (type == 1)
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExitEnter;
            }
            else
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit2Enter;
            }
        }
        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
            }
            else
            {
                this.pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit2;
            }
        }

        /// <summary>
        /// Works the hover image out from type and the current text length, so it follows
        /// lblOK.Text even if that changes after construction.
        /// </summary>
        private void lblOK_MouseEnter(object sender, EventArgs e)
        {
            if (type == 1)
            {
                // Texts of two characters or fewer, such as "确定", use the short button image.
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn_on2;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse2Enter;
                }
            }
            else
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn_on;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse_on;
                }
            }
        }
        private void lblOK_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn2;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse2;
                }
            }
            else
            {
                if (lblOK.Text.Length <= 2)
                {
                    lblOK.Image = ZalneRia.Properties.Resources.delBtn;
                }
                else
                {
                    lblOK.Image = ZalneRia.Properties.Resources.openCourse;
                }
            }
        }
        private void lblOK_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn_on2;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse2Enter;
                }
            }
            else
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn_on;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse_on;
                }
            }
        }

        /// <summary>
        /// With cancelText empty this still picks an image for a text of length 0, but the label is
        /// hidden so it is never seen.
        /// </summary>
        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            if (type == 1)
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn2;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse2;
                }
            }
            else
            {
                if (lblExit.Text.Length <= 2)
                {
                    lblExit.Image = ZalneRia.Properties.Resources.delBtn;
                }
                else
                {
                    lblExit.Image = ZalneRia.Properties.Resources.openCourse;
                }
            }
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
        /// p holds the press point in client coordinates; Move and Up shift the window by the
        /// cursor's offset from it. Pressed at (100, 20) and moved to (110, 25), the form moves 10
        /// px right and 5 px down, which puts the cursor back at (100, 20) inside it.
        /// </summary>
        private void FormMessage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        private void FormMessage_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        /// <summary>
        /// Applies any last offset at release, so a drag ends with the cursor on the pressed point.
        /// </summary>
        private void FormMessage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }
    }
}
