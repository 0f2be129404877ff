/*
 * Builds a scrollable grid of course tiles for one edition and subject. The grid is rebuilt from
 * scratch by GetCourseListXml on Load and whenever an edition label picks a different edition.
 * Each tile is a Panel holding a cover PictureBox, a name Label and a purchase badge PictureBox.
 * The badge image depends on whether the logged-in user's purchased course IDs contain the tile's
 * CourseID. Hover handlers restyle the tile under the mouse through the sender and its Parent.
 * Left clicks are forwarded to three public events, with the CourseID carried in the clicked
 * control's Name or Tag so subscribers can tell which course was chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Model;

namespace ZalneRia
{
    public partial class UserCourseCatalogListControl : UserControl
    {
        /// <summary>
        /// Scratch references while tiles are built; every hover and click handler works from
        /// sender, so they always act on the tile under the mouse, not on these.
        /// </summary>
        Panel panel;
        PictureBox pictureBox;
        Label lblName;
        PictureBox pbPay;

        /// <summary>
        /// Codes passed unchanged to CourseBLL.GetCourseListBySubject; Subject values "0" and "6"
        /// also select the special cover and label layouts in GetCourseListXml.
        /// </summary>
        string Edition = "0";
        string Subject = "0";

        /// <summary>
        /// The course list from the latest rebuild; tiles are created in its order, left to right
        /// then top to bottom.
        /// </summary>
        List<CourseModel> xmlCourseList = new List<CourseModel>();


        /// <summary>
        /// Raised on a left click of a cover; sender is that PictureBox, whose Name is the course's
        /// CourseID.
        /// </summary>
        public event PictureBoxClick pictureBoxClick;
        public delegate void PictureBoxClick(object sender, MouseEventArgs e);

        /// <summary>
        /// Raised on a left click of a name label; sender is the Label, whose Name is the course's
        /// CourseID.
        /// </summary>
        public event LabelClick label_Click;
        public delegate void LabelClick(object sender, MouseEventArgs e);

        /// <summary>
        /// Raised on a left click of a purchase badge; here the CourseID is in the sender's Tag,
        /// not its Name.
        /// </summary>
        public event PictureBox2Click pictureBox_Click2;
        public delegate void PictureBox2Click(object sender, MouseEventArgs e);
        /// <summary>
        /// 指定用户显示的课程列表
        /// </summary>
        /// <param name="_Edition">课文版本</param>
        /// <param name="_Subject">课程科目</param>
        /// <param name="width">显示课程列表区域宽度</param>
        /// <param name="height">显示课程列表区域高度</param>
        public UserCourseCatalogListControl(string _Edition, string _Subject, int width, int height)
        {
            // InitializeComponent only wires Load and MouseEnter, so no tiles exist yet; they are
            // built on Load, after the fields and size below are set.
            InitializeComponent();

            Subject = _Subject;
            Edition = _Edition;

            // Overrides the designer size of 650x487, and the grid's column and row counts are
            // taken from this size.
            this.Size = new Size(width,height);

        }

        /// <summary>
        /// 获取课程列表xml
        /// </summary>
        private void GetCourseListXml()
        {
            try
            {
                // These fields hold only the most recently built tile, so only that tile is
                // disposed here. The other tiles are disposed before the Controls.Clear below.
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

                // Stays an empty list when no user is logged in, so no course matches and every
                // badge shows "buyclass".
                ArrayList arr = new ArrayList();

                if (FormUserLogin.userid != "")
                {
                    //根据用户ID获取用户已购买的课程，用于判断购买状态
                    arr = NUserBLL.GetCourseByUserID(FormUserLogin.userid);
                }

                xmlCourseList = CourseBLL.GetCourseListBySubject(Edition, Subject);

                // Disposing a child removes it from Controls, so the loop counts down to keep the
                // remaining indices valid; this also disposes old tiles' children.
                for (int k = this.Controls.Count - 1; k >= 0; k--)
                    this.Controls[k].Dispose();
                this.Controls.Clear();

                // A row is 241 px (227 px tile plus 14 px gap) and a column 210 px. With the
                // designer size of 650x487 this gives 2 rows and 3 columns, so 6 slots.
                int rows = this.Height / 241;
                int cols = this.Width / 210;
                int num = 0;

                // When the courses don't fit, rows grow and the control gets taller so a scrolling
                // parent can show them all. For example, 10 courses in 3 columns gives
                // Ceiling(10/3) = 4 rows and Height = 14 + 241*4 = 978.
                if (rows * cols < xmlCourseList.Count)
                {
                    rows = (int)Math.Ceiling((double)xmlCourseList.Count / (double)cols);
                    this.Height = 14 + 241 * rows;
                }

                for (int i = 0; i < rows; i++)
                {

                    for (int j = 0; j < cols; j++)
                    {

                        // Only leaves the column loop; any further rows each break at once, so num
                        // never passes the list's end.
                        if (num == xmlCourseList.Count)
                        {
                            break;
                        }

                        panel = new Panel();
                        panel.Cursor = Cursors.Hand;
                        panel.Size = new Size(194, 227);
                        // Tile at column j, row i sits at (16 + 208j, 14 + 241i); for example,
                        // j=2, i=1 gives (432, 255).
                        panel.Location = new Point(16 + 208 * j, 14 + 241 * i);
                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
                        panel.MouseEnter += new EventHandler(panel_MouseEnter);
                        panel.MouseLeave += new EventHandler(panel_MouseLeave);

                        pictureBox = new PictureBox();
                        // The CourseID in Name is what pictureBoxClick subscribers read to know
                        // which course was clicked.
                        pictureBox.Name = xmlCourseList[num].CourseID;

                        pictureBox.Cursor = Cursors.Hand;
                        // Subject "6" places the cover 4 px further left and 1 px higher than the
                        // other subjects; the size is the same in both branches.
                        if (Subject == "6")
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(16, 1);
                        }
                        else
                        {
                            pictureBox.Size = new Size(146, 173);
                            pictureBox.Location = new Point(20, 2);
                        }
                        if (Subject == "0")
                        {
                            // A CourseImage starting with "62" is looked up by its first four
                            // characters only. A CourseImage shorter than the substring length
                            // throws, and the catch at the end stops the build and shows the
                            // error, so later courses get no tile.
                            if ("62" == xmlCourseList[num].CourseImage.Substring(0, 2))
                            {
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[num].CourseImage.Substring(0,4));
                            }
                            else
                                pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[num].CourseImage);
                        }
                        else if (Subject == "6")
                        {
                            // For subject "6" every cover is looked up by the image name's first
                            // four characters, so names shorter than four characters throw into
                            // the catch below.
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[num].CourseImage.Substring(0, 4));
                        }
                        else
                        {
                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(xmlCourseList[num].CourseImage);

                        }
                        pictureBox.BackgroundImageLayout = ImageLayout.Zoom;
                        pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                        pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                        pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                        lblName = new Label();
                        lblName.Name = xmlCourseList[num].CourseID;
                        lblName.Cursor = Cursors.Hand;
                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                        // Follows the same cases as the cover: "62"-prefixed covers under subject
                        // "0" and all subject "6" covers get a narrow centred label with the name
                        // only. Other courses get a wider label showing name·version.
                        if (Subject == "0")
                        {
                            if ("62" == xmlCourseList[num].CourseImage.Substring(0, 2))
                            {
                                lblName.Size = new Size(120, 20);
                                lblName.Location = new Point(50, 180);
                                lblName.Text = xmlCourseList[num].CourseName;
                            }
                            else
                            {
                                lblName.Size = new Size(200, 20);
                                lblName.Location = new Point(25, 180);
                                lblName.Text = xmlCourseList[num].CourseName + "·" + xmlCourseList[num].CourseVersion;
                            }
                        }
                        else if (Subject == "6")
                        {
                            lblName.Size = new Size(120, 20);
                            lblName.Location = new Point(50, 180);
                            lblName.Text = xmlCourseList[num].CourseName;
                        }
                        else
                        {
                            lblName.Size = new Size(200, 20);
                            lblName.Location = new Point(25, 180);
                            lblName.Text = xmlCourseList[num].CourseName + "·" + xmlCourseList[num].CourseVersion;

                        }
                        lblName.MouseEnter += new EventHandler(lblName_MouseEnter);
                        lblName.MouseLeave += new EventHandler(lblName_MouseLeave);
                        lblName.MouseClick += new MouseEventHandler(lblName_Click);

                        // The purchase badge sits below the name label (y 200 vs 180 to 200), so
                        // the two don't overlap.
                        pbPay = new PictureBox();
                        pbPay.BackColor = Color.Transparent;
                        pbPay.BackgroundImageLayout = ImageLayout.Zoom;
                        pbPay.Cursor = Cursors.Hand;
                        pbPay.Size = new Size(90, 20);
                        pbPay.Location = new Point(50, 200);
                        pbPay.Tag = xmlCourseList[num].CourseID;

                        // ArrayList.Contains compares with Equals, so a course counts as bought
                        // only if arr holds a string equal to its CourseID. A null result from
                        // NUserBLL is treated like "not bought".
                        if (arr != null)
                        {
                            //购买状态 payDetail
                            if (!arr.Contains(xmlCourseList[num].CourseID))
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                            }
                            else
                            {
                                pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("payok");
                            }
                        }
                        else
                        {
                            pbPay.BackgroundImage = PlatformDataBLL.GetImageByName("buyclass");
                        }
                        pbPay.MouseClick += new MouseEventHandler(pbPay_Click);

                        panel.Controls.Add(pbPay);
                        panel.Controls.Add(pictureBox);
                        panel.Controls.Add(lblName);
                        // Each tile is added to this control's Controls; the children were added
                        // to the panel first, so the panel arrives complete.
                        this.Controls.Add(panel);
                        num++;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure stops the build but keeps the tiles already added and any height
                // change made above, so the grid can end up partly filled.
                MessageBox.Show(e.Message);
            }
        }

        #region 课程悬停效果

        // One pair of fonts serves every name label's hover, so hovering makes no new font. They
        // match the control's designer font (微软雅黑 10.5). Charset 134 is the GDI GB2312
        // character set.
        private static readonly Font nameFontUnderline = new Font("微软雅黑", 10.5F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
        private static readonly Font nameFont = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// Swaps the tile's background to the highlighted image. The sender is cast, so these
        /// handlers must only be attached to Panels.
        /// </summary>
        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel tile = (Panel)sender;
            tile.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel tile = (Panel)sender;
            tile.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }


        /// <summary>
        /// Moving onto a child fires the panel's MouseLeave, so the child re-applies the highlight
        /// to its parent panel to keep the tile lit.
        /// </summary>
        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel panel = (Panel)pb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        /// <summary>
        /// Leaving the cover restores the panel image. If the mouse moves back onto the panel, the
        /// panel's MouseEnter lights it again.
        /// </summary>
        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            Panel panel = (Panel)pb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }


        /// <summary>
        /// Besides lighting the tile, the name turns pink and underlined using the shared static
        /// font, as a link-style cue.
        /// </summary>
        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = nameFontUnderline;
            Panel panel = (Panel)lb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImgEnter");
        }

        /// <summary>
        /// Restores the label's designer colour (85,85,85) and the regular shared font, and the
        /// panel's plain background.
        /// </summary>
        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            lb.ForeColor = Color.FromArgb(85, 85, 85);
            lb.Font = nameFont;
            Panel panel = (Panel)lb.Parent;
            panel.BackgroundImage = PlatformDataBLL.GetImageByName("courseImg");
        }
        #endregion

        #region MouseClick
        /// <summary>
        /// Only the left button is forwarded, and only when some handler is subscribed, since
        /// raising an event with no subscribers would throw.
        /// </summary>
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBoxClick != null)
                    pictureBoxClick(sender, e);
            }
        }

        private void lblName_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (label_Click != null)
                    label_Click(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for the badge; subscribers should read the CourseID from Tag.
        /// </summary>
        private void pbPay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pictureBox_Click2 != null)
                    pictureBox_Click2(sender, e);
            }
        }
        #endregion

        private void UserCourseCatalogListControl_Load(object sender, EventArgs e)
        {
            // Building here rather than in the constructor means the grid uses the final Size
            // passed to the constructor.
            GetCourseListXml();
        }

        /// <summary>
        /// Edition "1" is selected; the list is rebuilt only when the edition actually changes, so
        /// repeated clicks do nothing.
        /// </summary>
        private void lblSimple_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    if (Edition != "1")
                    {
                        Edition = "1";
                        GetCourseListXml();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same as above, for edition "2".
        /// </summary>
        private void lblClothbound_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    if (Edition != "2")
                    {
                        Edition = "2";
                        GetCourseListXml();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same as above, for edition "3".
        /// </summary>
        private void lblTeacher_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                try
                {
                    if (Edition != "3")
                    {
                        Edition = "3";
                        GetCourseListXml();
                    }
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Edition labels use 宋体 9pt, unlike the course names; each hover creates a new Font rather
        /// than sharing one.
        /// </summary>
        private void lblClothbound_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// On leave the label stays pink and underlined if edition "2" is current, so the selected
        /// edition remains marked. Otherwise it returns to grey and regular.
        /// </summary>
        private void lblClothbound_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            if (Edition != "2")
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void lblSimple_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// Same rule for edition "1".
        /// </summary>
        private void lblSimple_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            if (Edition != "1")
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }

        private void lblTeacher_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;

            lb.ForeColor = Color.FromArgb(233, 81, 119);
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }

        /// <summary>
        /// Same rule for edition "3".
        /// </summary>
        private void lblTeacher_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            if (Edition != "3")
            {
                lb.ForeColor = Color.FromArgb(85, 85, 85);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
            else
            {
                lb.ForeColor = Color.FromArgb(233, 81, 119);
                lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            }
        }

        /// <summary>
        /// Entering the control takes focus, resets the cursor to an arrow and clears the shared
        /// UserCourseCatalogControl.IsWheel flag.
        /// </summary>
        private void UserCourseCatalogListControl_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
    }
}
