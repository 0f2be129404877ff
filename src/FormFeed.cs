/*
 * Collects feedback text in a borderless form and submits it through NUserBLL.InsertFeedback. An
 * empty box or a failed submission shows a red message in lblMsg, and the next edit hides it
 * again. The close image and the cancel image just close the form without setting DialogResult, so
 * a modal caller gets Cancel; only a successful submission gives Yes. The form paints its own
 * border, swaps button images on hover by name through PlatformDataBLL, and is dragged by its
 * background through the shared point p.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    /// <summary>
    /// 意见反馈窗口类
    /// </summary>
    public partial class FormFeed : Form
    {
        public FormFeed()
        {
            InitializeComponent();
        }

        private void FormFeed_Paint(object sender, PaintEventArgs e)
        {
            // Grey one-pixel border on all four sides.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,//左边
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,//上边
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,//右边
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid);//底边
        }

        private void FormFeed_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        /// <summary>
        /// Moves the window by the cursor's offset from the press point p; since the window follows
        /// the cursor, the cursor lands on p again and the next offset starts from there.
        /// </summary>
        private void FormFeed_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        private void FormFeed_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            // Hover images come from PlatformDataBLL by name, while the starting images are the
            // resources set in InitializeComponent.
            this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-on");
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            this.pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-off");
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-on");
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            this.pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-off");
        }

        private void pbOK_MouseEnter(object sender, EventArgs e)
        {
            this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
        }

        private void pbOK_MouseLeave(object sender, EventArgs e)
        {
            this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
        }

        private void txtContent_TextChanged(object sender, EventArgs e)
        {
            this.lblMsg.Visible = false;
        }

        /// <summary>
        /// Sends the text with the signed-in user's id ("" when signed out). Only an issuccess of
        /// "1" closes the form, returning Yes; the caller then thanks the user.
        /// </summary>
        private void pbOK_Click(object sender, EventArgs e)
        {
            string content = this.txtContent.Text;
            // Only an exactly empty text is rejected; spaces or line breaks alone pass and are
            // sent.
            if (content == "")
            {
                this.lblMsg.Text = "请输入反馈内容";
                this.lblMsg.Visible = true;
                return;
            }
            JObject jobj = NUserBLL.InsertFeedback(FormUserLogin.userid, content);
            // A null reply, or any issuccess other than "1", falls through to the failure message
            // and keeps the typed text for another try.
            if (jobj != null && jobj["issuccess"].ToString() == "1")
            {
                this.DialogResult = DialogResult.Yes;
                this.Close();
                return;
            }
            this.lblMsg.Text = "提交失败，请稍后再试";
            this.lblMsg.Visible = true;
        }
    }
}
