/*
 * Shows a scrollable grid of course cards under two tabs, with hover highlighting and click events
 * that other code subscribes to. On load, GetBackImageList fetches the tab images and sizes the
 * grid from the viewport. GetCourseList then rebuilds every card inside panelTab from CourseBLL
 * data. The tab clicks and each scroll action (wheel, arrow buttons, thumb drag) move panelTab by
 * a fixed step, update pageIndex and call GetCourseList again. Card clicks are forwarded through
 * four static events, so subscribers hear clicks from every instance; selectTab is static too and
 * is read by the rebuild and the tab hover handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// Hosts the tab header in panelBg and the course viewport panelCourses, whose child panelTab
    /// is sized to hold every row and is shifted vertically to scroll.
    /// </summary>
    public class UserHomeControl : UserControl
    {
        /// <summary>
        /// Delegate shapes for the four static click events below; the card events pass the clicked
        /// control as sender, whose Name carries the CourseID.
        /// </summary>
        public delegate void PBoxAdd_Click(object sender, MouseEventArgs e);
        public delegate void PBoxEdit_Click(object sender, MouseEventArgs e);
        public delegate void PBoxPlay_Click(object sender, MouseEventArgs e);
        public delegate void LblPlay_Click(object sender, MouseEventArgs e);
        //选项卡(题库or课程)
        public static int selectTab = 0;
        /// <summary>
        /// Number of scroll steps taken from the top, kept between 0 and pageRow - topCount; the
        /// thumb position and the mid-grid add tile are both derived from it.
        /// </summary>
        private int pageIndex = 0;
        /// <summary>
        /// Pixels the scroll thumb moves per step, recomputed on each rebuild that overflows the
        /// viewport.
        /// </summary>
        private int pageScroll = 0;
        //图像集合
        private List<Image> imgList = new List<Image>();
        //循环课程集合
        private List<ZalneRia.Model.CourseModel> courseList = new List<Model.CourseModel>();
        //单页显示个数
        private int pageCount = 6;
        //页数
        private int pageRow = 3;
        /// <summary>
        /// Cards per row; GetBackImageList recomputes it from the viewport width, so these starting
        /// values only matter before that call.
        /// </summary>
        private int pageCol = 2;
        //鼠标滚动值
        private readonly int mWheel = 230;
        //面板循环变量
        private Panel panel;
        /// <summary>
        /// Each of these fields points only at the control built last in the grid loop; earlier
        /// cards are reached through panelTab.Controls.
        /// </summary>
        private Panel panelAdd;
        private PictureBox pictureBox;
        private PictureBox pictureBoxExit;
        private Label lblName;
        private Label lblExit;
        /// <summary>
        /// Backing delegates for the static events; being static, they outlive any one control
        /// instance and collect subscribers from all of them.
        /// </summary>
        private static PBoxAdd_Click pBoxAddHandler;
        private static PBoxEdit_Click pBoxEditHandler;
        private static PBoxPlay_Click pBoxPlayHandler;
        private static LblPlay_Click lblPlayHandler;
        //显示排数
        private int topCount = 2;
        //本次创建的课程活动
        private string newCourseID = "";
        //滚动偏移量
        private int MouseY = 0;
        // This is where the thumb was pressed; MouseY is the drag measured from it.
        private int MouseDownY = 0;
        //获取背景图片
        private void GetBackImageList()
        {
            //加载课程背景

            List<string> backColumns = new List<string>();
            // The order of these names matters, because imgList is later read by position: 0 and 2
            // are shown for the selected or hovered tab, 1 and 3 otherwise.
            backColumns.Add("homeDateEnter");
            backColumns.Add("homeDate");
            backColumns.Add("homeCourseEnter");
            backColumns.Add("homeCourse");
            imgList = PlatformDataBLL.GetImageList(backColumns);
            //页数
            pageCol = (panelCourses.Width - 30) / 183;
            pageRow = (panelCourses.Height - 20) / 232;
        }
        //滚动按钮控制
        private void SetScrollBtn()
        {
            // Disabling the arrows at the ends is what bounds pbTop_Click and pbBottom_Click,
            // which do no range check of their own.
            if (pageIndex == 0)
            {
                pbTop.Enabled = false;
            }
            else
            {
                pbTop.Enabled = true;
            }
            // The last step is pageRow - topCount: with 4 rows and 2 visible, pageIndex can reach
            // 2, showing rows 2 and 3.
            if (pageIndex == (pageRow - topCount))
            {
                pbBottom.Enabled = false;
            }
            else
            {
                pbBottom.Enabled = true;
            }
        }
        //加载课程容器
        public void GetCourseList()
        {
            // Everything below runs inside a catch-all, so an exception such as an unparsable
            // CourseTime or a zero pageCol ends the rebuild silently and leaves whatever was
            // already added.
            try
            {
                // A control with zero width or height returns at once and keeps its previous grid.
                if (Width == 0 || Height == 0)
                {
                    return;
                }
                //panel面板
                if (panel != null) panel.Dispose();
                //panel面板(添加)
                if (panelAdd != null) panelAdd.Dispose();
                //picturebox容器1
                if (pictureBox != null) pictureBox.Dispose();
                //picturebox容器2(删除)
                if (pictureBoxExit != null) pictureBoxExit.Dispose();
                //lable标题
                if (lblName != null) lblName.Dispose();
                //lable删除
                if (lblExit != null) lblExit.Dispose();

                // Both tabs first get their unselected images (1 and 3); the branch then swaps in
                // the selected image for the active tab only.
                pbHomeCourse.BackgroundImage = imgList[3];
                pbHomeDate.BackgroundImage = imgList[1];
                if (UserHomeControl.selectTab == 1)
                {
                    pbHomeCourse.BackgroundImage = imgList[2];
                }
                else
                {
                    pbHomeDate.BackgroundImage = imgList[0];
                }
                //获取指定类型课程集合
                courseList = ZalneRia.BLL.CourseBLL.GetCourseListByType();
                
                // A null list skips everything below, including the clearing of panelTab.
                if (courseList != null)
                {
                    //时间排序
                    #region 排序
                    if (courseList.Count > 0 && UserHomeControl.selectTab == 0)
                    {
                        // Date tab only: each pair out of order is swapped so the latest
                        // CourseTime comes first and courseList[0] is the most recent; times A < B
                        // < C listed as A, C, B end as C, B, A. Equal times are not swapped.
                        for (int i = 0; i < courseList.Count; i++)
                        {
                            for (int j = i + 1; j < courseList.Count; j++)
                            {
                                DateTime btime = Convert.ToDateTime(courseList[i].CourseTime);
                                DateTime atime = Convert.ToDateTime(courseList[j].CourseTime);
                                if (btime < atime)
                                {
                                    var temp = courseList[i];
                                    courseList[i] = courseList[j];
                                    courseList[j] = temp;
                                }
                            }
                        }

                        // Remembers the ID of the latest course once the list is sorted.
                        newCourseID = courseList[0].CourseID;
                    }
                    #endregion
                    //页数赋值
                    pageRow = courseList.Count / pageCol + 1;
                    // Grid height uses the 232-pixel row pitch (212 card plus 20 gap) after a
                    // 20-pixel top margin, so 3 rows need 716 pixels.
                    panelTab.Height = 20 + 232 * pageRow;
                    if (panelTab.Height > panelCourses.Height)
                    {
                        // Thumb travel is split evenly over the scroll steps: a 450 track, a 157
                        // thumb and 4 rows with 2 visible give (450 - 157) / 2 = 146, so step 1
                        // puts the thumb at y = 146. The divisor is positive here because the
                        // constructor sets the viewport to exactly 20 + 232 * topCount, so
                        // overflow means pageRow > topCount.
                        pageScroll = (panelScroll.Height - pbScroll.Height) / (pageRow - topCount);
                        pbScroll.Location = new Point(0, pageScroll * pageIndex);
                        pbTop.Visible = true;
                        panelScroll.Visible = true;
                        pbBottom.Visible = true;
                    }
                    else
                    {
                        pbTop.Visible = false;
                        panelScroll.Visible = false;
                        pbBottom.Visible = false;
                    }

                    // The old cards are disposed with their children before clearing, so each
                    // rebuild releases their handles. Clearing also removes the previous lblExit. A
                    // new one is created right after, so the hover handlers always point at a label
                    // inside the current grid.
                    for (int c = panelTab.Controls.Count - 1; c >= 0; c--)
                    {
                        panelTab.Controls[c].Dispose();
                    }
                    panelTab.Controls.Clear();
                    //删除说明标签
                    lblExit = new Label();
                    lblExit.Size = new Size(65, 18);
                    lblExit.BackColor = Color.White;
                    lblExit.TextAlign = ContentAlignment.MiddleCenter;
                    lblExit.ForeColor = Color.FromArgb(85, 85, 85);
                    lblExit.Text = "删除课程";
                    // Hidden until a delete icon is hovered; it is a direct child of panelTab so
                    // it can be placed over any card.
                    lblExit.Visible = false;
                    panelTab.Controls.Add(lblExit);
                    // index counts cells in row-major order, so cell (i, j) corresponds to
                    // courseList[i * pageCol + j].
                    int index = 0;
                    for (int i = 0; i < pageRow; i++)
                    {
                        for (int j = 0; j < pageCol; j++)
                        {
                            //已达到最大条数
                            if (index == courseList.Count)
                            {
                                // Once every course has a cell, the add tile takes the next one
                                // and break ends the row; the row count chosen above makes this
                                // the last row, so no later row is built.
                                panelAdd = new Panel();
                                panelAdd.Cursor = Cursors.Hand;
                                panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                panelAdd.Size = new Size(163, 212);
                                // Cells sit 183 pixels apart across (163 wide plus 20 gap) after a
                                // 30-pixel margin, matching the pageCol formula.
                                panelAdd.Location = new Point(30 + 183 * j, 20 + 232 * i);
                                panelAdd.Name = "panelAdd";
                                panelAdd.MouseEnter += new EventHandler(panelAdd_MouseEnter);
                                panelAdd.MouseLeave += new EventHandler(panelAdd_MouseLeave);
                                panelAdd.MouseClick += new MouseEventHandler(panelAdd_Click);
                                panelTab.Controls.Add(panelAdd);
                                break;
                            }
                            else
                            {
                                //未达到最大条数
                                if (index == (pageCol * (pageIndex + 2) - 1) && panelTab.Height > panelCourses.Height)
                                {
                                    // When the grid overflows the viewport, the cell at index
                                    // pageCol * (pageIndex + 2) - 1, the last cell of row
                                    // pageIndex + 1, also gets an add tile; 3 per row at step 0
                                    // gives index 5, row 1 column 2. That cell shows no course
                                    // card, and index still advances past it.
                                    panelAdd = new Panel();
                                    panelAdd.Cursor = Cursors.Hand;
                                    panelAdd.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
                                    panelAdd.Size = new Size(163, 212);
                                    panelAdd.Location = new Point(30 + 183 * j, 20 + 232 * i);
                                    panelAdd.Name = "panelAdd";
                                    panelAdd.MouseEnter += new EventHandler(panelAdd_MouseEnter);
                                    panelAdd.MouseLeave += new EventHandler(panelAdd_MouseLeave);
                                    panelAdd.MouseClick += new MouseEventHandler(panelAdd_Click);
                                    panelTab.Controls.Add(panelAdd);
                                }
                                else
                                {
                                    //新建课程编号
                                    string newCourseId = "";
                                    // The ID to mark as new is read from UserBottomControl's
                                    // static fields, only when directoryType is true and strs[0]
                                    // is set; otherwise it stays empty.
                                    if (UserBottomControl.directoryType && UserBottomControl.strs != null && UserBottomControl.strs[0] != null)
                                    {
                                        newCourseId = UserBottomControl.strs[0];
                                    }
                                    // A course gets the new-style card when its ID equals that
                                    // value directly or after any one of the listed substring
                                    // replacements; Replace swaps every occurrence, and the two
                                    // "72" cases compare only with the first five characters of
                                    // the course ID.
                                    if (newCourseId == courseList[index].CourseID
                                                        || newCourseId.Replace("14", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("14", "42") == courseList[index].CourseID
                                                        || newCourseId.Replace("24", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("24", "52") == courseList[index].CourseID
                                                        || newCourseId.Replace("15", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("15", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("16", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("16", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("16", "32") == courseList[index].CourseID
                                                        || newCourseId.Replace("17", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("17", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("17", "31") == courseList[index].CourseID
                                                        || newCourseId.Replace("72", "32") == courseList[index].CourseID.Substring(0, 5)
                                                        || newCourseId.Replace("72", "33") == courseList[index].CourseID.Substring(0, 5)
                                                        || newCourseId.Replace("c14", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("c14", "42") == courseList[index].CourseID
                                                        || newCourseId.Replace("c24", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("c24", "52") == courseList[index].CourseID
                                                        || newCourseId.Replace("c15", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("c15", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("c16", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("c16", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("c16", "32") == courseList[index].CourseID
                                                        || newCourseId.Replace("c17", "12") == courseList[index].CourseID
                                                        || newCourseId.Replace("c17", "22") == courseList[index].CourseID
                                                        || newCourseId.Replace("c17", "31") == courseList[index].CourseID
                                                        )
                                    {
                                        #region 生成新课程
                                        // New-style card: same geometry as a regular card but its
                                        // own background pair, homeNewImg and homeNewImgEnter,
                                        // swapped by the New hover handlers.
                                        panel = new Panel();
                                        panel.Cursor = Cursors.Default;
                                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
                                        panel.Size = new Size(163, 212);
                                        panel.Location = new Point(30 + 183 * j, 20 + 232 * i);
                                        // Panels are named after CourseImage, while the picture,
                                        // label and delete icon are named after CourseID, which is
                                        // how click subscribers tell courses apart through
                                        // sender.Name.
                                        panel.Name = courseList[index].CourseImage;
                                        panel.MouseEnter += new EventHandler(panelNew_MouseEnter);
                                        panel.MouseLeave += new EventHandler(panelNew_MouseLeave);

                                        pictureBox = new PictureBox();
                                        pictureBox.Name = courseList[index].CourseID;
                                        pictureBox.Cursor = Cursors.Hand;
                                        // Placement depends on the ID's first character: "6" uses
                                        // the first four characters of CourseImage as the image
                                        // name, while "3" and every other ID use the full name
                                        // with different insets and sizes.
                                        if (courseList[index].CourseID.Substring(0, 1) == "6")
                                        {
                                            pictureBox.Size = new Size(140, 163);
                                            pictureBox.Location = new Point(15, 16);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage.Substring(0, 4));
                                        }
                                        else if (courseList[index].CourseID.Substring(0, 1) == "3")
                                        {
                                            pictureBox.Size = new Size(130, 163);
                                            pictureBox.Location = new Point(23, 15);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage);
                                        }
                                        else
                                        {
                                            pictureBox.Size = new Size(135, 173);
                                            pictureBox.Location = new Point(15, 2);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage);
                                        }
                                        pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                        pictureBox.MouseEnter += new EventHandler(pictureNewBox_MouseEnter);
                                        pictureBox.MouseLeave += new EventHandler(pictureNewBox_MouseLeave);
                                        pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                                        pictureBoxExit = new PictureBox();
                                        // The delete icon's Tag holds the confirmation text built
                                        // from name and version, for the subscriber that handles
                                        // its click.
                                        pictureBoxExit.Tag = "确定要删除" + courseList[index].CourseName + "·" + courseList[index].CourseVersion + "吗？";
                                        pictureBoxExit.Name = courseList[index].CourseID;
                                        pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                        pictureBoxExit.Size = new Size(9, 9);
                                        pictureBoxExit.Location = new Point(150, 5);
                                        pictureBoxExit.Cursor = Cursors.Hand;
                                        pictureBoxExit.MouseEnter += new EventHandler(pictureBoxExit_MouseEnter);
                                        pictureBoxExit.MouseLeave += new EventHandler(pictureBoxExit_MouseLeave);
                                        pictureBoxExit.MouseClick += new MouseEventHandler(pictureBoxExit_Click);

                                        lblName = new Label();
                                        lblName.Name = courseList[index].CourseID;
                                        lblName.Cursor = Cursors.Hand;
                                        lblName.BackColor = Color.Transparent;
                                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                        lblName.Size = new Size(150, 12);
                                        if (courseList[index].CourseID.Substring(0, 1) == "6")
                                        {
                                            lblName.Location = new Point(37, 185);
                                            lblName.Text = courseList[index].CourseName;
                                        }
                                        else if (courseList[index].CourseID == "3201a" || courseList[index].CourseID == "3202a")
                                        {
                                            lblName.Location = new Point(37, 185);
                                            lblName.Text = courseList[index].CourseName;
                                        }
                                        else
                                        {
                                            lblName.Location = new Point(15, 185);
                                            lblName.Text = courseList[index].CourseName + "·" + courseList[index].CourseVersion;
                                        }
                                        lblName.MouseEnter += new EventHandler(lblNameNew_MouseEnter);
                                        lblName.MouseLeave += new EventHandler(lblNameNew_MouseLeave);
                                        lblName.MouseClick += new MouseEventHandler(lblName_Click);

                                        // A new-style card receives only the picture and the
                                        // label; the delete icon built above is not added to it.
                                        panel.Controls.Add(pictureBox);
                                        panel.Controls.Add(lblName);
                                        panelTab.Controls.Add(panel);
                                        #endregion

                                    }
                                    else
                                    {
                                        #region 创建更新普通课程
                                        // Regular card: same layout as the new-style one, with the
                                        // homeImg background pair.
                                        panel = new Panel();
                                        panel.Cursor = Cursors.Default;
                                        panel.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
                                        panel.Size = new Size(163, 212);
                                        panel.Location = new Point(30 + 183 * j, 20 + 232 * i);
                                        panel.Name = courseList[index].CourseImage;
                                        panel.MouseEnter += new EventHandler(panel_MouseEnter);
                                        panel.MouseLeave += new EventHandler(panel_MouseLeave);

                                        pictureBox = new PictureBox();
                                        pictureBox.Name = courseList[index].CourseID;
                                        pictureBox.Cursor = Cursors.Hand;
                                        if (courseList[index].CourseID.Substring(0, 1) == "6")
                                        {
                                            pictureBox.Size = new Size(140, 163);
                                            pictureBox.Location = new Point(15, 16);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage.Substring(0, 4));

                                        }
                                        else if (courseList[index].CourseID.Substring(0, 1) == "3")
                                        {
                                            pictureBox.Size = new Size(130, 163);
                                            pictureBox.Location = new Point(23, 15);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage);
                                        }
                                        else
                                        {
                                            pictureBox.Size = new Size(135, 173);
                                            pictureBox.Location = new Point(15, 2);
                                            pictureBox.BackgroundImage = PlatformDataBLL.GetImageByName(courseList[index].CourseImage);
                                        }
                                        pictureBox.BackgroundImageLayout = ImageLayout.Stretch;
                                        // Regular cards use the plain hover handlers, which swap
                                        // homeImg and homeImgEnter on the parent card.
                                        pictureBox.MouseEnter += new EventHandler(pictureBox_MouseEnter);
                                        pictureBox.MouseLeave += new EventHandler(pictureBox_MouseLeave);
                                        pictureBox.MouseClick += new MouseEventHandler(pictureBox_Click);

                                        pictureBoxExit = new PictureBox();
                                        pictureBoxExit.Tag = "确定要删除" + courseList[index].CourseName + "·" + courseList[index].CourseVersion + "吗？";
                                        pictureBoxExit.Name = courseList[index].CourseID;
                                        pictureBoxExit.BackgroundImage = PlatformDataBLL.GetImageByName("homeExit");
                                        pictureBoxExit.Size = new Size(9, 9);
                                        pictureBoxExit.Location = new Point(150, 5);
                                        pictureBoxExit.Cursor = Cursors.Hand;
                                        pictureBoxExit.MouseEnter += new EventHandler(pictureBoxExit_MouseEnter);
                                        pictureBoxExit.MouseLeave += new EventHandler(pictureBoxExit_MouseLeave);
                                        pictureBoxExit.MouseClick += new MouseEventHandler(pictureBoxExit_Click);

                                        lblName = new Label();
                                        lblName.Name = courseList[index].CourseID;
                                        lblName.Cursor = Cursors.Hand;
                                        lblName.BackColor = Color.Transparent;
                                        lblName.ForeColor = Color.FromArgb(85, 85, 85);
                                        lblName.Size = new Size(150, 12);
                                        if (courseList[index].CourseID.Substring(0, 1) == "6")
                                        {
                                            lblName.Location = new Point(37, 185);
                                            lblName.Text = courseList[index].CourseName;
                                        }
                                        else if (courseList[index].CourseID == "3201a" || courseList[index].CourseID == "3202a")
                                        {
                                            lblName.Location = new Point(37, 185);
                                            lblName.Text = courseList[index].CourseName;
                                        }
                                        else
                                        {
                                            lblName.Location = new Point(15, 185);
                                            lblName.Text = courseList[index].CourseName + "·" + courseList[index].CourseVersion;
                                        }
                                        lblName.MouseEnter += new EventHandler(lblName_MouseEnter);
                                        lblName.MouseLeave += new EventHandler(lblName_MouseLeave);
                                        lblName.MouseClick += new MouseEventHandler(lblName_Click);

                                        panel.Controls.Add(pictureBox);
                                        // Only regular cards carry the delete icon, placed at the
                                        // card's top-right corner.
                                        panel.Controls.Add(pictureBoxExit);
                                        panel.Controls.Add(lblName);
                                        panelTab.Controls.Add(panel);
                                        #endregion
                                    }

                                }
                            }
                            // Advances once per cell, including the mid-grid add tile's cell, but
                            // not after the final add tile, because break skips it.
                            index++;

                        }
                    }
                }
            }
            catch
            {

            }
        }

        #region 课程背景
        /// <summary>
        /// Each card, picture and label hover handler restyles the card and then refocuses
        /// panelTab; WinForms sends MouseWheel to the focused control, so this keeps wheel
        /// scrolling working after the pointer moves over a card.
        /// </summary>
        private void panelNew_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            panelTab.Focus();
        }

        private void panelNew_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void panel_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        /// <summary>
        /// Children pass hover on to their card, since entering a child raises MouseLeave on the
        /// card itself; the cast expects the sender to sit directly inside a card Panel.
        /// </summary>
        private void pictureNewBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            panelTab.Focus();
        }

        private void pictureNewBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        /// <summary>
        /// Places lblExit above and to the right of the card: both are children of panelTab, so
        /// card coordinates apply, and a card at (30, 20) puts the label at (130, 2). This handler
        /// and its leave counterpart leave focus where it is.
        /// </summary>
        private void pictureBoxExit_MouseEnter(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            Point point = card.Location;
            int x = point.X + 100;
            int y = point.Y - 18;
            lblExit.Location = new Point(x, y);
            lblExit.Visible = true;
        }

        /// <summary>
        /// Restores the regular-card image, since only regular cards carry the delete icon.
        /// </summary>
        private void pictureBoxExit_MouseLeave(object sender, EventArgs e)
        {
            PictureBox p = (PictureBox)sender;
            Panel card = (Panel)p.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            lblExit.Visible = false;
        }

        /// <summary>
        /// Highlights the label in orange with underline; a new Font object is set on every enter
        /// and leave.
        /// </summary>
        private void lblNameNew_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(251, 73, 0);
            lbl.Font = new Font("宋体", 9, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel card = (Panel)lbl.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImgEnter");
            panelTab.Focus();
        }

        private void lblNameNew_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel card = (Panel)lbl.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeNewImg");
            panelTab.Focus();
        }

        private void lblName_MouseEnter(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(251, 73, 0);
            lbl.Font = new Font("宋体", 9, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            Panel card = (Panel)lbl.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImgEnter");
            panelTab.Focus();
        }

        private void lblName_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
            lbl.Font = new Font("宋体", 9, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            Panel card = (Panel)lbl.Parent;
            card.BackgroundImage = PlatformDataBLL.GetImageByName("homeImg");
            panelTab.Focus();
        }

        /// <summary>
        /// The add tile swaps between homeAdd and homeAddEnter on its own background.
        /// </summary>
        private void panelAdd_MouseEnter(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeAddEnter");
            panelTab.Focus();
        }

        private void panelAdd_MouseLeave(object sender, EventArgs e)
        {
            Panel p = (Panel)sender;
            p.BackgroundImage = PlatformDataBLL.GetImageByName("homeAdd");
            panelTab.Focus();
        }
        #endregion

        #region 课程按钮事件
        //新增课程
        public static event PBoxAdd_Click pBoxAdd_Click
        {
            // Lock-free add: read the current delegate, combine, and let CompareExchange write the
            // result only if the field still holds what was read; if another thread changed it
            // meanwhile, the loop retries with the value it found.
            add
            {
                PBoxAdd_Click handler = pBoxAddHandler;
                PBoxAdd_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxAdd_Click combined = (PBoxAdd_Click)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxAdd_Click>(ref pBoxAddHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            // Removal uses the same retry loop with Delegate.Remove; removing a handler that is
            // not subscribed leaves the list as it was.
            remove
            {
                PBoxAdd_Click handler = pBoxAddHandler;
                PBoxAdd_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxAdd_Click remaining = (PBoxAdd_Click)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxAdd_Click>(ref pBoxAddHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }
        //新增课程
        private void panelAdd_Click(object sender, MouseEventArgs e)
        {
            // Raised with the add tile as sender; with no subscribers the click does nothing.
            if (pBoxAddHandler != null)
            {
                pBoxAddHandler(sender, e);
            }
        }
        //编辑课程
        public static event PBoxEdit_Click pBoxEdit_Click
        {
            // Same lock-free pattern as pBoxAdd_Click.
            add
            {
                PBoxEdit_Click handler = pBoxEditHandler;
                PBoxEdit_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxEdit_Click combined = (PBoxEdit_Click)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxEdit_Click>(ref pBoxEditHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                PBoxEdit_Click handler = pBoxEditHandler;
                PBoxEdit_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxEdit_Click remaining = (PBoxEdit_Click)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxEdit_Click>(ref pBoxEditHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }
        //删除课程
        private void pictureBoxExit_Click(object sender, MouseEventArgs e)
        {
            // The delete icon's click is raised through pBoxEdit_Click; the sender's Name is the
            // CourseID and its Tag the confirmation text.
            if (pBoxEditHandler != null)
            {
                pBoxEditHandler(sender, e);
            }
        }
        //开始课程(图片)
        public static event PBoxPlay_Click pBoxPlay_Click
        {
            // Same lock-free pattern as pBoxAdd_Click.
            add
            {
                PBoxPlay_Click handler = pBoxPlayHandler;
                PBoxPlay_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxPlay_Click combined = (PBoxPlay_Click)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxPlay_Click>(ref pBoxPlayHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                PBoxPlay_Click handler = pBoxPlayHandler;
                PBoxPlay_Click comparand;
                do
                {
                    comparand = handler;
                    PBoxPlay_Click remaining = (PBoxPlay_Click)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<PBoxPlay_Click>(ref pBoxPlayHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }
        //开始课程(图片)
        private void pictureBox_Click(object sender, MouseEventArgs e)
        {
            // Only left clicks are forwarded; the sender is the card picture, named after the
            // CourseID.
            if (e.Button == MouseButtons.Left)
            {
                if (pBoxPlayHandler != null)
                {
                    pBoxPlayHandler(sender, e);
                }
            }
        }
        //开始课程(文字)
        public static event LblPlay_Click lblPlay_Click
        {
            // Same lock-free pattern as pBoxAdd_Click.
            add
            {
                LblPlay_Click handler = lblPlayHandler;
                LblPlay_Click comparand;
                do
                {
                    comparand = handler;
                    LblPlay_Click combined = (LblPlay_Click)Delegate.Combine(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<LblPlay_Click>(ref lblPlayHandler, combined, comparand);
                }
                while (handler != comparand);
            }
            remove
            {
                LblPlay_Click handler = lblPlayHandler;
                LblPlay_Click comparand;
                do
                {
                    comparand = handler;
                    LblPlay_Click remaining = (LblPlay_Click)Delegate.Remove(comparand, value);
                    handler = System.Threading.Interlocked.CompareExchange<LblPlay_Click>(ref lblPlayHandler, remaining, comparand);
                }
                while (handler != comparand);
            }
        }
        //开始课程(文字)
        private void lblName_Click(object sender, MouseEventArgs e)
        {
            // Same as the picture click, but raised through lblPlay_Click with the label as
            // sender.
            if (e.Button == MouseButtons.Left)
            {
                if (lblPlayHandler != null)
                {
                    lblPlayHandler(sender, e);
                }
            }
        }
        #endregion

        private void UserHomeControl_Load(object sender, EventArgs e)
        {
            // The order matters: GetCourseList reads imgList by position and divides by pageCol,
            // and both are set by GetBackImageList.
            GetBackImageList();
            GetCourseList();
            // Repeats the visibility choice GetCourseList made from the same two heights.
            if (panelTab.Height <= panelCourses.Height)
            {
                pbTop.Visible = false;
                panelScroll.Visible = false;
                pbBottom.Visible = false;
            }
            else
            {
                pbTop.Visible = true;
                panelScroll.Visible = true;
                pbBottom.Visible = true;
            }
            // Wheel scrolling is wired here, once, whatever the grid's height at load, so rows
            // added by a later rebuild can be reached. While the grid fits, the handler's bounds
            // make the wheel do nothing.
            panelTab.MouseWheel += new MouseEventHandler(panelTab_MouseWheel);
        }

        public UserHomeControl(int width, int height, int type)
        {
            // Setting Size after InitializeComponent stretches the anchored panels to the new
            // width; the viewport height is then fixed below to a whole number of rows.
            InitializeComponent();
            Size = new Size(width, height);
            // The viewport shows whole rows, 716 = 20 + 232 * 3 and 484 = 20 + 232 * 2; a height
            // of 800 gives 731 > 716, so three rows show. topCount must match that row count,
            // since every scroll bound uses pageRow - topCount.
            if (height - 69 > 716)
            {
                topCount = 3;
                panelCourses.Height = 716;
            }
            else
            {
                topCount = 2;
                panelCourses.Height = 484;
            }
            // selectTab is static, so this also sets the tab used by any other instance's next
            // rebuild.
            selectTab = type;
        }

        #region 显示课程name
        private void pbHomeDate_MouseEnter(object sender, EventArgs e)
        {
            // Hover always shows the selected image; leaving restores it according to selectTab.
            pbHomeDate.BackgroundImage = imgList[0];
        }

        private void pbHomeDate_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 0)
            {
                pbHomeDate.BackgroundImage = imgList[0];
            }
            else
            {
                pbHomeDate.BackgroundImage = imgList[1];
            }
        }

        private void pbHomeCourse_MouseEnter(object sender, EventArgs e)
        {
            pbHomeCourse.BackgroundImage = imgList[2];
        }

        private void pbHomeCourse_MouseLeave(object sender, EventArgs e)
        {
            if (selectTab == 1)
            {
                pbHomeCourse.BackgroundImage = imgList[2];
            }
            else
            {
                pbHomeCourse.BackgroundImage = imgList[3];
            }
        }
        #endregion
        #region 显示课程name
        private void pbHomeDate_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Rebuilds only on an actual tab change; pageIndex and panelTab.Top keep their
                // current values across the switch.
                if (selectTab != 0)
                {
                    selectTab = 0;
                    GetCourseList();
                }
            }
        }

        private void pbHomeCourse_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (selectTab != 1)
                {
                    selectTab = 1;
                    GetCourseList();
                }
            }
        }
        #endregion

        #region 鼠标滚轮
        private void panelBg_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void panelTab_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// A negative Delta scrolls down one step and a positive one scrolls up, whatever its size.
        /// Each step shifts panelTab by mWheel pixels and rebuilds so the thumb and the mid-grid
        /// add tile follow the new pageIndex.
        /// </summary>
        private void panelTab_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta < 0)
            {
                // Stops at the last step, when the bottom rows are in view.
                if (pageIndex < (pageRow - topCount))
                {
                    panelTab.Top -= mWheel;
                    pageIndex += 1;
                    pageCount += pageCol;
                    SetScrollBtn();
                    GetCourseList();
                }
            }
            else
            {
                // Stops at step 0, the top of the grid.
                if (pageIndex > 0)
                {
                    panelTab.Top += mWheel;
                    pageIndex -= 1;
                    pageCount -= pageCol;
                    SetScrollBtn();
                    GetCourseList();
                }
            }
        }

        private void pbTop_MouseEnter(object sender, EventArgs e)
        {
            pbTop.BackgroundImage = ZalneRia.Properties.Resources.homeScrollTopEnter;
        }

        private void pbTop_MouseLeave(object sender, EventArgs e)
        {
            pbTop.BackgroundImage = ZalneRia.Properties.Resources.homeScrollTop;
        }

        private void pbBottom_MouseEnter(object sender, EventArgs e)
        {
            pbBottom.BackgroundImage = ZalneRia.Properties.Resources.homeScrollBottomEnter;
        }

        private void pbBottom_MouseLeave(object sender, EventArgs e)
        {
            pbBottom.BackgroundImage = ZalneRia.Properties.Resources.homeScrollBottom;
        }

        private void pbTop_Click(object sender, EventArgs e)
        {
            // No bounds check here; SetScrollBtn disables pbTop at step 0, and a disabled
            // PictureBox raises no Click.
            panelTab.Top += mWheel;
            pageIndex -= 1;
            pageCount -= pageCol;
            SetScrollBtn();
            GetCourseList();
        }

        private void pbBottom_Click(object sender, EventArgs e)
        {
            // Bounded the same way, by SetScrollBtn disabling pbBottom at the last step.
            panelTab.Top -= mWheel;
            pageIndex += 1;
            pageCount += pageCol;
            SetScrollBtn();
            GetCourseList();
        }

        private void pbScroll_MouseEnter(object sender, EventArgs e)
        {
            pbScroll.BackgroundImage = ZalneRia.Properties.Resources.homScrollEnter;
        }

        private void pbScroll_MouseLeave(object sender, EventArgs e)
        {
            pbScroll.BackgroundImage = ZalneRia.Properties.Resources.homScroll;
        }

        private void pbScroll_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Records where in the thumb the press happened; the thumb is not moved while
                // dragging and is only repositioned by the rebuild.
                MouseDownY = e.Location.Y;
                MouseY = 0;
            }
        }

        private void pbScroll_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only the sign of this drag distance is used when the button is released.
                MouseY = e.Location.Y - MouseDownY;
            }
        }

        private void pbScroll_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A drag of any length upward scrolls exactly one step; a release with no net
                // movement does nothing.
                if (MouseY < 0)
                {
                    if (pageIndex > 0)
                    {
                        panelTab.Top += mWheel;
                        pageIndex -= 1;
                        pageCount -= pageCol;
                        SetScrollBtn();
                        GetCourseList();
                    }
                }
                if (MouseY > 0)
                {
                    // This keeps pageIndex within 0 to pageRow - topCount, as the wheel does.
                    if (pageIndex < (pageRow - topCount))
                    {
                        panelTab.Top -= mWheel;
                        pageIndex += 1;
                        pageCount += pageCol;
                        SetScrollBtn();
                        GetCourseList();
                    }
                }
            }
        }
        #endregion

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created non-control components; child controls are
            // disposed by base.Dispose through the Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCourses = new System.Windows.Forms.Panel();
            this.panelScroll = new System.Windows.Forms.Panel();
            this.pbScroll = new System.Windows.Forms.PictureBox();
            this.pbBottom = new System.Windows.Forms.PictureBox();
            this.pbTop = new System.Windows.Forms.PictureBox();
            this.panelTab = new System.Windows.Forms.Panel();
            this.panelBg = new System.Windows.Forms.Panel();
            this.pbHomeCourse = new System.Windows.Forms.PictureBox();
            this.pbHomeDate = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.panelCourses.SuspendLayout();
            this.panelScroll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTop)).BeginInit();
            this.panelBg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeCourse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).BeginInit();
            this.SuspendLayout();
            // 
            // panelCourses
            // 
            this.panelCourses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCourses.BackColor = System.Drawing.Color.Transparent;
            this.panelCourses.Controls.Add(this.panelScroll);
            this.panelCourses.Controls.Add(this.pbBottom);
            this.panelCourses.Controls.Add(this.pbTop);
            this.panelCourses.Controls.Add(this.panelTab);
            this.panelCourses.Location = new System.Drawing.Point(0, 57);
            this.panelCourses.Name = "panelCourses";
            this.panelCourses.Size = new System.Drawing.Size(611, 484);
            this.panelCourses.TabIndex = 2;
            // 
            // panelScroll
            // 
            this.panelScroll.AllowDrop = true;
            this.panelScroll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelScroll.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollBack;
            this.panelScroll.Controls.Add(this.pbScroll);
            this.panelScroll.Location = new System.Drawing.Point(594, 18);
            this.panelScroll.Name = "panelScroll";
            this.panelScroll.Size = new System.Drawing.Size(17, 450);
            this.panelScroll.TabIndex = 7;
            // 
            // pbScroll
            // 
            this.pbScroll.BackgroundImage = global::ZalneRia.Properties.Resources.homScroll;
            this.pbScroll.Location = new System.Drawing.Point(0, 0);
            this.pbScroll.Name = "pbScroll";
            this.pbScroll.Size = new System.Drawing.Size(16, 157);
            this.pbScroll.TabIndex = 0;
            this.pbScroll.TabStop = false;
            this.pbScroll.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseDown);
            this.pbScroll.MouseEnter += new System.EventHandler(this.pbScroll_MouseEnter);
            this.pbScroll.MouseLeave += new System.EventHandler(this.pbScroll_MouseLeave);
            this.pbScroll.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseMove);
            this.pbScroll.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pbScroll_MouseUp);
            // 
            // pbBottom
            // 
            this.pbBottom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbBottom.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollBottom;
            this.pbBottom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBottom.Location = new System.Drawing.Point(594, 466);
            this.pbBottom.Name = "pbBottom";
            this.pbBottom.Size = new System.Drawing.Size(17, 18);
            this.pbBottom.TabIndex = 6;
            this.pbBottom.TabStop = false;
            this.pbBottom.Click += new System.EventHandler(this.pbBottom_Click);
            this.pbBottom.MouseEnter += new System.EventHandler(this.pbBottom_MouseEnter);
            this.pbBottom.MouseLeave += new System.EventHandler(this.pbBottom_MouseLeave);
            // 
            // pbTop
            // 
            this.pbTop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbTop.BackgroundImage = global::ZalneRia.Properties.Resources.homeScrollTop;
            this.pbTop.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTop.Enabled = false;
            this.pbTop.Location = new System.Drawing.Point(594, 0);
            this.pbTop.Name = "pbTop";
            this.pbTop.Size = new System.Drawing.Size(17, 18);
            this.pbTop.TabIndex = 5;
            this.pbTop.TabStop = false;
            this.pbTop.Click += new System.EventHandler(this.pbTop_Click);
            this.pbTop.MouseEnter += new System.EventHandler(this.pbTop_MouseEnter);
            this.pbTop.MouseLeave += new System.EventHandler(this.pbTop_MouseLeave);
            // 
            // panelTab
            // 
            this.panelTab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTab.Location = new System.Drawing.Point(0, 0);
            this.panelTab.Name = "panelTab";
            this.panelTab.Size = new System.Drawing.Size(591, 1000);
            this.panelTab.TabIndex = 1;
            this.panelTab.MouseEnter += new System.EventHandler(this.panelTab_MouseEnter);
            // 
            // panelBg
            // 
            this.panelBg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBg.BackColor = System.Drawing.Color.Transparent;
            this.panelBg.BackgroundImage = global::ZalneRia.Properties.Resources.homeBg;
            this.panelBg.Controls.Add(this.pbHomeCourse);
            this.panelBg.Controls.Add(this.pbHomeDate);
            this.panelBg.Location = new System.Drawing.Point(0, 0);
            this.panelBg.Name = "panelBg";
            this.panelBg.Size = new System.Drawing.Size(601, 57);
            this.panelBg.TabIndex = 1;
            this.panelBg.MouseEnter += new System.EventHandler(this.panelBg_MouseEnter);
            // 
            // pbHomeCourse
            // 
            this.pbHomeCourse.BackgroundImage = global::ZalneRia.Properties.Resources.homeCourse;
            this.pbHomeCourse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeCourse.Location = new System.Drawing.Point(149, 0);
            this.pbHomeCourse.Name = "pbHomeCourse";
            this.pbHomeCourse.Size = new System.Drawing.Size(74, 57);
            this.pbHomeCourse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHomeCourse.TabIndex = 2;
            this.pbHomeCourse.TabStop = false;
            this.pbHomeCourse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHomeCourse_Click);
            this.pbHomeCourse.MouseEnter += new System.EventHandler(this.pbHomeCourse_MouseEnter);
            this.pbHomeCourse.MouseLeave += new System.EventHandler(this.pbHomeCourse_MouseLeave);
            // 
            // pbHomeDate
            // 
            this.pbHomeDate.BackgroundImage = global::ZalneRia.Properties.Resources.homeDateEnter;
            this.pbHomeDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHomeDate.Location = new System.Drawing.Point(78, 0);
            this.pbHomeDate.Name = "pbHomeDate";
            this.pbHomeDate.Size = new System.Drawing.Size(71, 57);
            this.pbHomeDate.TabIndex = 1;
            this.pbHomeDate.TabStop = false;
            this.pbHomeDate.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHomeDate_Click);
            this.pbHomeDate.MouseEnter += new System.EventHandler(this.pbHomeDate_MouseEnter);
            this.pbHomeDate.MouseLeave += new System.EventHandler(this.pbHomeDate_MouseLeave);
            // 
            // pbRight
            // 
            this.pbRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRight.BackgroundImage = global::ZalneRia.Properties.Resources.homeRight;
            this.pbRight.Location = new System.Drawing.Point(601, 0);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(10, 29);
            this.pbRight.TabIndex = 3;
            this.pbRight.TabStop = false;
            // 
            // UserHomeControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pbRight);
            this.Controls.Add(this.panelCourses);
            this.Controls.Add(this.panelBg);
            this.Name = "UserHomeControl";
            this.Size = new System.Drawing.Size(611, 553);
            this.Load += new System.EventHandler(this.UserHomeControl_Load);
            this.panelCourses.ResumeLayout(false);
            this.panelScroll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbScroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTop)).EndInit();
            this.panelBg.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeCourse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHomeDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelBg;
        private System.Windows.Forms.PictureBox pbHomeDate;
        private System.Windows.Forms.PictureBox pbHomeCourse;
        /// <summary>
        /// Fixed-height viewport; its height sets how many rows show and whether scrolling is
        /// enabled.
        /// </summary>
        private System.Windows.Forms.Panel panelCourses;
        /// <summary>
        /// Grid container shifted by scrolling; every card, add tile and lblExit is its child and
        /// is replaced on each rebuild.
        /// </summary>
        private System.Windows.Forms.Panel panelTab;
        private System.Windows.Forms.PictureBox pbRight;
        /// <summary>
        /// Track for the thumb pbScroll; its height minus the thumb's height is the travel split
        /// into pageScroll steps.
        /// </summary>
        private System.Windows.Forms.Panel panelScroll;
        private System.Windows.Forms.PictureBox pbScroll;
        /// <summary>
        /// Down arrow; SetScrollBtn enables and disables it, and GetCourseList shows it only when
        /// the grid overflows.
        /// </summary>
        private System.Windows.Forms.PictureBox pbBottom;
        private System.Windows.Forms.PictureBox pbTop;
    }
}
