/*
 * Shows one course's details (subject, grade or volume, version, price, cover image) and renders
 * either its detail page or its catalog page as a bitmap snapshot in panelConent. The constructor
 * loads the course and the user's owned course list and fills the labels, then shows the detail
 * page; the two tab picture boxes later switch between pages. Each page is read from a local copy
 * under the startup folder's html/<courseid> directory when one exists; otherwise it is taken from
 * the course server and cached locally by a background thread. The start-study button either asks
 * the host to log in, plays the course in a modal player window, or opens the payment dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using ZalneRia.BLL;
using ZalneRia.Model;
using ZalneRia.Helper;
using System.Threading;
using System.Net;
using System.Text;
using System.IO;

namespace ZalneRia
{
    //功能：显示课程详细资料及目录
    public partial class UserCourseCatalogQueryControl : UserControl
    {
        /// <summary>
        /// Replaced in the constructor by the course loaded through CourseBLL; every handler reads
        /// from that instance, and the play handler writes CoursePlay into it.
        /// </summary>
        CourseModel model = new CourseModel();

        /// <summary>
        /// Owned course IDs for the logged-in user; it stays empty when nobody is logged in or the
        /// lookup throws, so ownership checks then fail and lead to the payment path.
        /// </summary>
        System.Collections.ArrayList array = new System.Collections.ArrayList();

        /// <summary>
        /// Key for the local html folder and the server page addresses; it is the first four
        /// characters of CourseID for subject 6 and the full CourseID otherwise.
        /// </summary>
        string courseid = "";
        //公用变量
        //获取视频列表
        Dictionary<string, string> courseYList = new Dictionary<string, string>();
        /// <summary>
        /// Holds only the most recently started caching thread; each page switch overwrites it
        /// without waiting on the earlier one.
        /// </summary>
        private Thread thrUploadHtml;
        //当前显示的是否为课程详细介绍
        public static bool CourseType = true;
        /// <summary>
        /// The "0" check below needs couseId to have at least two characters, and the label split
        /// needs CourseName to have at least seven characters for courses outside subject 6.
        /// </summary>
        public UserCourseCatalogQueryControl(string Edition, string Subject, string couseId,int width,int height)
        {
            InitializeComponent();
            // Either value left as "0" is rebuilt from couseId, e.g. "12345" gives Subject "1" and
            // Edition "2"; the other argument is overwritten as well.
            if (Subject == "0" || Edition == "0")
            {
                Subject = couseId.Substring(0, 1);
                Edition = couseId.Substring(1, 1);
            }
            // A failed lookup is swallowed, so the control still opens and simply treats every
            // course as not owned.
            try 
            {
                if (FormUserLogin.userid != "")
                {
                    //用户所拥有的课程列表
                    array = NUserBLL.GetCourseByUserID(FormUserLogin.userid);
                }
            } 
            catch 
            { 
            }
            //根据课程的id获得当前课程详细信息
            model = CourseBLL.GetCourseByID(Subject, Edition,couseId);
            // Only the width comes from the caller; the height is set below to fit whichever page
            // gets rendered.
            this.Width = width;
            //判断当前视图，赋值相应的标签
            if (Subject == "6")
            {
                lblCourse.Text = "课程：";
                // The volume label is chosen from the first four characters of CourseImage: "6201"
                // gives the first volume, "6202" the second, and any other value the third.
                if (model.CourseImage.Substring(0, 4) == "6201")
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseITypeName.Text = "第一辑";
                }
                else if (model.CourseImage.Substring(0, 4) == "6202")
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseITypeName.Text = "第二辑";
                }
                else
                {
                    lblCourseName.Text = "弟子规";
                    lblCourseITypeName.Text = "第三辑";
                }
                // The cover is looked up using only the four-character prefix of the image name,
                // so every course in the same volume shares one cover.
                pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(model.CourseImage.Substring(0, 4));
                lblCourseType.Text = "组合：";
                lblCourseTypeName.Text = "三碟装+漫画";
                //获取课程的ID
                courseid = model.CourseID.Substring(0, 4);
            }
            else
            {
               
                lblCourse.Text = "课程：";
                lblCourseType.Text = "版本：";
                lblCourseTypeName.Text = model.CourseVersion;
                // The course name is split at fixed positions, e.g. "语文一年级上册" gives "语文" for the
                // course label and "一年级上册" for the grade label.
                lblCourseName.Text = model.CourseName.Substring(0, 2);
                lblCourseITypeName.Text = model.CourseName.Substring(2, 5);
                pbCourse.BackgroundImage = PlatformDataBLL.GetImageByName(model.CourseImage);
                //获取课程的ID
                courseid = model.CourseID;
            }
            
            //如果课程集合中包含当前的课程，
            if (array != null && array.Contains(model.CourseID))
            {
                //按钮为已学习
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-off");
            }

            // 8300 leaves room for the 8000-pixel-high snapshot, since panelConent sits 260 pixels
            // down.
            this.Height = 8300;
            //当前目录下的index.html路径
            string path = Application.StartupPath + "/html/" + courseid + "/index.html";
            // A cached local copy is preferred, so pages are rendered without the network once
            // UploadCourseHtml has saved them.
            if (File.Exists(path))
            {
                //访问本地路径
                string URL = "file:\\\\\\" + path;
                //将网页生成图片
                Bitmap bmp = WebSnapshotsHelper.GetWebSiteThumbnail(URL, 600, 8000, 600, 8000);
                //设置背景图片
                panelConent.BackgroundImage = bmp;
                // A local hit returns here, so no caching thread is started.
                return;
            }
            //如果当前目录无index.html文件，且网络连接可用
            if (UserBottomControl.IsHttp)
            {
                //访问网络服务器文件
                string wurl = "http://courses.example/webs/" + courseid + "/index.html";
                //将网页生成图片
                Bitmap bmp = WebSnapshotsHelper.GetWebSiteThumbnail(wurl, 600, 8000, 600, 8000);
                //设置背景图片
                panelConent.BackgroundImage = bmp;
                // The server page has already been rendered above; this thread only saves a copy
                // so that later views take the local branch.
                thrUploadHtml = new Thread(new ThreadStart(UploadCourseHtml));
                thrUploadHtml.IsBackground = true; //设置为后台线程 
                thrUploadHtml.Start();
               
            }
            else
            {
                //设置默认显示
                this.Height = 487;
                // Without a local copy or a connection, the control shrinks to 487 and shows a
                // stock image in place of the page.
                panelConent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
         
        }
        //=========================事件函数============================//
         //载入事件
        private void UserCourseCatalogQueryControl_Load(object sender, EventArgs e)
        {
            
            // Price is filled on Load rather than in the constructor, prefixed with the yuan sign.
            lblMoneyName.Text = "￥" + model.CourseMoney;
          


        }
        //控件上鼠标移动，焦点移动
        private void UserCourseCatalogQueryControl_MouseEnter(object sender, EventArgs e)
        {
            // Taking focus on mouse entry lets this control receive the wheel input, and it clears
            // the shared UserCourseCatalogControl.IsWheel flag.
            this.Focus();
            this.Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = false;
        }
        //课程介绍跳转
        private void lbCourseUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Tag must hold the target address; it is handed to the shell as a process start, so
            // the default handler for that address opens it.
            LinkLabel lb = (LinkLabel)sender;
            System.Diagnostics.Process.Start(lb.Tag.ToString());
        }
        //课程简介禁用弹出式窗口
        private void webCourse_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {


            // The new browser window is cancelled and the address in StatusText is opened by the
            // shell instead.
            WebBrowser web = (WebBrowser)sender;
            string url = web.StatusText;
            e.Cancel = true;
            System.Diagnostics.Process.Start(url);

        }
        //返回鼠标事件
        private void lblExit_MouseEnter(object sender, EventArgs e)
        {
            lblExit.Image = Properties.Resources.goBack_on;
        }
        //返回鼠标事件
        private void lblExit_MouseLeave(object sender, EventArgs e)
        {
            lblExit.Image = Properties.Resources.goBack;
        }
        //返回鼠标事件
        public delegate void LabelExitClick(object sender, MouseEventArgs e);
        /// <summary>
        /// Raised only on a left click; with no subscriber the click does nothing.
        /// </summary>
        public event LabelExitClick labelExitClick;
        private void lblExit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (labelExitClick != null)
                {
                    labelExitClick(sender, e);                
                }
            }
        }

        //开始学习按钮鼠标事件
        private void pbCourseUrl_MouseEnter(object sender, EventArgs e)
        {
            // Owned courses keep the "study-now" images while the pointer is over the button;
            // others swap to the hover resource.
            if (array != null && array.Contains(model.CourseID))
            {
                
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-off");
            }
            else
            {
                pbCourseUrl.BackgroundImage = Properties.Resources.pbCourseUrlEnter;
            }
        }
        //开始学习按钮鼠标事件
        private void pbCourseUrl_MouseLeave(object sender, EventArgs e)
        {
            // Leaving restores the image matching ownership, using the same CourseID test as the
            // constructor.
            if (array != null && array.Contains(model.CourseID))
            {
                pbCourseUrl.BackgroundImage = PlatformDataBLL.GetImageByName("study-now-on");
            }
            else
            {
                pbCourseUrl.BackgroundImage = Properties.Resources.pbCourseUrl;
            }
        }

        //播放课程按钮鼠标事件
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        /// <summary>
        /// Static, so a handler attached once is raised by every instance; it is raised when no
        /// user is logged in and again after a confirmed payment.
        /// </summary>
        public static event PicBoxLogin picBoxLogin;
        private void pbCourseUrl_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                //用户编号
                string userId = FormUserLogin.userid;
               
                // An empty user ID means nobody is logged in: the host is notified and nothing
                // else happens.
                if (userId == "")
                {
                    if (picBoxLogin != null)
                    {
                        picBoxLogin(sender,e);
                    }
                    return;
                }
                // Without a connection, a logged-in click does nothing at all.
                if (UserBottomControl.IsHttp)
                {
                    //去掉版本标志，判断是否购买课程
                    string YN = model.CourseID.Substring(0, 1) == "6" ? model.CourseID.Substring(0, 4) : model.CourseID.Substring(0, 5);
                    // Ownership here uses the shortened ID without the version digits, e.g. a
                    // CourseID starting "6201" checks "6201", and one starting "12345" checks
                    // "12345".
                    if (array != null && array.Contains(YN))
                    {
                        string model_id = model.CourseID.ToString();
                        // 部分课程跳转到播放界面之前先弹出选碟提示
                        if (model_id.Substring(0, 2) == "13" || model_id.Substring(0, 2) == "23" || model_id.Substring(0, 2) == "23" || model_id.Substring(0, 2) == "33" || model_id.Substring(0, 2) == "42" || model_id.Substring(0, 2) == "52")
                        { 
                            // These course prefixes first ask the user to pick a disc; if the
                            // dialog is not confirmed with OK the method ends without playing.
                            FormMessageTo2 form = new FormMessageTo2();
                            DialogResult result = form.ShowDialog(); 
                            if (result == DialogResult.OK)
                            {
                                // The chosen disc index from FormMessageTo2 becomes a folder level
                                // in the player address, between the course ID and start.swf.
                                model.CoursePlay = "http://courses.example/flashs/" + model_id + "/" + FormMessageTo2.CDIndex + "/start.swf";
                                // The control is hidden while the modal player is open and shown
                                // again once it closes.
                                this.Visible = false;
                                FormPlaySwf formSwf = new FormPlaySwf(model, 1);
                                formSwf.ShowDialog();
                                this.Visible = true;
                                return;
                            } 
                        } 
                        else if (model_id.Substring(0, 2) == "62")
                        {
                            FormMessageTo2 form = new FormMessageTo2();
                            DialogResult result = form.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                model.CoursePlay = "http://courses.example/flashs/" + model_id + "/" + FormMessageTo2.CDIndex + "/start.swf";
                                this.Visible = false;
                                FormPlaySwf formSwf = new FormPlaySwf(model, 1);
                                formSwf.ShowDialog();
                                this.Visible = true;
                                return;
                            } 
                        } 
                        else if (model_id.Substring(0, 2) == "32" || model_id.Substring(0, 2) == "52")
                        {
                            // This branch uses a different disc picker and reads the disc index
                            // from FormMessageTo3 instead.
                            FormMessageTo3 form = new FormMessageTo3();
                            DialogResult result = form.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                model.CoursePlay = "http://courses.example/flashs/" + model_id + "/" + FormMessageTo3.CDIndex + "/start.swf";
                                this.Visible = false;
                                FormPlaySwf formSwf = new FormPlaySwf(model, 1);
                                formSwf.ShowDialog();
                                this.Visible = true;
                                return;
                            }
                        }
                        else
                        {
                            //赋值媒体播放器的路径
                            model.CoursePlay = "http://courses.example/flashs/" + model_id + "/start.swf";
                            //强制窗体隐藏
                            this.Visible=false;
                            //创建窗体
                            FormPlaySwf formSwf = new FormPlaySwf(model,1);
                            formSwf.ShowDialog();
                            this.Visible=true;
                            return;
                        }
                      
                    }
                    else
                    {
                        // Unowned courses open the payment dialog with the shortened ID, so
                        // payment covers every version that shares that prefix.
                        FormCoursePay form = new FormCoursePay(userId, YN);
                        DialogResult result = form.ShowDialog();
                        if (result == DialogResult.OK)
                        {
                            FormShow formShow = new FormShow("已成功支付");
                            DialogResult result1 = formShow.ShowDialog();
                            if (result1 == DialogResult.OK)
                            {
                                // After a successful payment the same login event is raised, which
                                // lets the host react to the purchase.
                                if (picBoxLogin != null)
                                {
                                    picBoxLogin(sender, e);
                                   
                                }
                            }

                        }
                    }

                }
                
               

            }



        }
        //课程详细介绍鼠标事件
        private void pbDetailed_MouseEnter(object sender, EventArgs e)
        {
            // Hover always shows the active image; MouseLeave decides whether it stays active.
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
           
        }
        //课程详细介绍鼠标事件
        private void pbDetailed_MouseLeave(object sender, EventArgs e)
        {
            // CourseType is static, so the tab state it records is shared by every instance of
            // this control.
            if (CourseType == true)
            {
                pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
            }
            else
            {
                pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-off");
            }
        }
        //课程目录鼠标事件
        private void pbCatalog_MouseEnter(object sender, EventArgs e)
        {
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
           
        }
        //课程目录鼠标事件
        private void pbCatalog_MouseLeave(object sender, EventArgs e)
        {
            // The catalog tab stays highlighted on leave only while the catalog page is the one
            // shown.
            if (CourseType == false)
            {
                pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
            }
            else
            {
                pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-off");
            }
        }
        //课程详细介绍点击事件
        private void pbDetailed_Click(object sender, EventArgs e)
        {
            // Recording the tab before rendering keeps the MouseLeave handlers consistent with the
            // page on screen.
            CourseType = true;
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-on");
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-off");
            // Same sizing and local-first, then server, then stock-image order as the constructor
            // uses for the detail page.
            this.Height = 8300;
            //当前目录下的index.html路径
            string path = Application.StartupPath + "/html/" + courseid + "/index.html";
            if (File.Exists(path))
            {
                //访问本地路径
                string URL = "file:\\\\\\" + path;
                //将网页生成图片
                Bitmap bmp = WebSnapshotsHelper.GetWebSiteThumbnail(URL, 600, 8000, 600, 8000);
                //设置背景图片
                panelConent.BackgroundImage = bmp;
                return;
            }
            //如果当前目录无index.html文件，且网络连接可用
            if (UserBottomControl.IsHttp)
            {
                //访问网络服务器文件
                string wurl = "http://courses.example/webs/" + courseid + "/index.html";
                //将网页生成图片
                 Bitmap bmp = WebSnapshotsHelper.GetWebSiteThumbnail(wurl, 600, 8000, 600, 8000);
                //设置背景图片
                 panelConent.BackgroundImage = bmp;
                 thrUploadHtml = new Thread(new ThreadStart(UploadCourseHtml));
                 thrUploadHtml.IsBackground = true; //设置为后台线程 
                 thrUploadHtml.Start();
            }
            else
            {
                //设置默认显示
                this.Height = 487;
                panelConent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
        }
        //课程目录点击事件
        private void pbCatalog_Click(object sender, EventArgs e)
        {
            CourseType = false;
            pbDetailed.BackgroundImage = PlatformDataBLL.GetImageByName("xiangqing-off");
            pbCatalog.BackgroundImage = PlatformDataBLL.GetImageByName("mulu-on");
           
            // 2300 fits the catalog snapshot, which is rendered only 2000 pixels high instead of
            // 8000.
            this.Height = 2300;
            //当前目录下的index2.html路径
            string path = Application.StartupPath + "/html/" + courseid + "/index2.html";
            // The catalog is cached as index2.html; UploadCourseHtml writes that file only when it
            // does not exist yet.
            if (File.Exists(path))
            {
                //访问本地路径
                string URL = "file:\\\\\\" + path;
                //将网页生成图片
                Bitmap bmp =  WebSnapshotsHelper.GetWebSiteThumbnail(URL, 600, 2000, 600, 2000);
                //设置背景图片
                panelConent.BackgroundImage = bmp;
                return;
            }
            //如果当前目录无index2.html文件，且网络连接可用
            if (UserBottomControl.IsHttp)
            {
                //访问网络服务器文件
                string wurl = "http://courses.example/home/hname?cid=" + courseid;
                //将网页生成图片
                 Bitmap bmp =  WebSnapshotsHelper.GetWebSiteThumbnail(wurl, 600, 2000, 600, 2000);
                //设置背景图片
                panelConent.BackgroundImage = bmp;
                // Even on the catalog tab the thread also downloads and saves the detail page and
                // its images.
                thrUploadHtml = new Thread(new ThreadStart(UploadCourseHtml));
                thrUploadHtml.IsBackground = true; //设置为后台线程 
                thrUploadHtml.Start();
            }
            else
            {
                //设置默认显示
                this.Height = 487;
                panelConent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_no");
            }
        }
        //绘制标签内边框
        private void lblCourseTypeName_Paint(object sender, PaintEventArgs e)
        {
            // Draws a one-pixel solid border in the label's own text colour on all four sides of
            // its client area.
            ControlPaint.DrawBorder(e.Graphics, lblCourseTypeName.ClientRectangle,
                         Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                         Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                         Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid,
                         Color.FromArgb(26, 178, 253), 1, ButtonBorderStyle.Solid);
        }
        //判断路径是否位于指定目录之内
        private static bool IsInsideFolder(string baseDir, string path)
        {
            // The trailing separator is added so that a sibling such as "images2" does not pass
            // the prefix test for "images".
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(path);
            // GetFullPath resolves ".." segments first, so a name like "../x.png" ends up outside
            // root and fails this case-insensitive prefix check.
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
         /// <summary>
        /// 将课程页面及其图片保存到本地
        /// </summary>
        private void UploadCourseHtml()
        {
            // Runs on a background thread; any failure falls to the catch block, which updates the
            // view through BeginInvoke.
            try
            {
                string webUrl = "http://courses.example/webs/" + courseid + "/index.html";

                WebClient MyWebClient = new WebClient();
                MyWebClient.Credentials = CredentialCache.DefaultCredentials;//获取或设置用于对向 Internet 资源的请求进行身份验证的网络凭据。 
                // The page is decoded as UTF-8 and re-encoded the same way before saving.
                Byte[] pageData = MyWebClient.DownloadData(webUrl); //从指定网站下载数据 
                string pageHtml = Encoding.UTF8.GetString(pageData);
                int imgStart = 0;
                int imgEnd = 0;
                string imageName = "";
                string imgPath = "";

                // Images are found by pairing each opening marker with the next closing marker
                // after it; if no opening marker exists the loop does not run.
                imgStart = pageHtml.IndexOf("<img src=\"", 0);
                imgEnd = pageHtml.IndexOf("\" alt=\"\">", imgStart + 1);
                //页面无图片或图片无标记时不再截取
                while (imgStart != -1 && imgEnd != -1)
                {
                    //获取图片的名称
                    imageName = pageHtml.Substring(imgStart + 10 + 9, imgEnd - imgStart - 10 - 9);
                    imgPath = Application.StartupPath + "/html/" + courseid + "/images" + "/" + imageName;
                    // Names that would resolve outside this course's images folder are skipped,
                    // and the scan moves on to the next marker.
                    if (IsInsideFolder(Application.StartupPath + "/html/" + courseid + "/images", imgPath))
                    {
                        FileInfo file = new FileInfo(imgPath);

                        //若文件的父目录没有，则创建文件父目录  
                        if (!Directory.Exists(file.Directory.FullName))
                        {
                            Directory.CreateDirectory(file.Directory.FullName);
                        }
                        //判断当前文件是否存在，若不存在，则下载
                        if (!File.Exists(imgPath))
                        {
                            // Existing files are not downloaded again, so a rerun only fetches
                            // images that are still missing.
                            MyWebClient.DownloadFile("http://courses.example/webs/" + courseid + "/images" + "/" + imageName, imgPath); //下载图片，本地文件图片名与原图片名相同
                        }
                    }

                    // The next search starts after the current closing marker, and the loop breaks
                    // once no further opening marker exists.
                    imgStart = pageHtml.IndexOf("<img src=\"", imgEnd + 1);
                    if (imgStart == -1)
                    {
                        break;
                    }
                    //获取图片下一个标记的位置
                    imgEnd = pageHtml.IndexOf("\" alt=\"\">", imgStart + 1);
                }
                //将index文件保存到本地
                Directory.CreateDirectory(Application.StartupPath + "/html/" + courseid);
                // index.html is written only after every image step has succeeded; if one throws,
                // no local page is saved and the next view takes the server branch again.
                Byte[] pageBytes = Encoding.UTF8.GetBytes(pageHtml);
                using (FileStream outStream = new FileStream(Application.StartupPath + "/html/" + courseid + "/index.html", FileMode.Create))
                {
                    outStream.Write(pageBytes, 0, pageBytes.Length);
                    outStream.Close();
                }
                //判断index2文件是否存在
                string path = Application.StartupPath + "/html/" + courseid + "/index2.html";
                // The catalog page is fetched only when it is absent and is written byte for byte,
                // without re-encoding.
                if (!File.Exists(path))
                {
                    string webUrl1 = "http://courses.example/home/hname?cid=" + courseid;
                    pageBytes = MyWebClient.DownloadData(webUrl1); //从指定网站下载数据 
                    using (FileStream outStream1 = new FileStream(path, FileMode.Create))
                    {
                        outStream1.Write(pageBytes, 0, pageBytes.Length);
                        outStream1.Close();
                    }
                }
                // Dispose is reached only on success; the catch path does not reach it.
                MyWebClient.Dispose();
            }
            catch 
            {
                //控件只在界面线程上设置；界面已关闭时无需显示
                try
                {
                    // The page snapshot is replaced on the UI thread; if the control has no live
                    // handle any more, BeginInvoke throws InvalidOperationException, which is
                    // ignored.
                    this.BeginInvoke(new MethodInvoker(() => { this.Height = 487; panelConent.BackgroundImage = PlatformDataBLL.GetImageByName("courseremark_yes"); }));
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
    }
}
