/*
 * Loads a course record in the constructor and shows its name, edition badge and price. On Load it
 * creates an order and fetches two payment images for that order code, one per payment type, and
 * shows only the one matching PayType. A one-second timer checks the order by oID and closes the
 * form with DialogResult.OK once the check returns issuccess "1". Clicking a payment image
 * re-requests the order, replaces oID and that image, and restarts polling. The borderless window
 * draws its own border and is dragged with the left mouse button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CefSharp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using ZalneRia.BLL;

namespace ZalneRia
{
    public partial class FormCoursePay : Form
    {
        string userid;
        string courseid;
        /// <summary>
        /// "1" selects the WeChat controls and pbPayImg, "2" the Alipay controls and pbPayImg2;
        /// read by Load, the hover handlers and UpdateOrder.
        /// </summary>
        string PayType = "1";
        /// <summary>
        /// Order code from InsertOrder or UpdateOrder; stays null until Load succeeds, and the
        /// timer and image clicks pass it on.
        /// </summary>
        string oID;

        public FormCoursePay(string _userid,string _courseid)
        {
            userid = _userid;
            courseid = _courseid;
            // Controls must exist before the course data below is written into them.
            InitializeComponent();
            JObject J = NUserBLL.GetCourseByID(courseid);
            // On any other result the labels keep their designer placeholder text.
            if (J["issuccess"].ToString() == "1")
            {
                string value = J["message"].ToString();
                // The message field holds a JSON string, so it is parsed a second time.
                JObject M = (JObject)JsonConvert.DeserializeObject(value);
                lblUserNameText.Text = FormUserLogin.username;
                pbCourseImage.BackgroundImage = PlatformDataBLL.GetImageByName(M["CourseNameFrom"].ToString());
                // Subject name and course name joined by a middle dot, e.g. "语文" and "一年级上册" give
                // "语文·一年级上册".
                lblCourseName.Text = M["Edition"]["Subject"]["SubjectName"].ToString() + "·" + M["CourseName"].ToString();
                string editionid = M["EditionID"].ToString();
                switch(editionid)
                {
                    case "1":
                        pbEditionName.BackgroundImage = PlatformDataBLL.GetImageByName("edition1");
                        break;
                    case "2":
                        pbEditionName.BackgroundImage = PlatformDataBLL.GetImageByName("edition2");
                        break;
                    case "3":
                        pbEditionName.BackgroundImage = PlatformDataBLL.GetImageByName("edition3");break;
                    // Other edition IDs keep the designer's edition1 image.
                    default: break;
                }
                lblPriceText.Text = M["CoursePrice"].ToString();
            }
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            this.Close();
        }

        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-on");
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-off");
        }

        private void FormCoursePay_Load(object sender, EventArgs e)
        {
            // The order's subject and body come from the labels set in the constructor, so a
            // failed course lookup sends the placeholder text.
            string subject = lblCourseName.Text.ToString();
            string body = lblPriceText.Text.ToString();
            JObject J = NUserBLL.InsertOrder(subject, body, PayType, userid, courseid);
            if (J["issuccess"].ToString() == "1")
            {
                string value = J["message"].ToString();
                oID = value;
                // Both images are hidden first so that only the one for the current PayType
                // becomes visible.
                pbPayImg.Visible = false;
                pbPayImg2.Visible = false;
                pbPayImg.BackgroundImage = PlatformDataBLL.GetWebImage("http://pay.example/WOrder/WxPayImage", "ordercode="+value);
                pbPayImg2.BackgroundImage = PlatformDataBLL.GetWebImage("http://pay.example/WOrder/AlipayImage", "ordercode=" + value);
                if (PayType == "1")
                {
                    pbPayImg.Visible = true;
                }
                else
                {
                    pbPayImg2.Visible = true;
                }
                // Polling starts only once an order code exists; if InsertOrder fails, the timer
                // stays off.
                timer1.Enabled = true;
            }
        }

        private void pbWxpay_MouseEnter(object sender, EventArgs e)
        {
            pbWxpay.BackgroundImage = PlatformDataBLL.GetImageByName("wechatpay-on");
        }

        private void pbWxpay_MouseLeave(object sender, EventArgs e)
        {
            // The highlight is kept on leave only while this method is selected.
            if (PayType == "1")
                pbWxpay.BackgroundImage = PlatformDataBLL.GetImageByName("wechatpay-on");
            else
                pbWxpay.BackgroundImage = PlatformDataBLL.GetImageByName("wechatpay-off");
        }

        private void pbAlipay_MouseEnter(object sender, EventArgs e)
        {
            pbAlipay.BackgroundImage = PlatformDataBLL.GetImageByName("alipay-on");
        }

        private void pbAlipay_MouseLeave(object sender, EventArgs e)
        {
            if (PayType == "2")
                pbAlipay.BackgroundImage = PlatformDataBLL.GetImageByName("alipay-on");
            else
                pbAlipay.BackgroundImage = PlatformDataBLL.GetImageByName("alipay-off");
        }

        /// <summary>
        /// Both payment images were already fetched in Load, so switching only swaps visibility and
        /// does not request a new order.
        /// </summary>
        private void pbWxpay_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "使用微信扫一扫支付";
            pbWxpay.BackgroundImage = PlatformDataBLL.GetImageByName("wechatpay-on");
            pbAlipay.BackgroundImage = PlatformDataBLL.GetImageByName("alipay-off");
            PayType = "1";
            pbPayImg.Visible = true;
            pbPayImg2.Visible = false;
        }

        private void pbAlipay_Click(object sender, EventArgs e)
        {
            lblMsg.Text = "使用支付宝扫一扫支付";
            pbWxpay.BackgroundImage = PlatformDataBLL.GetImageByName("wechatpay-off");
            pbAlipay.BackgroundImage = PlatformDataBLL.GetImageByName("alipay-on");
            PayType = "2";
            pbPayImg.Visible = false;
            pbPayImg2.Visible = true;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 1000 ms; the timer is stopped before closing so no further ticks query
            // the order.
            JObject J = NUserBLL.TestingOrder(oID);
            if (J["issuccess"].ToString() == "1")
            {
                timer1.Enabled = false;
                PayClose();
            }
        }
        public void PayClose()
        {
            // Lets a caller using ShowDialog tell a paid order from a close-button exit, which
            // does not set OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void pbPayImg_Click(object sender, EventArgs e)
        {
            // The returned code replaces oID so later ticks poll the new order; only the WeChat
            // image is refreshed here.
            JObject J = NUserBLL.UpdateOrder(oID, PayType);
            if (J["issuccess"].ToString() == "1")
            {
                string value = J["message"].ToString();
                oID = value;
                pbPayImg.BackgroundImage = PlatformDataBLL.GetWebImage("http://pay.example/WOrder/WxPayImage", "ordercode=" + value);
                timer1.Enabled = true;
            }
        }

        private void pbPayImg2_Click(object sender, EventArgs e)
        {
            JObject J = NUserBLL.UpdateOrder(oID, PayType);
            if (J["issuccess"].ToString() == "1")
            {
                string value = J["message"].ToString();
                oID = value;
                pbPayImg2.BackgroundImage = PlatformDataBLL.GetWebImage("http://pay.example/WOrder/AlipayImage", "ordercode=" + value);
                timer1.Enabled = true;
            }
        }


        private void FormCoursePay_Paint(object sender, PaintEventArgs e)
        {
            // Arguments run left, top, right, bottom; the top edge has width 0 and style None, so
            // only three sides are drawn.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
            Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,
            Color.White, 0, ButtonBorderStyle.None,
            Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,
            Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid
            );
        }

        /// <summary>
        /// Cursor position in client coordinates at left-button press, the anchor for dragging.
        /// </summary>
        Point p = new Point();

        private void FormCoursePay_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                p = e.Location;
        }

        private void FormCoursePay_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // With p at (10,10) and the mouse at (15,12), the form moves 5 right and 2 down,
                // putting the cursor back over the anchor.
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        private void FormCoursePay_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Applies any remaining offset when the left button is released.
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

    }
}
