/*
 * Shows the courses tied to the user's current course entry and lets the user submit a
 * 12-character activation code for it. On load, BindCourse turns the first entry of
 * UserBottomControl.strs into one or more course IDs, and each ID is looked up through CourseBLL
 * and drawn as a row inside panelCourse. The activation button sends the code, the user ID from
 * FormUserLogin and the same course entry to NUserBLL.UpdateActivateno, and on success closes with
 * DialogResult.OK. The borderless window draws its own border and is dragged by the mouse
 * handlers, which share the anchor point p.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.Model;
using ZalneRia.BLL;
using System.Collections;
using AxShockwaveFlashObjects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalneRia
{
    public partial class FormCourseActivation : Form
    {
        /// <summary>
        /// Cursor position in client coordinates recorded when the left button goes down; the move
        /// and up handlers measure drag offsets from it.
        /// </summary>
        Point p;

        public FormCourseActivation()
        {
            // Creates the controls and wires every event handler below, so it must run before Load
            // fills panelCourse.
            InitializeComponent();
        }

        #region FormCourseActivation-课程激活
        /***************************************************
         * 函数名称：FormCourseActivation_Load
         * 功能说明：显示当前课程
        ***************************************************/
        private void FormCourseActivation_Load(object sender, EventArgs e)
        {
            //显示排版
            ArrayList arr = BindCourse();
            // Rows are 30 pixels high and stacked 44 apart, so in the 132-pixel panelCourse the
            // three IDs of the longest BindCourse cases land at y 0, 44 and 88 and end at 118,
            // inside the panel.
            for (int i = 0; i < arr.Count; i++)
            {
                CourseModel cmodel = CourseBLL.GetCourseByID(arr[i].ToString());
                // This local p is the row panel and hides the drag field p inside the loop.
                Panel p = new Panel();
                p.Size = new Size(299, 30);
                p.Location = new Point(0, 44 * i);
                p.BackgroundImage = PlatformDataBLL.GetImageByName("courseactivation1");
                Label la = new Label();
                la.ForeColor = Color.FromArgb(26, 178, 253);
                la.Font = new Font("微软雅黑", 10.5F);
                la.Size = new Size(200, 20);
                la.Location = new Point(60, 3);
                // The row label joins the looked-up course name and version with a middle dot.
                la.Text = cmodel.CourseName + "·" + cmodel.CourseVersion;
                p.Controls.Add(la);
                this.panelCourse.Controls.Add(p);
            }
        }
        /***************************************************
         * 函数名称：BindCourse
         * 功能说明：转换课程
        ***************************************************/
        private ArrayList BindCourse()
        {
            ArrayList arr = new ArrayList();
            // Only the first entry of strs is used, the same entry pbActivation_Click sends as the
            // course ID.
            string courseid = UserBottomControl.strs[0].ToString();
            // A leading "c" makes the key three characters instead of two, and the three
            // characters after the key become the suffix of each generated ID. Example: "14123..."
            // gives key "14" and suffix "123", producing "12123" and "42123"; "c14123..." gives
            // the same two IDs through Substring(3, 3). The string needs at least 5 characters, or
            // 6 with the "c", or Substring throws ArgumentOutOfRangeException; an empty string
            // throws on the first Substring.
            string courseNo = courseid.Substring(0, 1) == "c" ? courseid.Substring(0, 3) : courseid.Substring(0, 2);
            switch (courseNo)
            {
                case "14":
                    arr.Add("12" + courseid.Substring(2, 3));
                    arr.Add("42" + courseid.Substring(2, 3));
                    break;
                case "15":
                    arr.Add("12" + courseid.Substring(2, 3));
                    arr.Add("22" + courseid.Substring(2, 3));
                    break;
                //课程升级
                case "24":
                    arr.Add("22" + courseid.Substring(2, 3));
                    arr.Add("52" + courseid.Substring(2, 3));
                    break;
                case "16":
                    arr.Add("12" + courseid.Substring(2, 3));
                    arr.Add("22" + courseid.Substring(2, 3));
                    arr.Add("32" + courseid.Substring(2, 3));
                    break;
                case "17":
                    arr.Add("12" + courseid.Substring(2, 3));
                    arr.Add("22" + courseid.Substring(2, 3));
                    arr.Add("31" + courseid.Substring(2, 3));
                    break;
                case "c14":
                    arr.Add("12" + courseid.Substring(3, 3));
                    arr.Add("42" + courseid.Substring(3, 3));
                    break;
                case "c15":
                    arr.Add("12" + courseid.Substring(3, 3));
                    arr.Add("22" + courseid.Substring(3, 3));
                    break;
                case "c24":
                    arr.Add("22" + courseid.Substring(3, 3));
                    arr.Add("52" + courseid.Substring(3, 3));
                    break;
                case "c16":
                    arr.Add("12" + courseid.Substring(3, 3));
                    arr.Add("22" + courseid.Substring(3, 3));
                    arr.Add("32" + courseid.Substring(3, 3));
                    break;
                case "c17":
                    arr.Add("12" + courseid.Substring(3, 3));
                    arr.Add("22" + courseid.Substring(3, 3));
                    arr.Add("31" + courseid.Substring(3, 3));
                    break;
                default:
                    // Any other key maps to one ID, the first five characters unchanged; for
                    // example "21123..." becomes "21123".
                    arr.Add(courseid.Substring(0, 5));
                    break;
            }
            return arr;
        }
        #endregion

        #region 事件处理
        /***************************************************
         * 函数名称：FormCourseActivation_Paint
         * 功能说明：窗体外框
        ***************************************************/
        private void FormCourseActivation_Paint(object sender, PaintEventArgs e)
        {
            // Arguments run left, top, right, bottom: a 1-pixel gray line on the left, right and
            // bottom, with the top not drawn (width 0, style None).
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.White, 0, ButtonBorderStyle.None, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid);
        }

        private void FormCourseActivation_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // e.Location is client-relative, so p is the grab point within the form.
                p = e.Location;
            }
        }

        private void FormCourseActivation_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The form shifts by the cursor's distance from the grab point. Because the form
                // follows the cursor, the cursor stays near p and each event applies only the
                // newest step; with p at (10, 10) and the cursor at (15, 12), the form moves 5
                // right and 2 down.
                this.Left = this.Left + (e.X - p.X);
                this.Top = this.Top + (e.Y - p.Y);
            }
        }

        private void FormCourseActivation_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Applies any offset left over since the last move event when the button is
                // released.
                this.Left = this.Left + (e.X - p.X);
                this.Top = this.Top + (e.Y - p.Y);
            }
        }
        /***************************************************
         * 函数名称：lblActivation_Click
         * 功能说明：激活码请输入
        ***************************************************/
        private void lblActivation_Click(object sender, EventArgs e)
        {
            // lblActivation sits over the text box as a placeholder; hiding it exposes the box,
            // and focusing lets typing start at once.
            this.lblActivation.Visible = false;
            this.txtActivation.Focus();
        }

        private void txtActivation_TextChanged(object sender, EventArgs e)
        {
            // Empty text brings the placeholder back; any text hides it and also hides a shown
            // error, resetting lblMsg to the wrong-code text so the empty-code prompt from
            // pbActivation_Click does not linger.
            if (this.txtActivation.Text.Length == 0)
            {
                this.lblActivation.Visible = true;
            }
            else
            {
                this.lblMsg.Text = "激活码错误，请重新输入";
                this.lblMsg.Visible = false;
                this.lblActivation.Visible = false;
            }
        }
        /***************************************************
         * 函数名称：pbClose_Click
         * 功能说明：关闭按钮点击
        ***************************************************/
        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /***************************************************
         * 函数名称：pbClose_MouseEnter
         * 功能说明：关闭按钮鼠标进入
        ***************************************************/
        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            // Enter and leave swap between on and off images fetched by name from PlatformDataBLL,
            // the same pattern the cancel and activation buttons use.
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-on");
        }
        /***************************************************
         * 函数名称：pbClose_MouseLeave
         * 功能说明：关闭按钮鼠标离开
        ***************************************************/
        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("close-off");
        }
        /***************************************************
         * 函数名称：pbExit_MouseEnter
         * 功能说明：取消按钮鼠标进入
        ***************************************************/
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-on");
        }
        /***************************************************
         * 函数名称：pbExit_MouseLeave
         * 功能说明：取消按钮鼠标离开
        ***************************************************/
        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = PlatformDataBLL.GetImageByName("cancel-off");
        }
        /***************************************************
         * 函数名称：pbActivation_MouseEnter
         * 功能说明：激活按钮鼠标进入
        ***************************************************/
        private void pbActivation_MouseEnter(object sender, EventArgs e)
        {
            pbActivation.BackgroundImage = PlatformDataBLL.GetImageByName("bangding-on");
        }
        /***************************************************
         * 函数名称：pbActivation_MouseLeave
         * 功能说明：激活按钮鼠标离开
        ***************************************************/
        private void pbActivation_MouseLeave(object sender, EventArgs e)
        {
            pbActivation.BackgroundImage = PlatformDataBLL.GetImageByName("bangding-off");
        }
        /***************************************************
         * 函数名称：pbExit_Click
         * 功能说明：取消按钮点击
        ***************************************************/
        private void pbExit_Click(object sender, EventArgs e)
        {
            // Like the close button, this leaves DialogResult unset; a form shown with ShowDialog
            // then reports Cancel, so the caller sees no activation.
            Close();
        }
        /***************************************************
         * 函数名称：pbActivation_Click
         * 功能说明：激活按钮点击
        ***************************************************/
        private void pbActivation_Click(object sender, EventArgs e)
        {
            String userid = FormUserLogin.userid;
            String usercourseid = UserBottomControl.strs[0].ToString();
            String activation = txtActivation.Text.ToString();
            // An empty code shows the input prompt and returns before anything is sent.
            if (activation == "")
            {
                this.lblMsg.Text = "请输入激活码";
                this.lblMsg.Visible = true;
                return;
            }
            // The text box's MaxLength is 12, so this test rejects only shorter codes, which get
            // the wrong-code message without contacting NUserBLL.
            if (activation.Length == 12)
            {
                // With an empty user ID nothing is sent and no message is shown; the form stays
                // open.
                if (userid != "")
                {
                    JObject joUpdateActivateno = NUserBLL.UpdateActivateno(activation, userid, usercourseid);
                    // Success is read only from the "issuccess" field equal to "1"; any other
                    // value shows the wrong-code message and keeps the form open for another try.
                    if (joUpdateActivateno["issuccess"].ToString() == "1")
                    {
                        // Setting DialogResult to OK before closing is how the caller learns the
                        // code was accepted.
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        this.lblMsg.Text = "激活码错误，请重新输入";
                        this.lblMsg.Visible = true;
                    }
                }
            }
            else
            {
                this.lblMsg.Text = "激活码错误，请重新输入";
                this.lblMsg.Visible = true;
            }
        }
        #endregion
    }
}
