/*
 * The main window of a learning client. It arranges four child controls (top bar, content table,
 * right panel, bottom bar) and rebuilds the table's content whenever the selected tab, the window
 * size or the window state changes. It relays clicks from those controls and from small popup
 * forms into login, activation and course-playing dialogs, and re-raises some of them as its own
 * static events. The window has no system border, so its mouse handlers work out the resize or
 * drag target while the button is held and apply it on release. Background threads check for a
 * newer client version after the form is shown, and poll for message XML every ten minutes after
 * it loads.
 */
using CefSharp;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.BLL;
using ZalneRia.Model;
using ZalneRia.Properties;

namespace ZalneRia
{
    public class FormPage : Form
    {
        /// <summary>
        /// FormPage.MousePointPosition uses this as the edge zone. Example: with a width of 1026, a
        /// pointer at X=1020 lies past 1026-10=1016 and counts as the right edge; one at X=9 counts
        /// as the left edge.
        /// </summary>
        private const int Band = 10;//鼠标在窗体边缘多少像素改变窗体大小.  
        /// <summary>
        /// Holds the height available for side content. GetTabContral and formTop_formMax_Click set
        /// it to 517 in the Normal state; otherwise it is the working-area height minus the top and
        /// bottom bar heights minus 1. It is public and static, so every instance and any outside
        /// reader share one value.
        /// </summary>
        public static int rightH = 517;//右边允许最小高度;
        /// <summary>
        /// Settings popup shown to a logged-in user. Closing the popup does not clear this field;
        /// the next open replaces it.
        /// </summary>
        private FormSetT formSetT;
        /// <summary>
        /// Settings popup shown while FormUserLogin.userid is empty.
        /// </summary>
        private FormSetTo formSetTo;
        /// <summary>
        /// Score popup for a logged-in user, opened on hover over the top bar's score panel and
        /// closed by most other hover and click handlers.
        /// </summary>
        private FormScore formScore;
        /// <summary>
        /// Score popup for a user who is not logged in. Its login picture raises
        /// FormScoreTo_picBoxLogin.
        /// </summary>
        private FormScoreTo formScoreTo;
        private List<Image> imgList;
        /// <summary>
        /// FormPage_MouseMove accepts a resize step only when the resulting width is strictly
        /// greater than this, and NormalHeight plays the same role for height.
        /// </summary>
        public static int NormalWidth = 902;//最小允许宽度
        public static int NormalHeight = 722;//最小允许高度
        /// <summary>
        /// Filled once by the static constructor from the primary screen's working area.
        /// </summary>
        public static int MaxWidth;//最大允许宽度
        public static int MaxHeight;//最大允许高度
        /// <summary>
        /// Path of the latest message XML that ZenretroNews saves, under the roaming application
        /// data folder. The folder is created on demand before each write.
        /// </summary>
        private string newMsgsPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\System\\NewMsgs.xml";
        /// <summary>
        /// Starts at DateTime.MinValue, so the first message that parses after startup always
        /// counts as newer and is saved.
        /// </summary>
        private DateTime newMsgsDate;
        /// <summary>
        /// One Process object is reused for every launch of the news program; ZenretroNews sets its
        /// file name again before each Start.
        /// </summary>
        private Process pNews = new Process();
        /// <summary>
        /// The edge zone under the pointer while no button is down. It stays fixed while the left
        /// button is held, so a resize continues even after the pointer leaves the band.
        /// FormPage_MouseUp sets it back to MouseSizeNone.
        /// </summary>
        private FormPage.EnumMousePointPosition m_MousePointPosition;
        /// <summary>
        /// Client coordinates of the last press. The form's own mouse handlers and the top bar's
        /// drag handlers both write and read this one field, so a press on either one resets it.
        /// </summary>
        private Point mouseDownPoint = new Point();
        /// <summary>
        /// SizeX and SizeY hold the size that FormPage_MouseUp applies on every left-button
        /// release. They change only when a resize step passes the minimum check, so a plain click
        /// applies the last accepted size again.
        /// </summary>
        private int SizeX = 900;
        private int SizeY = 722;
        private Point p1 = new Point();
        /// <summary>
        /// The static handler fields behind the custom events below. Because they are static,
        /// subscriptions are shared by every FormPage instance and do not end when a window closes.
        /// </summary>
        private static FormPage.UserOut_Click userOutClickHandler;
        private static FormPage.PicBoxLoginTo picBoxLoginToHandler;
        private static FormPage.PicBoxLogin picBoxLoginHandler;
        private static FormPage.HtmlLogin_Click htmlLoginClickHandler;
        /// <summary>
        /// MouseX and MouseY hold the pending window location from a drag or a left- or top-edge
        /// resize. FormPage_MouseUp moves the window only when at least one of them is non-zero, so
        /// a pending (0,0) counts as "no move".
        /// </summary>
        private int MouseX;
        private int MouseY;
        /// <summary>
        /// GetTabContral caches the tab contents in these fields so it can dispose the previous
        /// instance before building a new one. userHome and userCourseCatalog share a type but are
        /// kept apart for tabs 1 and 3.
        /// </summary>
        private UserPageControl userPage;
        private UserCourseCatalogControl userHome;
        private UserCourseCatalogControl userCourseCatalog;
        private UserHelpControl userHelp;
        /// <summary>
        /// The top bar's maximize picture box. Only the hover handlers assign it, from their
        /// sender, so it stays null until the pointer first enters that box.
        /// </summary>
        private PictureBox pMaxBox;
        /// <summary>
        /// The window state to restore when the window comes back from the tray. It is saved just
        /// before hiding to the tray, so a maximized window returns maximized.
        /// </summary>
        private FormWindowState setWindow;
        /// <summary>
        /// Loop flag for ZenretroNews; the loop clears it on repeated empty responses or on any
        /// exception.
        /// </summary>
        private bool isNews;
        private static FormPage.PicRecordClick picRecordClickHandler;
        private IContainer components;
        private UserTableControl formTable;
        private UserBottomControl formBottom;
        private NotifyIcon notifyIconZenretro;
        private ContextMenuStrip cmsZenretro;
        private ToolStripMenuItem tmiShow;
        private ToolStripMenuItem tmiService;
        private ToolStripMenuItem tmiExit;
        private FolderBrowserDialog fbdFile;
        private UserTopControl formTop;
        private UserRightControl formRight;
        /// <summary>
        /// The constructor only builds the controls. The static events of the child controls are
        /// subscribed later, in FormPage_Load.
        /// </summary>
        public FormPage() => this.InitializeComponent();
        /// <summary>
        /// Sorts the pointer into one of nine zones. X below Band picks the left column, X above
        /// width minus Band picks the right column, and anything else picks the middle; Y sorts
        /// top, middle and bottom the same way. Example with size 1026x674: (5,300) gives
        /// MouseSizeLeft, (500,670) gives MouseSizeBottom because 670 is above 664, and (500,300)
        /// gives MouseDrag.
        /// </summary>
        private FormPage.EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if (e.X >= -Band | e.X <= size.Width | e.Y >= -Band | e.Y <= size.Height)
            {
                if (e.X < Band)
                {
                    // Left column: Y below 10 is the top-left corner, Y past height minus 10 is
                    // the bottom-left corner, and anything between is the plain left edge.
                    // Example: (3,3) gives MouseSizeTopLeft.
                    return e.Y >= Band ? (e.Y <= -Band + size.Height ? FormPage.EnumMousePointPosition.MouseSizeLeft : FormPage.EnumMousePointPosition.MouseSizeBottomLeft) : FormPage.EnumMousePointPosition.MouseSizeTopLeft;
                }
                else if (e.X > -Band + size.Width)
                {
                    // The right column mirrors the left. Example with height 674: (1020,670) gives
                    // MouseSizeBottomRight.
                    return e.Y >= Band ? (e.Y <= -Band + size.Height ? FormPage.EnumMousePointPosition.MouseSizeRight : FormPage.EnumMousePointPosition.MouseSizeBottomRight) : FormPage.EnumMousePointPosition.MouseSizeTopRight;
                }
                else
                    return e.Y >= Band ? (e.Y <= -Band + size.Height ? FormPage.EnumMousePointPosition.MouseDrag : FormPage.EnumMousePointPosition.MouseSizeBottom) : FormPage.EnumMousePointPosition.MouseSizeTop;
            }
            return FormPage.EnumMousePointPosition.MouseSizeNone;
        }
        /// <summary>
        /// Builds twelve resource names, two for each number from 1 to 6 with the doubled-digit
        /// name first. It passes them in that order to PlatformDataBLL.GetImageList and keeps the
        /// returned images in imgList.
        /// </summary>
        private void SetImageList()
        {
            List<string> fileNames = new List<string>();
            fileNames.Add("topFormUrl_11");
            fileNames.Add("topFormUrl_1");
            fileNames.Add("topFormUrl_22");
            fileNames.Add("topFormUrl_2");
            fileNames.Add("topFormUrl_33");
            fileNames.Add("topFormUrl_3");
            fileNames.Add("topFormUrl_44");
            fileNames.Add("topFormUrl_4");
            fileNames.Add("topFormUrl_55");
            fileNames.Add("topFormUrl_5");
            fileNames.Add("topFormUrl_66");
            fileNames.Add("topFormUrl_6");
            // The list is rebuilt on every call, and FormPage_Load is the only caller shown.
            this.imgList = PlatformDataBLL.GetImageList(fileNames);
        }
        /// <summary>
        /// Subscribes this form to the static events of the child controls and popup forms. These
        /// are static events and the code uses +=, so each call adds another subscription and every
        /// handler would then run once per call. The subscriptions also keep this form referenced
        /// from those static fields.
        /// </summary>
        private void SetFormTopClick()
        {
            UserTopControl.addPageControl_Click += new UserTopControl.AddPageControl(this.formTop_addPageControl_Click);
            UserTopControl.addCenterControl_Click += new UserTopControl.AddCenterControl(this.formTop_addCenterControl_Click);
            UserTopControl.addCourseControl_Click += new UserTopControl.AddCourseControl(this.formTop_addCourseControl_Click);
            UserTopControl.addResourceControl_Click += new UserTopControl.AddResourceControl(this.formTop_addResourceControl_Click);
            UserTopControl.addHelpControl_Click += new UserTopControl.AddHelpControl(this.formTop_addHelpControl_Click);
            UserTopControl.formWeb_Click += new UserTopControl.FormWeb(this.formTop_formWeb_Click);
            UserTopControl.formSet_Click += new UserTopControl.FormSet(this.formTop_formSet_Click);
            UserTopControl.formMin_Click += new UserTopControl.FormMin(this.formTop_formMin_Click);
            UserTopControl.formMax_Click += new UserTopControl.FormMax(this.formTop_formMax_Click);
            UserTopControl.pictureBox_MaxEnter += new UserTopControl.PictureBox_MaxEnter(this.UserTopControl_pictureBox_MaxEnter);
            UserTopControl.pictureBox_MaxLeave += new UserTopControl.PictureBox_MaxLeave(this.UserTopControl_pictureBox_MaxLeave);
            UserTopControl.formExit_Click += new UserTopControl.FormExit(this.formTop_formExit_Click);
            UserTopControl.formMouseDown_Click += new UserTopControl.FormMouseDown(this.formTop_formMouseDown_Click);
            UserTopControl.formMouseMove_Click += new UserTopControl.FormMouseMove(this.formTop_formMouseMove_Click);
            UserTopControl.formMouseUp_Click += new UserTopControl.FormMouseUp(this.formTop_FormMouseUp_Click);
            UserTopControl.panelTopMouseClick += new UserTopControl.PanelTopMouseClick(this.UserTopControl_panelTopMouseClick);
            UserTopControl.panelScoreMouseEnter += new UserTopControl.PanelScoreMouseEnter(this.UserTopControl_panelScoreMouseEnter);
            UserTopControl.panelBindMouseEnter += new UserTopControl.PanelBindMouseEnter(this.UserTopControl_panelBindMouseEnter);
            UserTopControl.panelTopMouseEnter += new UserTopControl.PanelTopMouseEnter(this.UserTopControl_panelTopMouseEnter);
            // From here on the events come from the right panel, the bottom bar, the page control,
            // the login form, the score popups, the settings popup and the catalog control. Most
            // of them lead to a handler that closes the popups or rebuilds the current tab.
            UserRightControl.openDzgShow_Click += new UserRightControl.OpenDzgShow(this.UserRightControl_openDzgShow_Click);
            UserRightControl.htmlLogin_Click += new UserRightControl.HtmlLogin_Click(this.UserRightControl_htmlLogin_Click);
            UserRightControl.html_Click += new UserRightControl.Html_Click(this.UserRightControl_html_Click);
            UserRightControl.htmlMouseEnter += new UserRightControl.HtmlMouseEnter(this.UserRightControl_htmlMouseEnter);
            UserBottomControl.getUserHome_Click += new UserBottomControl.GetUserHome(this.UserBottomControl_getUserHome_Click);
            UserBottomControl.userBottomClick += new UserBottomControl.UserBottomClick(this.UserBottomControl_userBottomClick);
            UserPageControl.pbChinese_Click += new UserPageControl.PBoxChinese_Click(this.UserPageControl_pbChinese_Click);
            UserTopControl.getUserRight += new UserTopControl.GetUserRight(this.UserTopControl_getUserRight);
            FormUserLogin.userLoginClick += new FormUserLogin.UserLoginClick(this.FormUserLogin_userLoginClick);
            FormScore.picRecordClick += new FormScore.PicRecordClick(this.FormScore_picRecordClick);
            FormScoreTo.picBoxLogin += new FormScoreTo.PicBoxLogin(this.FormScoreTo_picBoxLogin);
            FormSetT.userOut_Click += new FormSetT.UserOut_Click(this.FormSet_userOut_Click);
            UserCourseCatalogControl.html_Click += new UserCourseCatalogControl.Html_Click(this.UserCourseCatalogControl_html_Click);
        }
        /// <summary>
        /// Entering html content in the right panel dismisses both score popups, so they stay up
        /// only while the pointer moves between the score panel and the popup.
        /// UserCourseCatalogControl.IsWheel is also set here and in
        /// UserTopControl_panelTopMouseEnter.
        /// </summary>
        private void UserRightControl_htmlMouseEnter(object sender, HtmlElementEventArgs e)
        {
            if (this.formScore != null)
                this.formScore.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            UserCourseCatalogControl.IsWheel = true;
        }
        /// <summary>
        /// Same dismissal as UserRightControl_htmlMouseEnter, triggered when the pointer enters the
        /// top bar outside the score panel.
        /// </summary>
        private void UserTopControl_panelTopMouseEnter(object sender, EventArgs e)
        {
            if (this.formScore != null)
                this.formScore.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            UserCourseCatalogControl.IsWheel = true;
        }
        /// <summary>
        /// Picks the popup by login state: an empty FormUserLogin.userid shows FormScoreTo,
        /// otherwise FormScore. The earlier instance in the same field is closed first, so each
        /// field refers to at most one open popup. The popup's right edge sits 70 px inside the
        /// main window's right edge. Example: Right=1226 and a popup width of 300 give X=856, with
        /// Y at Top+31. Any exception is swallowed.
        /// </summary>
        private void UserTopControl_panelScoreMouseEnter(object sender, EventArgs e)
        {
            try
            {
                if (FormUserLogin.userid == "")
                {
                    if (this.formScoreTo != null)
                        this.formScoreTo.Close();
                    this.formScoreTo = new FormScoreTo();
                    this.formScoreTo.Location = new Point(this.Right - this.formScoreTo.Width - 70, this.Top + 31);
                    this.formScoreTo.Show();
                }
                else
                {
                    if (this.formScore != null)
                        this.formScore.Close();
                    this.formScore = new FormScore();
                    this.formScore.Location = new Point(this.Right - this.formScore.Width - 70, this.Top + 31);
                    this.formScore.Show();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Custom add and remove accessors. Each one reads the handler field, builds the combined
        /// or reduced delegate, and stores it with Interlocked.CompareExchange only if the field
        /// still holds the value that was read. If another thread changed the field in between, the
        /// loop retries with the new value. The other four events repeat this pattern.
        /// </summary>
        public static event FormPage.UserOut_Click userOut_Click
        {
            add
            {
                FormPage.UserOut_Click userOutClick = FormPage.userOutClickHandler;
                FormPage.UserOut_Click comparand;
                do
                {
                    comparand = userOutClick;
                    // Delegate.Combine with a null first argument returns value, so the first
                    // subscriber simply becomes the handler.
                    userOutClick = Interlocked.CompareExchange<FormPage.UserOut_Click>(ref FormPage.userOutClickHandler, Delegate.Combine(comparand, value) as FormPage.UserOut_Click, comparand);
                }
                while ((object)userOutClick != (object)comparand);
            }
            remove
            {
                FormPage.UserOut_Click userOutClick = FormPage.userOutClickHandler;
                FormPage.UserOut_Click comparand;
                do
                {
                    comparand = userOutClick;
                    userOutClick = Interlocked.CompareExchange<FormPage.UserOut_Click>(ref FormPage.userOutClickHandler, Delegate.Remove(comparand, value) as FormPage.UserOut_Click, comparand);
                }
                while ((object)userOutClick != (object)comparand);
            }
        }
        /// <summary>
        /// Forwards FormSetT's logout event to this class's own userOut_Click subscribers. With no
        /// subscribers the null check makes it do nothing.
        /// </summary>
        private void FormSet_userOut_Click(object sender, MouseEventArgs e)
        {
            if (FormPage.userOutClickHandler == null)
                return;
            FormPage.userOutClickHandler(sender, e);
        }
        public static event FormPage.PicBoxLoginTo picBoxLoginTo
        {
            add
            {
                FormPage.PicBoxLoginTo picBoxLoginTo = FormPage.picBoxLoginToHandler;
                FormPage.PicBoxLoginTo comparand;
                do
                {
                    comparand = picBoxLoginTo;
                    picBoxLoginTo = Interlocked.CompareExchange<FormPage.PicBoxLoginTo>(ref FormPage.picBoxLoginToHandler, Delegate.Combine(comparand, value) as FormPage.PicBoxLoginTo, comparand);
                }
                while ((object)picBoxLoginTo != (object)comparand);
            }
            remove
            {
                FormPage.PicBoxLoginTo picBoxLoginTo = FormPage.picBoxLoginToHandler;
                FormPage.PicBoxLoginTo comparand;
                do
                {
                    comparand = picBoxLoginTo;
                    picBoxLoginTo = Interlocked.CompareExchange<FormPage.PicBoxLoginTo>(ref FormPage.picBoxLoginToHandler, Delegate.Remove(comparand, value) as FormPage.PicBoxLoginTo, comparand);
                }
                while ((object)picBoxLoginTo != (object)comparand);
            }
        }
        /// <summary>
        /// Closes both score popups, then shows the login dialog and then a confirmation dialog.
        /// The picBoxLoginTo event is raised only when both dialogs return OK; cancelling either
        /// one stops here.
        /// </summary>
        private void FormScoreTo_picBoxLogin(object sender, MouseEventArgs e)
        {
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            FormUserLogin formUserLogin = new FormUserLogin();
            if (formUserLogin.ShowDialog() != DialogResult.OK)
                return;
            // FormShow is a modal confirmation. Its result gates the event, so closing it any
            // other way than OK skips the relay.
            DialogResult dialogResult = new FormShow("登录成功").ShowDialog();
            if (dialogResult != DialogResult.OK)
                return;
            FormPage.picBoxLoginToHandler(sender, e);
        }
        public static event FormPage.PicBoxLogin picBoxLogin
        {
            add
            {
                FormPage.PicBoxLogin picBoxLogin = FormPage.picBoxLoginHandler;
                FormPage.PicBoxLogin comparand;
                do
                {
                    comparand = picBoxLogin;
                    picBoxLogin = Interlocked.CompareExchange<FormPage.PicBoxLogin>(ref FormPage.picBoxLoginHandler, Delegate.Combine(comparand, value) as FormPage.PicBoxLogin, comparand);
                }
                while ((object)picBoxLogin != (object)comparand);
            }
            remove
            {
                FormPage.PicBoxLogin picBoxLogin = FormPage.picBoxLoginHandler;
                FormPage.PicBoxLogin comparand;
                do
                {
                    comparand = picBoxLogin;
                    picBoxLogin = Interlocked.CompareExchange<FormPage.PicBoxLogin>(ref FormPage.picBoxLoginHandler, Delegate.Remove(comparand, value) as FormPage.PicBoxLogin, comparand);
                }
                while ((object)picBoxLogin != (object)comparand);
            }
        }
        /// <summary>
        /// Entering the bind panel opens one of two modal flows. A user who is not logged in gets
        /// login, then confirmation, then picBoxLoginTo. A logged-in user gets FormActivation, then
        /// confirmation, then picBoxLogin. Each step must return OK for the flow to continue.
        /// </summary>
        private void UserTopControl_panelBindMouseEnter(object sender, MouseEventArgs e)
        {
            if (FormUserLogin.userid == "")
            {
                FormUserLogin formUserLogin = new FormUserLogin();
                if (formUserLogin.ShowDialog() != DialogResult.OK)
                    return;
                DialogResult dialogResult = new FormShow("登录成功").ShowDialog();
                if (dialogResult != DialogResult.OK)
                    return;
                FormPage.picBoxLoginToHandler(sender, e);
            }
            else
            {
                FormActivation formActivation = new FormActivation();
                if (formActivation.ShowDialog() != DialogResult.OK)
                    return;
                DialogResult dialogResult = new FormShow("激活成功").ShowDialog();
                if (dialogResult != DialogResult.OK)
                    return;
                FormPage.picBoxLoginHandler(sender, e);
            }
        }
        /// <summary>
        /// This handler and the next three share one body. They close the settings popups and the
        /// score popups after any click in the top bar, the catalog's html, the right panel's html
        /// or the bottom bar. The last check returns early only because nothing follows it.
        /// </summary>
        private void UserTopControl_panelTopMouseClick(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore == null)
                return;
            this.formScore.Close();
        }
        private void UserCourseCatalogControl_html_Click(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore == null)
                return;
            this.formScore.Close();
        }
        private void UserRightControl_html_Click(object sender, HtmlElementEventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore == null)
                return;
            this.formScore.Close();
        }
        private void UserBottomControl_userBottomClick(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore == null)
                return;
            this.formScore.Close();
        }
        /// <summary>
        /// Same popup choice as UserTopControl_panelScoreMouseEnter, but placed 30 px below the
        /// window top instead of 31. Exceptions are swallowed the same way.
        /// </summary>
        private void UserTopControl_FormScoreClick(object sender, EventArgs e)
        {
            try
            {
                if (FormUserLogin.userid == "")
                {
                    if (this.formScoreTo != null)
                        this.formScoreTo.Close();
                    this.formScoreTo = new FormScoreTo();
                    this.formScoreTo.Location = new Point(this.Right - this.formScoreTo.Width - 70, this.Top + 30);
                    this.formScoreTo.Show();
                }
                else
                {
                    if (this.formScore != null)
                        this.formScore.Close();
                    this.formScore = new FormScore();
                    this.formScore.Location = new Point(this.Right - this.formScore.Width - 70, this.Top + 30);
                    this.formScore.Show();
                }
            }
            catch
            {
            }
        }
        public static event FormPage.HtmlLogin_Click htmlLogin_Click
        {
            add
            {
                FormPage.HtmlLogin_Click htmlLoginClick = FormPage.htmlLoginClickHandler;
                FormPage.HtmlLogin_Click comparand;
                do
                {
                    comparand = htmlLoginClick;
                    htmlLoginClick = Interlocked.CompareExchange<FormPage.HtmlLogin_Click>(ref FormPage.htmlLoginClickHandler, Delegate.Combine(comparand, value) as FormPage.HtmlLogin_Click, comparand);
                }
                while ((object)htmlLoginClick != (object)comparand);
            }
            remove
            {
                FormPage.HtmlLogin_Click htmlLoginClick = FormPage.htmlLoginClickHandler;
                FormPage.HtmlLogin_Click comparand;
                do
                {
                    comparand = htmlLoginClick;
                    htmlLoginClick = Interlocked.CompareExchange<FormPage.HtmlLogin_Click>(ref FormPage.htmlLoginClickHandler, Delegate.Remove(comparand, value) as FormPage.HtmlLogin_Click, comparand);
                }
                while ((object)htmlLoginClick != (object)comparand);
            }
        }
        /// <summary>
        /// Login started from html in the right panel: login dialog, then confirmation, then the
        /// htmlLogin_Click event. The event is raised only when both dialogs return OK and there is
        /// at least one subscriber.
        /// </summary>
        private void UserRightControl_htmlLogin_Click(object sender, HtmlElementEventArgs e)
        {
            FormUserLogin formUserLogin = new FormUserLogin();
            if (formUserLogin.ShowDialog() != DialogResult.OK)
                return;
            DialogResult dialogResult = new FormShow("登录成功").ShowDialog();
            if (dialogResult != DialogResult.OK || FormPage.htmlLoginClickHandler == null)
                return;
            FormPage.htmlLoginClickHandler(sender, e);
        }
        private void FormUserLogin_userLoginClick(object sender, EventArgs e)
        {
            _ = FormUserLogin.userid == "";
        }
        /// <summary>
        /// Replaces the right panel's content with a freshly built UserRightControl. Controls.Clear
        /// removes the old child from the collection without disposing it.
        /// </summary>
        private void UserTopControl_getUserRight(object sender, EventArgs e)
        {
            this.formRight.Controls.Clear();
            this.formRight.Controls.Add(new UserRightControl());
        }
        /// <summary>
        /// Setting SelectTab to 0 makes later calls to GetTabContral (after a resize, a bottom-bar
        /// click or a mouse release) rebuild this same UserDzgControl, sized to the table at that
        /// moment.
        /// </summary>
        private void UserRightControl_openDzgShow_Click(object sender, EventArgs e)
        {
            UserTopControl.SelectTab = 0;
            this.formTable.Controls.Clear();
            this.formTable.Controls.Add(new UserDzgControl(this.formTable.Width, this.formTable.Height));
        }
        /// <summary>
        /// Maps a picture box name pbChinese{n}{a|b}, with n from 1 to 6, to a course code for
        /// FormCourse5. The code is s12 when UserPageControl.SelTab is 1 and s22 otherwise,
        /// followed by 0n and the letter. Example: pbChinese3b with SelTab 2 opens "s2203b". A name
        /// outside these twelve does nothing, and the course form is modal.
        /// </summary>
        private void UserPageControl_pbChinese_Click(object sender, MouseEventArgs e)
        {
            PictureBox pictureBox = (PictureBox)sender;
            if (UserPageControl.SelTab == 1)
            {
                if (pictureBox.Name == "pbChinese1a")
                    new FormCourse5("s1201a").ShowDialog();
                else if (pictureBox.Name == "pbChinese1b")
                    new FormCourse5("s1201b").ShowDialog();
                else if (pictureBox.Name == "pbChinese2a")
                    new FormCourse5("s1202a").ShowDialog();
                else if (pictureBox.Name == "pbChinese2b")
                    new FormCourse5("s1202b").ShowDialog();
                else if (pictureBox.Name == "pbChinese3a")
                    new FormCourse5("s1203a").ShowDialog();
                else if (pictureBox.Name == "pbChinese3b")
                    new FormCourse5("s1203b").ShowDialog();
                else if (pictureBox.Name == "pbChinese4a")
                    new FormCourse5("s1204a").ShowDialog();
                else if (pictureBox.Name == "pbChinese4b")
                    new FormCourse5("s1204b").ShowDialog();
                else if (pictureBox.Name == "pbChinese5a")
                    new FormCourse5("s1205a").ShowDialog();
                else if (pictureBox.Name == "pbChinese5b")
                    new FormCourse5("s1205b").ShowDialog();
                else if (pictureBox.Name == "pbChinese6a")
                    new FormCourse5("s1206a").ShowDialog();
                else
                {
                    // The final else covers only pbChinese6b; any other sender name returns
                    // without opening a form.
                    if (!(pictureBox.Name == "pbChinese6b"))
                        return;
                    new FormCourse5("s1206b").ShowDialog();
                }
            }
            else
            {
                if (pictureBox.Name == "pbChinese1a")
                    new FormCourse5("s2201a").ShowDialog();
                else if (pictureBox.Name == "pbChinese1b")
                    new FormCourse5("s2201b").ShowDialog();
                else if (pictureBox.Name == "pbChinese2a")
                    new FormCourse5("s2202a").ShowDialog();
                else if (pictureBox.Name == "pbChinese2b")
                    new FormCourse5("s2202b").ShowDialog();
                else if (pictureBox.Name == "pbChinese3a")
                    new FormCourse5("s2203a").ShowDialog();
                else if (pictureBox.Name == "pbChinese3b")
                    new FormCourse5("s2203b").ShowDialog();
                else if (pictureBox.Name == "pbChinese4a")
                    new FormCourse5("s2204a").ShowDialog();
                else if (pictureBox.Name == "pbChinese4b")
                    new FormCourse5("s2204b").ShowDialog();
                else if (pictureBox.Name == "pbChinese5a")
                    new FormCourse5("s2205a").ShowDialog();
                else if (pictureBox.Name == "pbChinese5b")
                    new FormCourse5("s2205b").ShowDialog();
                else if (pictureBox.Name == "pbChinese6a")
                    new FormCourse5("s2206a").ShowDialog();
                else
                {
                    if (!(pictureBox.Name == "pbChinese6b"))
                        return;
                    new FormCourse5("s2206b").ShowDialog();
                }
            }
        }
        /// <summary>
        /// Rebuilds the current tab so its content reflects any state the bottom bar changed.
        /// </summary>
        private void UserBottomControl_getUserHome_Click(object sender, EventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        /// <summary>
        /// Responds only to the left button. The clicked control's Name is the course id passed to
        /// Play; UserHomeControl_lblPlay_Click does the same for a label.
        /// </summary>
        private void UserHomeControl_pBoxPlay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.Play(((PictureBox)sender).Name);
        }
        private void UserHomeControl_lblPlay_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.Play(((Label)sender).Name);
        }
        /// <summary>
        /// Thread entry point. The argument's text must be "program,arguments": the part before the
        /// first comma is the file to start and the second part is its argument string. Neither
        /// part may contain a comma, or the split moves text into the wrong slot. A missing file or
        /// an input without a comma throws, and the exception is swallowed, so nothing is reported.
        /// </summary>
        public static void PlayEXE(object EXENumber)
        {
            try
            {
                string str1 = EXENumber.ToString();
                string str2 = str1;
                char[] chArray = new char[1] { ',' };
                string[] strArray = str2.Split(chArray);
                Process.Start(strArray[0].ToString(), strArray[1].ToString());
            }
            catch
            {
            }
        }
        /// <summary>
        /// Decides how to play a course. UserBottomControl.strs[0] holds the id of the disc now
        /// present and UserBottomControl.drives holds the drive prefix. The disc counts as a match
        /// when its id equals the course id or a related id built from the course id's prefix. On a
        /// match the player is chosen by which start file exists on the disc. Without a match, a
        /// stored CoursePlay path is played if there is one; otherwise the user is asked to insert
        /// the disc.
        /// </summary>
        public void Play(string courseID)
        {
            string str1 = courseID;
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            // The insert-disc text is built before the try block so both catch blocks can show it.
            string str2 = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                bool flag1 = false;
                if (UserBottomControl.strs != null)
                {
                    // Exact match: str1 is cleared, so the files are looked up at the drive root,
                    // for example drives + "\\start.swf".
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        flag1 = true;
                        str1 = "";
                    }
                    else
                    {
                        // Related ids keep characters 2 to 4 of the course id and swap the
                        // two-character prefix: 12 and 42 map to 14, while 22 and 52 map to 24. A
                        // disc id with or without a leading "c" is accepted. Example: course
                        // "12034" matches a disc "14034" or "c14034". str1 keeps the original id,
                        // so playback then looks in the folder drives + "12034". Ids shorter than
                        // five characters make Substring throw, which the general catch handles.
                        if (str1.Substring(0, 2) == "12" || str1.Substring(0, 2) == "42")
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                flag1 = true;
                        }
                        else if (str1.Substring(0, 2) == "22" || str1.Substring(0, 2) == "52")
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                flag1 = true;
                        }
                        // Second round, reached only when nothing matched yet. For prefixes 12 and
                        // 22 it tries 15, then 16 and 17. courseID now starts with 14 or 24, but
                        // Substring(2,3) still takes the same three digits, so "12034" leads to
                        // "15034", "16034" and "17034". Prefix 33 tries 72 only, and without the
                        // "c" form.
                        if (!flag1)
                        {
                            if (str1.Substring(0, 2) == "12" || str1.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
                                    flag1 = true;
                                else
                                {
                                    string str3 = "16" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == str3 || UserBottomControl.strs[0].ToString() == "c" + str3)
                                        flag1 = true;
                                    string str4 = "17" + courseID.Substring(2, 3);
                                    if (UserBottomControl.strs[0].ToString() == str4 || UserBottomControl.strs[0].ToString() == "c" + str4)
                                        flag1 = true;
                                }
                            }
                            else if (str1.Substring(0, 2) == "12" || str1.Substring(0, 2) == "22" || str1.Substring(0, 2) == "32" || str1.Substring(0, 2) == "31")
                            {
                                string str3 = "16" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == str3 || UserBottomControl.strs[0].ToString() == "c" + str3)
                                    flag1 = true;
                                string str4 = "17" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == str4 || UserBottomControl.strs[0].ToString() == "c" + str4)
                                    flag1 = true;
                                string str5 = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == str5 || UserBottomControl.strs[0].ToString() == "c" + str5)
                                    flag1 = true;
                            }
                            else if (str1.Substring(0, 2) == "33")
                            {
                                string str3 = "72" + courseID.Substring(2, 3);
                                if (UserBottomControl.strs[0].ToString() == str3)
                                    flag1 = true;
                            }
                        }
                    }
                }
                // Start files are tried in a fixed order: start.swf plays in FormPlaySwf mode 1,
                // then index.html and then bin\index.html play in FormPlayH5 mode 2. If none of
                // these exists, start.exe is launched with the bin\index.html path as its
                // argument. The main window is hidden while a modal player runs and shown again
                // when that player closes.
                if (flag1)
                {
                    this.Visible = false;
                    courseModel.CoursePlay = UserBottomControl.drives + str1 + "\\start.swf";
                    if (!File.Exists(courseModel.CoursePlay))
                    {
                        courseModel.CoursePlay = UserBottomControl.drives + str1 + "\\index.html";
                        if (!File.Exists(courseModel.CoursePlay))
                        {
                            courseModel.CoursePlay = UserBottomControl.drives + str1 + "\\bin\\index.html";
                            if (!File.Exists(courseModel.CoursePlay))
                            {
                                courseModel.CoursePlay = UserBottomControl.drives + str1 + "\\start.exe";
                                string str3 = UserBottomControl.drives + str1 + "\\bin\\index.html";
                                // Builds the "program,arguments" text that PlayEXE splits. A comma
                                // inside the drive path or the folder name would break that split.
                                string EXENumber = courseModel.CoursePlay + "," + str3;
                                // The exe is started on a background thread and is not awaited, so
                                // the window is hidden and then shown again almost at once.
                                Thread thread1 = new Thread(new ParameterizedThreadStart(FormPage.PlayEXE));
                                thread1.IsBackground = true;
                                Thread thread2 = thread1;
                                thread2.Start((object)EXENumber);
                                this.Visible = true;
                            }
                            else
                            {
                                new FormPlayH5(courseModel, 2).ShowDialog();
                                this.Visible = true;
                            }
                        }
                        else
                        {
                            new FormPlayH5(courseModel, 2).ShowDialog();
                            this.Visible = true;
                        }
                    }
                    else
                    {
                        new FormPlaySwf(courseModel, 1).ShowDialog();
                        this.Visible = true;
                    }
                }
                else if (courseModel.CoursePlay != "")
                {
                    this.Visible = false;
                    new FormPlaySwf(courseModel, 1).ShowDialog();
                    this.Visible = true;
                }
                else
                    new FormMessage(str2, "确定", "", 1).ShowDialog();
            }
            catch (NullReferenceException ex)
            {
                new FormMessage(str2, "确定", "", 1).ShowDialog();
                byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Dispose();
                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                string str3 = Path.GetExtension(courseModel.CoursePlay.ToString());
                if (str3 == ".swf")
                {
                    DialogResult dialogResult = new FormMessage("您的系统可能缺少flash 播放器，请下载安装。", "确定", "", 1).ShowDialog();
                    byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(bytes, 0, bytes.Length);
                        fileStream.Dispose();
                        fileStream.Close();
                    }
                    if (dialogResult != DialogResult.OK)
                        return;
                    Process.Start("http://pt.learnhub.example/flashplayer.aspx");
                }
                else
                {
                    if (!(str3 == ".html"))
                        return;
                    DialogResult dialogResult = new FormMessage("您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。", "确定", "", 1).ShowDialog();
                    byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(bytes, 0, bytes.Length);
                        fileStream.Dispose();
                        fileStream.Close();
                    }
                    if (dialogResult != DialogResult.OK)
                        return;
                    Process.Start("http://pt.learnhub.example/vc/vcredist_2012_x86.exe");
                }
            }
        }
        /// <summary>
        /// A narrower form of Play. Disc ids must match without the "c" form, fewer related
        /// prefixes are tried, and only start.swf is used from the disc. A stored CoursePlay path
        /// plays in FormPlaySwf mode 2, and the insert-disc message uses FormMessage mode 2. Errors
        /// are handled and logged the same way as in Play.
        /// </summary>
        public void Play2(string courseID)
        {
            string str1 = courseID;
            CourseModel courseModel = CourseBLL.GetCourseByID(courseID);
            string str2 = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                bool flag = false;
                if (UserBottomControl.strs != null)
                {
                    if (UserBottomControl.strs[0].ToString() == courseID)
                    {
                        flag = true;
                        str1 = "";
                    }
                    else
                    {
                        if (str1.Substring(0, 2) == "12" || str1.Substring(0, 2) == "42")
                        {
                            courseID = "14" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                                flag = true;
                        }
                        else if (str1.Substring(0, 2) == "22" || str1.Substring(0, 2) == "52")
                        {
                            courseID = "24" + courseID.Substring(2, 3);
                            if (UserBottomControl.strs[0].ToString() == courseID)
                                flag = true;
                        }
                        if (!flag)
                        {
                            if (str1.Substring(0, 2) == "12" || str1.Substring(0, 2) == "22")
                            {
                                courseID = "15" + courseID.Substring(2, 3);
                                // courseID already starts with 15 here, but Substring(2,3) still
                                // yields the original three digits. Example: "22034" gives
                                // "24034", then "15034", then "16034".
                                if (UserBottomControl.strs[0].ToString() == courseID)
                                    flag = true;
                                else if (UserBottomControl.strs[0].ToString() == "16" + courseID.Substring(2, 3))
                                    flag = true;
                            }
                            else if (str1.Substring(0, 2) == "32")
                            {
                                if (UserBottomControl.strs[0].ToString() == "16" + courseID.Substring(2, 3))
                                    flag = true;
                            }
                        }
                    }
                }
                if (flag)
                {
                    this.Visible = false;
                    courseModel.CoursePlay = UserBottomControl.drives + str1 + "\\start.swf";
                    new FormPlaySwf(courseModel, 1).ShowDialog();
                    this.Visible = true;
                }
                else if (courseModel.CoursePlay != "")
                {
                    this.Visible = false;
                    new FormPlaySwf(courseModel, 2).ShowDialog();
                    this.Visible = true;
                }
                else
                    new FormMessage(str2, "确定", "", 2).ShowDialog();
            }
            catch (NullReferenceException ex)
            {
                new FormMessage(str2, "确定", "", 2).ShowDialog();
                byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                {
                    fileStream.Write(bytes, 0, bytes.Length);
                    fileStream.Dispose();
                    fileStream.Close();
                }
            }
            catch (Exception ex)
            {
                string str3 = Path.GetExtension(courseModel.CoursePlay.ToString());
                if (str3 == ".swf")
                {
                    DialogResult dialogResult = new FormMessage("您的系统可能缺少flash 播放器，请下载安装。", "确定", "", 1).ShowDialog();
                    byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(bytes, 0, bytes.Length);
                        fileStream.Dispose();
                        fileStream.Close();
                    }
                    if (dialogResult != DialogResult.OK)
                        return;
                    Process.Start("http://pt.learnhub.example/flashplayer.aspx");
                }
                else
                {
                    if (!(str3 == ".html"))
                        return;
                    DialogResult dialogResult = new FormMessage("您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。", "确定", "", 1).ShowDialog();
                    byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
                    using (FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write))
                    {
                        fileStream.Write(bytes, 0, bytes.Length);
                        fileStream.Dispose();
                        fileStream.Close();
                    }
                    if (dialogResult != DialogResult.OK)
                        return;
                    Process.Start("http://pt.learnhub.example/vc/vcredist_2012_x86.exe");
                }
            }
        }
        /// <summary>
        /// Plays a course online after a reachability check. It pings a fixed public host with a
        /// 1000 ms timeout. On Success, FormPlaySwf mode 2 opens while the main window is hidden.
        /// Any other status shows the insert-disc message. If Ping itself throws, for example when
        /// the name cannot be resolved, the outer catch prefixes a no-network note to the same
        /// message.
        /// </summary>
        public void WebPlay(CourseModel courseModel)
        {
            string str = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "课程盘！";
            try
            {
                if (new Ping().Send("www.baidu.com", 1000).Status == IPStatus.Success)
                {
                    try
                    {
                        this.Visible = false;
                        new FormPlaySwf(courseModel, 2).ShowDialog();
                        this.Visible = true;
                    }
                    catch
                    {
                        new FormMessage("与服务器连接已断开，请播打技术支持电话：000－12345678", "确定", "", 1).ShowDialog();
                    }
                }
                else
                {
                    new FormMessage(str, "确定", "", 1).ShowDialog();
                }
            }
            catch
            {
                new FormMessage("网络连接不可用," + str, "确定", "", 1).ShowDialog();
            }
        }
        /// <summary>
        /// Plays from disc only when the inserted disc's id equals CourseID and its second field,
        /// strs[1], is "1". Otherwise, including when strs is null, it asks for the course's first
        /// disc. Any exception shows a generic player-error message.
        /// </summary>
        private void GetCDPlay(CourseModel courseModel)
        {
            try
            {
                string str = "请插入" + courseModel.CourseName + "·" + courseModel.CourseVersion + "学习光盘CD1！";
                if (UserBottomControl.strs != null)
                {
                    if (UserBottomControl.strs[0].ToString() == courseModel.CourseID && UserBottomControl.strs[1].ToString() == "1")
                    {
                        this.Visible = false;
                        FormPlaySwf formPlaySwf = new FormPlaySwf(courseModel, 1);
                        formPlaySwf.ShowDialog();
                        this.Visible = true;
                    }
                    else
                    {
                        new FormMessage(str, "确定", "", 1).ShowDialog();
                    }
                }
                else
                    new FormMessage(str, "确定", "", 1).ShowDialog();
            }
            catch
            {
                new FormMessage("播放器错误", "确定", "", 1).ShowDialog();
            }
        }
        /// <summary>
        /// Left-click only. The picture box's Tag holds the confirmation text, and its Name is the
        /// course id. After OK, the course is saved through UpdateCourseType mode 0 with an empty
        /// play path, the current local time in 24-hour format and CourseType "false". The tab is
        /// then rebuilt so the change shows.
        /// </summary>
        private void UserHomeControl_pBoxEdit_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            PictureBox pictureBox = (PictureBox)sender;
            if (new FormMessage(pictureBox.Tag.ToString(), "确定", "取消", 1).ShowDialog() != DialogResult.OK)
                return;
            CourseModel model = new CourseModel()
            {
                CourseID = pictureBox.Name,
                CoursePlay = "",
                CourseTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                CourseType = "false"
            };
            CourseBLL.UpdateCourseType(model, 0);
            GetTabContral(UserTopControl.SelectTab);
        }
        /// <summary>
        /// Reads the platform XML from SqlHelper.GetXml. The nodes are picked by position: the
        /// fifth child of Platform and its second child. Reordering the configuration nodes changes
        /// which setting is read. A value of "true" starts the window maximized. Any missing node
        /// or parse error is swallowed, and startup continues with the images, the event wiring,
        /// the first tab build and the news thread.
        /// </summary>
        private void FormPage_Load(object sender, EventArgs e)
        {
            try
            {
                string xml = SqlHelper.GetXml();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xml);
                if (xmlDocument.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(1).InnerXml == "true")
                {
                    this.FormBorderStyle = FormBorderStyle.None;
                    // Capping MaximumSize at the working area keeps the borderless window from
                    // covering the taskbar when it is maximized.
                    this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                    this.WindowState = FormWindowState.Maximized;
                    this.setWindow = FormWindowState.Maximized;
                    // pMaxBox is assigned only by the hover handlers, so here it may still be
                    // null. In that case the exception goes to the catch below after the window
                    // state has already been set.
                    this.pMaxBox.BackgroundImage = Resources.topMax;
                }
            }
            catch
            {
            }
            // The event subscriptions happen once per Load. Because they are static, a second
            // FormPage would add a second set of handlers.
            this.SetImageList();
            this.SetFormTopClick();
            this.GetTabContral(UserTopControl.SelectTab);
            // A background thread, so the polling loop does not keep the process alive after the
            // form closes.
            new Thread(new ThreadStart(this.ZenretroNews)) { IsBackground = true }.Start();
        }
        /// <summary>
        /// Records the press point only for the left button. FormPage_MouseMove measures every
        /// later drag and resize delta from this point.
        /// </summary>
        private void FormPage_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.mouseDownPoint = e.Location;
            this.p1 = e.Location;
        }
        /// <summary>
        /// With no left button down, this only updates the zone and the cursor. With the left
        /// button held, it computes the pending location and size from the zone chosen before the
        /// press, and the window does not move until FormPage_MouseUp. Because the window stays
        /// put, e keeps the same origin and each delta runs from the press point.
        /// </summary>
        private void FormPage_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                this.m_MousePointPosition = this.MousePointPosition(this.Size, e);
                switch (this.m_MousePointPosition)
                {
                    case FormPage.EnumMousePointPosition.MouseSizeNone:
                        this.Cursor = Cursors.Arrow;
                        break;
                    case FormPage.EnumMousePointPosition.MouseDrag:
                        this.Cursor = Cursors.Arrow;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeTop:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottom:
                        this.Cursor = Cursors.SizeNS;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeLeft:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeRight:
                        this.Cursor = Cursors.SizeWE;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeTopLeft:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeTopRight:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottomLeft:
                        this.Cursor = Cursors.SizeNESW;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottomRight:
                        this.Cursor = Cursors.SizeNWSE;
                        break;
                }
            }
            else
            {
                switch (this.m_MousePointPosition)
                {
                    // Drag: the pending location is the window position plus the pointer's travel.
                    // Example: Left=100, press at X=50 and pointer now at X=80 give MouseX=130.
                    case FormPage.EnumMousePointPosition.MouseSizeNone:
                        this.MouseX = this.Left + e.X - this.mouseDownPoint.X;
                        this.MouseY = this.Top + e.Y - this.mouseDownPoint.Y;
                        break;
                    case FormPage.EnumMousePointPosition.MouseDrag:
                        this.MouseX = this.Left + e.X - this.mouseDownPoint.X;
                        this.MouseY = this.Top + e.Y - this.mouseDownPoint.Y;
                        break;
                    // Top edge: the height grows by the upward travel, and the top moves by the
                    // same amount so the bottom stays in place. Example: Height 722, press at Y=3
                    // and pointer at Y=-40 give 765, which is accepted with MouseY=Top-43. A
                    // pointer at Y=20 would give 705, which is at or below 722, so the previous
                    // pending values stay.
                    case FormPage.EnumMousePointPosition.MouseSizeTop:
                        if (this.Height + (this.mouseDownPoint.Y - e.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseX = this.Left;
                        this.MouseY = this.Top + e.Y - this.mouseDownPoint.Y;
                        this.SizeX = this.Width;
                        this.SizeY = this.Height + (this.mouseDownPoint.Y - e.Y);
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottom:
                        if (this.Height + (e.Y - this.mouseDownPoint.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseX = this.Left;
                        this.MouseY = this.Top;
                        this.SizeX = this.Width;
                        this.SizeY = this.Height + (e.Y - this.mouseDownPoint.Y);
                        break;
                    // Left edge: the width grows by the leftward travel, and Left shifts by the
                    // same amount so the right edge stays.
                    case FormPage.EnumMousePointPosition.MouseSizeLeft:
                        if (this.Width + (this.mouseDownPoint.X - e.X) <= FormPage.NormalWidth)
                            break;
                        this.MouseX = this.Left + (e.X - this.mouseDownPoint.X);
                        this.MouseY = this.Top;
                        this.SizeX = this.Width + (this.mouseDownPoint.X - e.X);
                        this.SizeY = this.Height;
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeRight:
                        if (this.Width + (e.X - this.mouseDownPoint.X) <= FormPage.NormalWidth)
                            break;
                        this.MouseX = this.Left;
                        this.MouseY = this.Top;
                        this.SizeX = this.Width + (e.X - this.mouseDownPoint.X);
                        this.SizeY = this.Height;
                        break;
                    // Corners check width and height separately, so one axis can change while the
                    // other stays at its last accepted value. Each axis that passes updates only
                    // its own location and size values.
                    case FormPage.EnumMousePointPosition.MouseSizeTopLeft:
                        if (this.Width + (this.mouseDownPoint.X - e.X) > FormPage.NormalWidth)
                        {
                            this.MouseX = this.Left + (e.X - this.mouseDownPoint.X);
                            this.SizeX = this.Width + (this.mouseDownPoint.X - e.X);
                        }
                        if (this.Height + (this.mouseDownPoint.Y - e.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseY = this.Top + (e.Y - this.mouseDownPoint.Y);
                        this.SizeY = this.Height + (this.mouseDownPoint.Y - e.Y);
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeTopRight:
                        if (this.Width + (e.X - this.mouseDownPoint.X) > FormPage.NormalWidth)
                        {
                            this.MouseX = this.Left;
                            this.SizeX = this.Width + (e.X - this.mouseDownPoint.X);
                        }
                        if (this.Height + (this.mouseDownPoint.Y - e.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseY = this.Top + (e.Y - this.mouseDownPoint.Y);
                        this.SizeY = this.Height + (this.mouseDownPoint.Y - e.Y);
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottomLeft:
                        if (this.Width + (this.mouseDownPoint.X - e.X) > FormPage.NormalWidth)
                        {
                            this.MouseX = this.Left + (e.X - this.mouseDownPoint.X);
                            this.SizeX = this.Width + (this.mouseDownPoint.X - e.X);
                        }
                        if (this.Height + (e.Y - this.mouseDownPoint.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseY = this.Top;
                        this.SizeY = this.Height + (e.Y - this.mouseDownPoint.Y);
                        break;
                    case FormPage.EnumMousePointPosition.MouseSizeBottomRight:
                        if (this.Width + (e.X - this.mouseDownPoint.X) > FormPage.NormalWidth)
                        {
                            this.MouseX = this.Left;
                            this.SizeX = this.Width + (e.X - this.mouseDownPoint.X);
                        }
                        if (this.Height + (e.Y - this.mouseDownPoint.Y) <= FormPage.NormalHeight)
                            break;
                        this.MouseY = this.Top;
                        this.SizeY = this.Height + (e.Y - this.mouseDownPoint.Y);
                        break;
                }
            }
        }
        /// <summary>
        /// Applies the pending location when either coordinate is non-zero, then the pending size,
        /// then resets the zone and rebuilds the tab. Setting Size raises SizeChanged whenever the
        /// size actually differs, and that also calls GetTabContral. WinForms raises any size below
        /// MinimumSize (1026x674) to that minimum.
        /// </summary>
        private void FormPage_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            if (this.MouseX != 0 || this.MouseY != 0)
                this.Location = new Point(this.MouseX, this.MouseY);
            this.Cursor = Cursors.Arrow;
            this.Size = new Size(this.SizeX, this.SizeY);
            this.m_MousePointPosition = FormPage.EnumMousePointPosition.MouseSizeNone;
            GetTabContral(UserTopControl.SelectTab);
        }
        /// <summary>
        /// Shows the content for a tab index. It closes all popups, updates rightH, clears the
        /// table and builds a new control sized to the table: 1 is the home catalog, 2 leaves the
        /// table empty, 3 is the course catalog, 4 is the page control and 5 is help. Every other
        /// index, 0 included, shows UserDzgControl. Each call builds a fresh control, so any state
        /// held in the previous one is lost.
        /// </summary>
        public void GetTabContral(int TabIndex)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            // Example for the maximized case: a working height of 1040, a top bar of 125 and a
            // bottom bar of 31 give rightH = 883.
            if (this.WindowState == FormWindowState.Normal)
                rightH = 517;
            else
                rightH = Screen.PrimaryScreen.WorkingArea.Height - this.formTop.Height - this.formBottom.Height - 1;
            this.formTable.Controls.Clear();
            if (TabIndex == 1)
            {
                // The previous instance is disposed after Clear has already removed it from the
                // table, so the table never holds a disposed child.
                if (this.userHome != null)
                    this.userHome.Dispose();
                this.userHome = new UserCourseCatalogControl(this.formTable.Width, this.formTable.Height);
                this.formTable.Controls.Add(this.userHome);
            }
            else if (TabIndex == 2)
            {
            }
            else if (TabIndex == 3)
            {
                if (this.userCourseCatalog != null)
                    this.userCourseCatalog.Dispose();
                this.userCourseCatalog = new UserCourseCatalogControl(this.formTable.Width, this.formTable.Height);
                this.formTable.Controls.Add(this.userCourseCatalog);
            }
            else if (TabIndex == 4)
            {
                if (this.userPage != null)
                    this.userPage.Dispose();
                this.userPage = new UserPageControl(this.formTable.Width, this.formTable.Height);
                this.formTable.Controls.Add(this.userPage);
            }
            else if (TabIndex == 5)
            {
                if (this.userHelp != null)
                    this.userHelp.Dispose();
                // The help control opens at whatever UserHelpControl.SelectTab holds at the
                // moment.
                this.userHelp = new UserHelpControl(this.formTable.Width, this.formTable.Height, UserHelpControl.SelectTab);
                this.formTable.Controls.Add(this.userHelp);
            }
            else
            {
                // Any index outside 1 to 5 is normalized to 0, so later rebuilds keep showing the
                // same control.
                UserTopControl.SelectTab = 0;
                this.formTable.Controls.Clear();
                this.formTable.Controls.Add(new UserDzgControl(this.formTable.Width, this.formTable.Height));
            }
        }
        /// <summary>
        /// All five top-bar tab buttons share this behavior: UserTopControl.SelectTab decides what
        /// is shown, and the buttons only trigger the rebuild.
        /// </summary>
        private void formTop_addPageControl_Click(object sender, MouseEventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        private void formTop_addCenterControl_Click(object sender, MouseEventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        private void formTop_addCourseControl_Click(object sender, MouseEventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        private void formTop_addResourceControl_Click(object sender, MouseEventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        private void formTop_addHelpControl_Click(object sender, MouseEventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        private void UserTopControl_getSetUpOrWeb_Click(object sender, EventArgs e)
        {
        }
        private void formTop_formWeb_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closes all popups, then opens the settings popup that fits the login state: FormSetTo
        /// with no user id, FormSetT otherwise. Its right edge sits 10 px inside the window's right
        /// edge and its top 31 px below the window top.
        /// </summary>
        private void formTop_formSet_Click(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            if (FormUserLogin.userid == "")
            {
                this.formSetTo = new FormSetTo();
                this.formSetTo.Location = new Point(this.Right - this.formSetTo.Width - 10, this.Top + 31);
                this.formSetTo.Show();
            }
            else
            {
                this.formSetT = new FormSetT();
                this.formSetT.Location = new Point(this.Right - this.formSetT.Width - 10, this.Top + 31);
                this.formSetT.Show();
            }
        }
        private void formTop_formMin_Click(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// The hover image reflects the action a click would take: the enlarge images in the Normal
        /// state, the narrow images when maximized. UserTopControl_pictureBox_MaxLeave picks the
        /// matching "off" images.
        /// </summary>
        private void UserTopControl_pictureBox_MaxEnter(object sender, EventArgs e)
        {
            this.pMaxBox = (PictureBox)sender;
            if (this.WindowState == FormWindowState.Normal)
                this.pMaxBox.BackgroundImage = Resources.Enlarge_on;
            else
                this.pMaxBox.BackgroundImage = Resources.narrow_on;
        }
        private void UserTopControl_pictureBox_MaxLeave(object sender, EventArgs e)
        {
            this.pMaxBox = (PictureBox)sender;
            if (this.WindowState == FormWindowState.Normal)
                this.pMaxBox.BackgroundImage = Resources.Enlarge_off;
            else
                this.pMaxBox.BackgroundImage = Resources.narrow_off;
        }
        /// <summary>
        /// Toggles between Normal and Maximized. Changing WindowState raises SizeChanged, so
        /// GetTabContral runs and recomputes rightH from the new state as well.
        /// </summary>
        private void formTop_formMax_Click(object sender, EventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            if (this.WindowState == FormWindowState.Normal)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
                rightH = Screen.PrimaryScreen.WorkingArea.Height - this.formTop.Height - this.formBottom.Height - 1;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                rightH = 517;
            }
        }
        /// <summary>
        /// The close button reads two settings by position from the fifth child of Platform. When
        /// its fourth child is "false", no prompt is shown: the SetType attribute "true" closes the
        /// window, and anything else hides it to the tray. Otherwise FormExit asks the user: Yes
        /// closes, No hides to the tray, and any other result does nothing. If reading the settings
        /// fails, the window closes.
        /// </summary>
        private void formTop_formExit_Click(object sender, EventArgs e)
        {
            try
            {
                string xml = SqlHelper.GetXml();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xml);
                if (xmlDocument.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml == "false")
                {
                    if (((XmlElement)xmlDocument.SelectSingleNode("Platform").ChildNodes.Item(4)).GetAttribute("SetType") == "true")
                    {
                        this.Close();
                    }
                    else
                    {
                        this.Hide();
                        this.notifyIconZenretro.Visible = true;
                        this.notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                        // The state is saved before minimizing so tmiShow_Click and
                        // notifyIconZenretro_MouseClick can restore it.
                        this.setWindow = this.WindowState;
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else
                {
                    FormExit formExit = new FormExit();
                    DialogResult dialogResult = formExit.ShowDialog();
                    if (dialogResult == DialogResult.Yes)
                    {
                        this.Close();
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        this.Hide();
                        this.notifyIconZenretro.Visible = true;
                        this.notifyIconZenretro.ShowBalloonTip(30, "提示", "学习平台最小化", ToolTipIcon.Info);
                        this.setWindow = this.WindowState;
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch
            {
                this.Close();
            }
        }
        /// <summary>
        /// A press on the top bar closes every popup and records the start of a title-bar drag.
        /// </summary>
        private void formTop_formMouseDown_Click(object sender, MouseEventArgs e)
        {
            if (this.formSetT != null)
                this.formSetT.Close();
            if (this.formSetTo != null)
                this.formSetTo.Close();
            if (this.formScoreTo != null)
                this.formScoreTo.Close();
            if (this.formScore != null)
                this.formScore.Close();
            this.mouseDownPoint = e.Location;
        }
        /// <summary>
        /// Unlike the form's own edge handling, the top-bar drag moves the window at once. The top
        /// bar moves with the window, so e stays relative to the press point and the delta does not
        /// pile up.
        /// </summary>
        private void formTop_formMouseMove_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.Left = this.Left + e.X - this.mouseDownPoint.X;
            this.Top = this.Top + e.Y - this.mouseDownPoint.Y;
        }
        /// <summary>
        /// Runs for any button. If the drop would put the window's top above the screen's top (Top
        /// + delta &lt; 0), the window is maximized instead; otherwise the final move is applied.
        /// </summary>
        private void formTop_FormMouseUp_Click(object sender, MouseEventArgs e)
        {
            if (this.Top + e.Y - this.mouseDownPoint.Y < 0)
            {
                this.FormBorderStyle = FormBorderStyle.None;
                this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.Left = this.Left + e.X - this.mouseDownPoint.X;
                this.Top = this.Top + e.Y - this.mouseDownPoint.Y;
            }
        }
        private void panelUrl_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Arrow;
        private void pbZenretro1_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro1_MouseLeave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Each of the six link images opens a fixed web address with the shell's default handler,
        /// and only on a left click.
        /// </summary>
        private void pbZenretro1_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/shop/");
        }
        private void pbZenretro2_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro2_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbZenretro2_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/online/");
        }
        private void pbZenretro3_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro3_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbZenretro3_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/education/");
        }
        private void pbZenretro4_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro4_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbZenretro4_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/family/");
        }
        private void pbZenretro5_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro5_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbZenretro5_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/resources/");
        }
        private void pbZenretro6_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Hand;
        private void pbZenretro6_MouseLeave(object sender, EventArgs e)
        {
        }
        private void pbZenretro6_Click(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            Process.Start("http://www.learnhub.example/distraction/");
        }
        /// <summary>
        /// Fires on every size change, including maximize, restore and minimize, so the tab content
        /// is rebuilt to fit the new table size.
        /// </summary>
        private void FormPage_SizeChanged(object sender, EventArgs e) => this.GetTabContral(UserTopControl.SelectTab);
        /// <summary>
        /// Before closing, this aborts the top bar's thread when one exists. It kills every running
        /// process named ZenretroNews, including ones this form did not start, and sets the bLogin
        /// and bCD flags on the top and bottom bars.
        /// </summary>
        private void FormPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.formTop.thrTop != null)
                this.formTop.thrTop.Abort();
            Process[] processesByName = Process.GetProcessesByName("ZenretroNews");
            for (int i = 0; i < processesByName.Length; ++i)
                processesByName[i].Kill();
            this.formTop.bLogin = true;
            this.formBottom.bCD = true;
        }
        /// <summary>
        /// Shuts down CefSharp, sets the same flags again, and then exits the application's message
        /// loops.
        /// </summary>
        private void FormPage_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cef.Shutdown();
            this.formTop.bLogin = true;
            this.formBottom.bCD = true;
            Application.Exit();
        }
        /// <summary>
        /// Hides the tray icon before closing so it does not stay in the notification area.
        /// </summary>
        private void tmiExit_Click(object sender, EventArgs e)
        {
            this.formTop.bLogin = true;
            this.formBottom.bCD = true;
            this.notifyIconZenretro.Visible = false;
            this.Close();
        }
        private void tmiService_Click(object sender, EventArgs e)
        {
            using (FormSetUp formSetUp = new FormSetUp())
                formSetUp.ShowDialog();
        }
        /// <summary>
        /// Restores the state saved before hiding, then shows the window and removes the tray icon.
        /// A left click on the tray icon, handled by notifyIconZenretro_MouseClick, does the same.
        /// </summary>
        private void tmiShow_Click(object sender, EventArgs e)
        {
            this.WindowState = this.setWindow;
            this.Show();
            this.notifyIconZenretro.Visible = false;
        }
        private void notifyIconZenretro_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            this.WindowState = this.setWindow;
            this.Show();
            this.notifyIconZenretro.Visible = false;
        }
        /// <summary>
        /// The version check runs on a background thread so the form appears without waiting on the
        /// network.
        /// </summary>
        private void FormPage_Shown(object sender, EventArgs e) => new Thread(new ThreadStart(this.ZenretroVesion)) { IsBackground = true }.Start();
        private void ZenretroVesion()
        {
            try
            {
                string xml = SqlHelper.GetXml();
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(xml);
                if (!Convert.ToBoolean(xmlDocument.SelectSingleNode("Platform").ChildNodes.Item(3).InnerXml))
                    return;
                string requestUriString = Application.StartupPath + "\\ZenretroUpgrade.xml";
                if (File.Exists(requestUriString))
                    requestUriString = "http://pt.learnhub.example//upload/xc/ZenretroUpgrade1.xml";
                else
                    requestUriString = "http://pt.learnhub.example//upload/xc/ZenretroUpgrade.xml";
                string html = SqlHelper.GetHtml(requestUriString);
                // An empty response ends the check without comparing versions.
                if (!(html != ""))
                    return;
                xmlDocument.LoadXml(html);
                if (Assembly.GetExecutingAssembly().GetName().Version < new Version(((XmlElement)xmlDocument.SelectSingleNode("PTVersion")).GetAttribute("VersionName")) && new FormMessage("智乐园学习客户端检测到新版本，是否立即更新！", "立即更新", "否", 1).ShowDialog() == DialogResult.OK)
                {
                    // Starts the upgrade program and ends the process at once. Environment.Exit
                    // skips FormClosing and FormClosed, so their cleanup does not run on this
                    // path.
                    Process.Start(Application.StartupPath + "\\ZalneRiaUpgrade.exe");
                    Environment.Exit(0);
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Polls for messages until isNews is cleared. Each pass fetches one of three mirrors,
        /// chosen at random. An empty response counts as a failure and is retried at once without
        /// sleeping; the fourth empty response in a row ends the loop. Example: empty responses
        /// move failedReads to 1, 2 and 3, and the next one stops. The counter goes back to 0 only
        /// when a newer message is saved. Any exception stops polling for good.
        /// </summary>
        private void ZenretroNews()
        {
            this.isNews = true;
            int failedReads = 0;
            while (this.isNews)
            {
                try
                {
                    string[] infoUrls = new string[3]
                    {
            "http://pt.learnhub.example/Static/pt/ts/info.xml",
            "http://www.learnhub.example/Static/pt/ts/info.xml",
            "http://pt2.learnhub.example/Static/pt/ts/info.xml"
                    };
                    // A new Random is created on every pass, and each pass is either ten minutes
                    // apart or a quick retry.
                    int index = new Random().Next(3);
                    string html = SqlHelper.GetHtml(infoUrls[index]);
                    if (!(html != ""))
                    {
                        if (failedReads == 3)
                        {
                            this.isNews = false;
                            break;
                        }
                        ++failedReads;
                    }
                    else
                    {
                        // "####" is answered as a response with nothing to parse; the loop still
                        // sleeps before the next poll.
                        if (html != "####")
                        {
                            XmlDocument xmlDocument = new XmlDocument();
                            xmlDocument.LoadXml(html);
                            XmlNodeList childNodes = xmlDocument.SelectSingleNode("Msgs").ChildNodes;
                            // The fifth child of Msgs holds a count of seconds since 1970-01-01.
                            // Appending seven zeros turns seconds into 100 ns ticks, so "1"
                            // becomes 10000000 ticks, which is one second. The ticks are added to
                            // the epoch as converted to local time, and the round trip through the
                            // formatted string drops fractions of a second.
                            DateTime dateTime = Convert.ToDateTime(TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).Add(new TimeSpan(long.Parse(childNodes.Item(4).InnerText + "0000000"))).ToString("yyyy-MM-dd HH:mm:ss"));
                            // Only a message newer than the last one saved is written and
                            // announced. An equal or older date is ignored, so the same message
                            // does not start the news program twice.
                            if (dateTime > this.newMsgsDate)
                            {
                                failedReads = 0;
                                byte[] bytes = Encoding.UTF8.GetBytes(html);
                                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\System");
                                using (FileStream fileStream = new FileStream(this.newMsgsPath, FileMode.Create, FileAccess.Write))
                                {
                                    fileStream.Write(bytes, 0, bytes.Length);
                                    fileStream.Dispose();
                                    fileStream.Close();
                                }
                                this.newMsgsDate = dateTime;
                                this.pNews.StartInfo.FileName = Application.StartupPath + "\\ZenretroNews.exe";
                                this.pNews.Start();
                            }
                        }
                        // Waits 600000 ms, ten minutes, after every non-empty response.
                        Thread.Sleep(600000);
                    }
                }
                catch
                {
                    this.isNews = false;
                }
            }
        }
        private void pbCourseT_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Arrow;
        private void panelCenter_MouseEnter(object sender, EventArgs e) => this.Cursor = Cursors.Arrow;
        public static event FormPage.PicRecordClick picRecordClick
        {
            add
            {
                FormPage.PicRecordClick picRecordClick = FormPage.picRecordClickHandler;
                FormPage.PicRecordClick comparand;
                do
                {
                    comparand = picRecordClick;
                    picRecordClick = Interlocked.CompareExchange<FormPage.PicRecordClick>(ref FormPage.picRecordClickHandler, Delegate.Combine(comparand, value) as FormPage.PicRecordClick, comparand);
                }
                while ((object)picRecordClick != (object)comparand);
            }
            remove
            {
                FormPage.PicRecordClick picRecordClick = FormPage.picRecordClickHandler;
                FormPage.PicRecordClick comparand;
                do
                {
                    comparand = picRecordClick;
                    picRecordClick = Interlocked.CompareExchange<FormPage.PicRecordClick>(ref FormPage.picRecordClickHandler, Delegate.Remove(comparand, value) as FormPage.PicRecordClick, comparand);
                }
                while ((object)picRecordClick != (object)comparand);
            }
        }
        /// <summary>
        /// Relays FormScore's record click to this class's picRecordClick subscribers, only for the
        /// left button and only when there is at least one subscriber.
        /// </summary>
        private void FormScore_picRecordClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || FormPage.picRecordClickHandler == null)
                return;
            FormPage.picRecordClickHandler(sender, e);
        }
        /// <summary>
        /// Entering this panel closes both score popups; the final check returns early only because
        /// nothing follows it. formRight_MouseEnter does the same.
        /// </summary>
        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            if (this.formScore != null)
                this.formScore.Close();
            if (this.formScoreTo == null)
                return;
            this.formScoreTo.Close();
        }
        private void formRight_MouseEnter(object sender, EventArgs e)
        {
            if (this.formScore != null)
                this.formScore.Close();
            if (this.formScoreTo == null)
                return;
            this.formScoreTo.Close();
        }
        /// <summary>
        /// Disposes the designer's component container, which owns the tray icon and its menu, and
        /// then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        /// <summary>
        /// Lays out the window at its 1026x674 client size, which is also the minimum size. The top
        /// bar (1026x125) sits at the origin, the table (835x517) at (1,125), the right panel
        /// (189x517) at (836,125) and the bottom bar (1024x31) at (1,642). Anchors keep the right
        /// panel on the right edge and let the table stretch. The tray icon's menu is wired to the
        /// settings, show and exit items, and the form's own lifecycle and mouse events are wired
        /// here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormPage));
            this.notifyIconZenretro = new NotifyIcon(this.components);
            this.cmsZenretro = new ContextMenuStrip(this.components);
            this.tmiService = new ToolStripMenuItem();
            this.tmiShow = new ToolStripMenuItem();
            this.tmiExit = new ToolStripMenuItem();
            this.fbdFile = new FolderBrowserDialog();
            this.formRight = new UserRightControl();
            this.formTop = new UserTopControl();
            this.formTable = new UserTableControl();
            this.formBottom = new UserBottomControl();
            this.cmsZenretro.SuspendLayout();
            this.SuspendLayout();
            this.notifyIconZenretro.ContextMenuStrip = this.cmsZenretro;
            this.notifyIconZenretro.Icon = (Icon)resources.GetObject("notifyIconZenretro.Icon");
            this.notifyIconZenretro.Text = "智乐园学习客户端";
            this.notifyIconZenretro.MouseClick += new MouseEventHandler(this.notifyIconZenretro_MouseClick);
            this.cmsZenretro.Items.AddRange(new ToolStripItem[3]
            {
        this.tmiService,
        this.tmiShow,
        this.tmiExit
            });
            this.cmsZenretro.Name = "cmsZenretro";
            this.cmsZenretro.Size = new Size(137, 70);
            this.tmiService.Name = "tmiService";
            this.tmiService.Size = new Size(136, 22);
            this.tmiService.Text = "系统设置";
            this.tmiService.Click += new EventHandler(this.tmiService_Click);
            this.tmiShow.Name = "tmiShow";
            this.tmiShow.Size = new Size(136, 22);
            this.tmiShow.Text = "显示主窗体";
            this.tmiShow.Click += new EventHandler(this.tmiShow_Click);
            this.tmiExit.Name = "tmiExit";
            this.tmiExit.Size = new Size(136, 22);
            this.tmiExit.Text = "退出";
            this.tmiExit.Click += new EventHandler(this.tmiExit_Click);
            this.fbdFile.Description = "请选择要添加的课程路径！";
            this.fbdFile.ShowNewFolderButton = false;
            this.formRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.formRight.BackColor = Color.White;
            this.formRight.Location = new Point(836, 125);
            this.formRight.Name = "formRight";
            this.formRight.Size = new Size(189, 517);
            this.formRight.TabIndex = 10;
            this.formTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.formTop.BackColor = Color.Transparent;
            this.formTop.BackgroundImage = (Image)resources.GetObject("formTop.BackgroundImage");
            this.formTop.Location = new Point(0, 0);
            this.formTop.Name = "formTop";
            this.formTop.Size = new Size(1026, 125);
            this.formTop.TabIndex = 1;
            this.formTable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.formTable.BackColor = Color.White;
            this.formTable.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte)134);
            this.formTable.Location = new Point(1, 125);
            this.formTable.Name = "formTable";
            this.formTable.Size = new Size(835, 517);
            this.formTable.TabIndex = 9;
            this.formBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.formBottom.BackColor = Color.White;
            this.formBottom.BackgroundImage = (Image)resources.GetObject("formBottom.BackgroundImage");
            this.formBottom.Location = new Point(1, 642);
            this.formBottom.Name = "formBottom";
            this.formBottom.Size = new Size(1024, 31);
            this.formBottom.TabIndex = 5;
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(191, 191, 191);
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(1026, 674);
            this.Controls.Add(this.formRight);
            this.Controls.Add(this.formTop);
            this.Controls.Add(this.formTable);
            this.Controls.Add(this.formBottom);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimumSize = new Size(1026, 674);
            this.Name = "FormPage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "智乐园学习客户端";
            this.FormClosing += new FormClosingEventHandler(this.FormPage_FormClosing);
            this.FormClosed += new FormClosedEventHandler(this.FormPage_FormClosed);
            this.Load += new EventHandler(this.FormPage_Load);
            this.Shown += new EventHandler(this.FormPage_Shown);
            this.SizeChanged += new EventHandler(this.FormPage_SizeChanged);
            this.MouseDown += new MouseEventHandler(this.FormPage_MouseDown);
            this.MouseMove += new MouseEventHandler(this.FormPage_MouseMove);
            this.MouseUp += new MouseEventHandler(this.FormPage_MouseUp);
            this.cmsZenretro.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Runs once when the type is first used. It sets the same sizes the field initializers set
        /// and reads the primary screen's working area a single time, so later display changes are
        /// not reflected in MaxWidth or MaxHeight.
        /// </summary>
        static FormPage()
        {
            rightH = 517;
            NormalWidth = 902;
            NormalHeight = 722;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            FormPage.MaxWidth = workingArea.Width;
            FormPage.MaxHeight = Screen.PrimaryScreen.WorkingArea.Height;
        }
        /// <summary>
        /// The zones returned by MousePointPosition. MouseDrag is the inner area, and MouseSizeNone
        /// is the value after each mouse release.
        /// </summary>
        private enum EnumMousePointPosition
        {
            MouseSizeNone,
            MouseSizeRight,
            MouseSizeLeft,
            MouseSizeBottom,
            MouseSizeTop,
            MouseSizeTopLeft,
            MouseSizeTopRight,
            MouseSizeBottomLeft,
            MouseSizeBottomRight,
            MouseDrag,
        }
        /// <summary>
        /// Signatures of the static events. HtmlLogin_Click carries HtmlElementEventArgs because it
        /// is raised from a click on html content in the right panel; the other four carry
        /// MouseEventArgs.
        /// </summary>
        public delegate void HtmlLogin_Click(object sender, HtmlElementEventArgs e);
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        public delegate void PicBoxLoginTo(object sender, MouseEventArgs e);
        public delegate void PicRecordClick(object sender, MouseEventArgs e);
        public delegate void UserOut_Click(object sender, MouseEventArgs e);
    }
}
