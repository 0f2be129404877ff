/*
 * Shows a grid of course cards, one per course returned for the current edition and subject, each
 * a panel holding a cover picture, a name label and, for courses not in the user's course list, a
 * bind link. Load runs GetCourseListXml, which fetches the user's courses and the course list
 * through the BLL, disposes the old cards, sizes the grid from the control's size and builds new
 * cards. Hover handlers swap a card's background image. Left clicks on a cover or name are passed
 * on through instance events, while bind clicks go to the static picBoxLogin event or an
 * activation dialog. Edition label handlers change Edition and rebuild the grid.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    public class UserCourseCatalogBListControl : UserControl
    {
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        /// <summary>
        /// Static, so a handler subscribed once hears bind clicks from every instance; it is raised
        /// when a bind link is clicked while logged out and again after a confirmed activation.
        /// </summary>
        public static event PicBoxLogin picBoxLogin;
       

        /// <summary>
        /// These four fields are overwritten for each card in the build loop, so after a build they
        /// refer only to the last card made.
        /// </summary>
        private Panel panel;
        private PictureBox pictureBox;
        private Label lblName;
        private Label lblBindCourse;
        private string Edition = "0";
        private string Subject = "0";
        /// <summary>
        /// Size is applied after InitializeComponent, so it replaces the 650x487 default; the grid
        /// is laid out from this size only when Load runs GetCourseListXml.
        /// </summary>
        public UserCourseCatalogBListControl(string _Edition, string _Subject,int width,int height)
        {
            InitializeComponent();
            Subject = _Subject;
            Edition = _Edition;
            this.Size = new System.Drawing.Size(width, height);
        }
        /// <summary>
        /// Kept between rebuilds; each call to GetCourseListXml replaces it with a fresh list from
        /// the BLL.
        /// </summary>
        List<CourseModel> xmlCourseList = new List<CourseModel>();
        /// <summary>
        /// Rebuilds the whole card grid; errors thrown anywhere inside are shown in a message box,
        /// and any cards added before the error stay on screen.
        /// </summary>
        private void GetCourseListXml()
        {
            try
            {
                #region

                // These fields point only at the card controls built last by a previous call. The
                // earlier cards are disposed with the children they hold before Controls.Clear.
                if (panel != null)
                {
                    panel.Dispose();
                }
                if (pictureBox != null)
                {
                    pictureBox.Dispose();
                }
                if (lblName != null)
                {
                    lblName.Dispose();
                }
                // Starts empty so that, when nobody is logged in, Contains is false for every
                // course and every card gets a bind link.
                ArrayList userCourse = new ArrayList();
                if (FormUserLogin.userid != "")
                {

                    userCourse = NUserBLL.GetCourseByUserID(FormUserLogin.userid);
                    if (userCourse != null)
                    {
                        xmlCourseList = CourseBLL.GetCourseListBySubjectByUserID(Edition, Subject, userCourse);
                    }
                    else
                    {
                        // A null result is swapped for an empty list so the later Contains check
                        // cannot fail, and the subject list is fetched without the user's courses.
                        userCourse = new ArrayList();
                        xmlCourseList = CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                    }
                }
                else
                {
                    xmlCourseList = CourseBLL.GetCourseListBySubjectTrue(Edition, Subject);
                }

                // Disposing a child removes it from Controls, so the loop runs from the end to
                // keep the remaining indices valid; Clear then empties whatever is left.
                for (int k = this.Controls.Count - 1; k >= 0; k--)
                    this.Controls[k].Dispose();
                this.Controls.Clear();
                // Slots are 241 pixels tall and 210 wide, so the default 650x487 size gives 2 rows
                // and 3 columns, six visible cards.
                int rows = this.Height / 241;
                int cols = this.Width / 210;
                int currCount = 0;

                // Example: 8 courses in a 650-wide control give 3 columns and 6 slots, so rows
                // becomes ceil(8/3) = 3 and Height becomes 14 + 241*3 = 737. With fewer courses
                // than slots, the height is left as it is.
                if (rows * cols < xmlCourseList.Count)
                {//如果在现有容器的可视范围内累计能够显示的图片小于列表总数，即出现滚动条情况
                    rows = (int)Math.Ceiling((double)xmlCourseList.Count / (double)cols);//根据图片总数重新计算行数
                    this.Height = 14 + 241 * rows;//重新设置容器大小
                }


                for (int i = 0; i < rows; i++)
                {
                    for (int j = 0; j < cols; j++)
                    {
                        // This only leaves the inner loop; any later rows then break at once, so
                        // extra slots stay empty.
                        if (currCount == xmlCourseList.Count)
                            break;

                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new System.Drawing.Size(194, 227);
                        // Cards are 194x227 and spaced 208 across and 241 down from a 16,14
                        // margin, so column 2, row 1 sits at 432,255.
                        panel.Location = new Point(16 + 208 * j, 14 + 241 * i);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += new EventHandler(panel_MouseEnter);
                        panel.MouseLeave += new EventHandler(panel_MouseLeave);
                        pictureBox = new PictureBox();
                        // The course ID is stored in Name, so click subscribers can tell which
                        // course was picked from the sender.
                        pictureBox.Name = xmlCourseList[currCount].CourseID;
                        pictureBox.Cursor = Cursors.Hand;

                        // Both branches use the same size, and only the offset inside the card
                        // differs for subject "6".
                        if (Subject == "6")
                        {
                            pictureBox.Size = new System.Drawing.Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new System.Drawing.Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }

                        // The image key is the first four characters of CourseImage for subject
                        // "6", and for subject "0" when it starts with "62"; otherwise the full
                        // CourseImage is used. A CourseImage shorter than the characters taken
                        // makes Substring throw, and the catch below reports it.
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[currCount].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currCount].CourseImage.Substring(0, 4));

                            }
                            else
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currCount].CourseImage);
                            }
                        }
                        else if (Subject == "6")
                        {
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currCount].CourseImage.Substring(0, 4));

                        }
                        else
                        {
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[currCount].CourseImage);
                        }
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                        pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                        pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                        lblName = new Label();
                        lblName.Name = xmlCourseList[currCount].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        // Label layout follows the same cases as the image: short-key cards get a
                        // 120-wide label at x 50 with the name only, and the rest get a 200-wide
                        // label at x 25 with name·version.
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[currCount].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[currCount].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[currCount].CourseName + "·" + xmlCourseList[currCount].CourseVersion;
                                
                            }
                        }
                        else if (Subject == "6")
                        {
                            lblName.Size = new Size(120, 20);
                            lblName.Location = new Point(50, 180);
                            lblName.Text = xmlCourseList[currCount].CourseName;
                        }
                        else
                        {
                            lblName.Size = new Size(200, 20);
                            lblName.Location = new Point(25, 180);
                            lblName.Text = xmlCourseList[currCount].CourseName + "·" + xmlCourseList[currCount].CourseVersion;
                        }
                        lblName.MouseEnter += new EventHandler(lblName_MouseEnter);
                        lblName.MouseLeave += new EventHandler(lblName_MouseLeave);
                        lblName.MouseClick += new MouseEventHandler(lblName_Click);

                        // Courses already in the user's list get no bind link.
                        if (!userCourse.Contains(xmlCourseList[currCount].CourseID))
                        {
                            lblBindCourse = new Label();
                            lblBindCourse.Cursor = Cursors.Hand;
                            lblBindCourse.ForeColor = Color.FromArgb(26, 178, 253);
                            lblBindCourse.Size = new Size(200, 20);
                            lblBindCourse.Location = new Point(60,200);
                            lblBindCourse.Text ="绑定课程>>";
                            lblBindCourse.MouseClick += new MouseEventHandler(lblBindCourse_Click);
                            panel.Controls.Add(lblBindCourse);
                        }


                        // The picture and name are added after the optional bind link; all three
                        // sit in separate vertical bands (about y 1–175, 180–200 and 200–220), so
                        // they do not overlap.
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        this.Controls.Add(panel);
                        currCount++;

                    }
                }
                #endregion
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            
        }

        /// <summary>
        /// When logged out, this defers to the static login event. When logged in and
        /// UserBottomControl.strs[0] is non-empty, it opens the activation dialog, and after both
        /// that dialog and the success message return OK it raises the same event again. In any
        /// other case nothing happens.
        /// </summary>
        private void lblBindCourse_Click(object sender, MouseEventArgs e)
        {
            if (FormUserLogin.userid == "")
            {
                if (picBoxLogin != null)
                {
                    picBoxLogin(sender, e);
                }
            }
            else if (UserBottomControl.strs[0].ToString() != "")
            {
                FormCourseActivation fca = new FormCourseActivation(); ;
                DialogResult d = fca.ShowDialog();
                if (d == DialogResult.OK)
                {
                    FormShow fs = new FormShow("激活成功");
                    DialogResult d2 = fs.ShowDialog();
                    if (d2 == DialogResult.OK)
                    {
                        if (picBoxLogin != null)
                        {
                            picBoxLogin(sender, e);
                        }
                    }
                }
            }

        }

      

        #region  自定义事件

        #region MouseEnter、Leave

        // One pair of fonts serves every name label's hover, so hovering makes no new font.
        private static readonly Font nameFontUnderline = new Font("微软雅黑", 10.5F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
        private static readonly Font nameFont = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// Swaps in the "courseImgEnter" background while the pointer is over the card itself;
        /// leaving restores "courseImg".
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel card = (Panel)sender;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel card = (Panel)sender;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }

        /// <summary>
        /// Moving onto a child control raises MouseLeave on the panel, so the picture re-applies
        /// the hover background itself. The cast relies on every picture box being placed inside a
        /// Panel, as GetCourseListXml does.
        /// </summary>
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel panel = (Panel)pb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel panel = (Panel)pb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }

        /// <summary>
        /// Besides restoring the card's hover background, this recolours and underlines the name
        /// using the shared static font.
        /// </summary>
        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = nameFontUnderline;
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = nameFont;
            Panel panel = (Panel)lbl.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
    

        #endregion

        #region .Click

        #region

        public delegate void PictureBoxClick(object sender, MouseEventArgs e);
        public event PictureBoxClick pictureBoxClick;
        /// <summary>
        /// Only left clicks are forwarded; the sender's Name carries the course ID.
        /// </summary>
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && pictureBoxClick != null)
            {
                pictureBoxClick(sender, e);
            }
        }


        #endregion

        #region

        public event LabelClick label_Click;
        public delegate void LabelClick(object sender, MouseEventArgs e);
        /// <summary>
        /// Left clicks are forwarded like the picture's, and the sender's Name also holds the
        /// course ID.
        /// </summary>
        private void lblName_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && label_Click != null)
            {
                label_Click(sender, e);

            }
        }

        #endregion

        #endregion

        #endregion

        private void UserCourseCatalogBListControl_Load(object sender, EventArgs e)
        {
            GetCourseListXml();
        }

        /// <summary>
        /// Rebuilds only when the edition actually changes, so repeated clicks on the current
        /// edition do nothing; lblClothbound and lblTeacher do the same for editions "2" and "3".
        /// </summary>
        private void lblSimple_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Edition != "1")
            {
                Edition = "1";
                GetCourseListXml();
            }
        }

        private void lblClothbound_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Edition != "2")
            {
                Edition = "2";
                GetCourseListXml();
            }
        }
        private void lblTeacher_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Edition != "3")
            {
                Edition = "3";
                GetCourseListXml();
            }
        }

        private void lblClothbound_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// On leave, the label stays highlighted while its edition ("2" here, "1" and "3" for the
        /// other two labels) is the current one; otherwise it returns to grey. Each call creates a
        /// new Font.
        /// </summary>
        private void lblClothbound_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (Edition == "2")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));

            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void lblSimple_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));

        }

        private void lblSimple_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (Edition == "1")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));

            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void lblTeacher_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(233, 81, 119);
            lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
        }

        private void lblTeacher_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            if (Edition == "3")
            {
                lbl.ForeColor = Color.FromArgb(233, 81, 119);
                lbl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                lbl.ForeColor = Color.FromArgb(85, 85, 85);
                lbl.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            }
        }

        /// <summary>
        /// Entering the control takes focus, sets the arrow cursor and clears the static IsWheel
        /// flag on UserCourseCatalogControl.
        /// </summary>
        private void UserCourseCatalogBListControl_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
            this.Cursor = Cursors.Arrow;
             UserCourseCatalogControl.IsWheel = false;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only disposes components when disposing is true and it is non-null; child controls are
        /// left to base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Registers the Load and MouseEnter handlers and sets a 650x487 default size, which the
        /// constructor then replaces.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "UserCourseCatalogBListControl";
            this.Size = new System.Drawing.Size(650, 487);
            this.Load += new System.EventHandler(this.UserCourseCatalogBListControl_Load);
            this.MouseEnter += new System.EventHandler(this.UserCourseCatalogBListControl_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
