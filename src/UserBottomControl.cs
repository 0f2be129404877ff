/*
 * Shows network and course-media status in a bottom bar and records which course is on the
 * inserted media. Load starts two background loops. GetHtml polls connectivity and swaps the
 * network icon. GetCD scans drives for a course archive, parses the XML that
 * SqlHelper.GetActivationXml returns for it, looks the course up through CourseBLL, sets the
 * course label and records a course type. Depending on FileVersion it may start one more thread
 * (DateTo, IsFileDateTo or IsFileDate) that checks file creation times and clears the course when
 * a check trips. The threads share static and instance fields without locks, and the timer turns
 * isUpdate into the getUserHome_Click event on the UI thread.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using ZalneRia.BLL;
using ZalneRia.Model;
using System.Xml;
using System.Collections;
using System.Runtime.InteropServices;

namespace ZalneRia
{
    public partial class UserBottomControl : UserControl
    {
        /// <summary>
        /// P/Invoke into wininet; only the returned bool is used, because the flags argument is
        /// declared as a plain int passed by value.
        /// </summary>
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        private extern static bool InternetGetConnectedState(int Description, int ReservedValue);

        //判断网络是否连接提供参考  
        public static bool IsConnectInternet()
        {
            // Description goes in by value, so nothing the call reports through it reaches this
            // code; the answer is the bool alone.
            int Description = 0;
            return InternetGetConnectedState(Description, 0);
        }

        /// <summary>
        /// GetCD keeps looping while this is false; setting it true ends the scan after the pass in
        /// progress.
        /// </summary>
        public bool bCD;

        /// <summary>
        /// Load assigns this twice, so afterwards it refers to the GetCD thread; the GetHtml thread
        /// keeps running with no field referring to it.
        /// </summary>
        public Thread thrBottom;

        /// <summary>
        /// True means a course may be (re)loaded from the media. Loading sets it false, and the
        /// version-2 and other-version branches load only while it is true. Removing the media or
        /// seeing a new course code sets it true again.
        /// </summary>
        bool IsCD = true;

        /// <summary>
        /// Course code split on '-', so strs[0] is the course ID; null whenever the course is
        /// cleared.
        /// </summary>
        public static string[] strs = new string[2];

        /// <summary>
        /// True once the archive on the current drive has been parsed; cleared on a drive change,
        /// on media removal or by the check threads, which forces a re-parse on the next pass.
        /// </summary>
        public static bool directoryType = false;
        /// <summary>
        /// 2 after a removable drive, 5 after a CD-ROM. Finding an archive on the other kind of
        /// drive resets the course state, e.g. value 2 and an archive found on a CD-ROM: strs is
        /// nulled, directoryType cleared and the value becomes 5.
        /// </summary>
        public static int directoryName = 2;

        /// <summary>
        /// Current course, replaced by CourseBLL.GetCourseByID on each load and read by
        /// ShowPlayFrom and GetShow.
        /// </summary>
        public static CourseModel courseModel = new CourseModel();

        /// <summary>
        /// Root of the drive where the archive was found; file URLs in the XML are appended to it.
        /// drivesTo holds the previous root, and a mismatch forces a re-parse.
        /// </summary>
        private string Mydrives = "";
        private string drivesTo = "";

        /// <summary>
        /// Last course code read; a different code sets IsCD true so a load happens even when a
        /// course was already loaded.
        /// </summary>
        private string CourseCodeTo = "";

        /// <summary>
        /// Set true by GetCD whenever a ready removable or CD-ROM drive is seen; GetCD never sets
        /// it back to false.
        /// </summary>
        public static bool isUSB = false;

        /// <summary>
        /// Connectivity result from GetHtml. A single failed poll does not clear it; only more than
        /// 10 failures in a row or an exception do.
        /// </summary>
        public static bool IsHttp = false;

        /// <summary>
        /// Reset at the start of each scan and set when an archive is found; picks the pbCD icon.
        /// </summary>
        public static bool IsPingU = false;

        /// <summary>
        /// True while ShowPlayFrom's dialog is open; GetCD then loads the course model but records
        /// nothing.
        /// </summary>
        public static bool IsShow = false;

        /// <summary>
        /// Set by the worker threads when course state changes, and consumed by timerBotton_Tick on
        /// the UI thread.
        /// </summary>
        bool isUpdate;

        /// <summary>
        /// Counts consecutive failed connectivity polls.
        /// </summary>
        int PingNumber = 0;
        /// <summary>
        /// Root of the last ready removable or CD-ROM drive examined, even if it held no archive.
        /// </summary>
        public static string drives;

        /// <summary>
        /// Archive path in lowercase form. GetCD overwrites it with path1 when only the uppercase
        /// file exists, and the check threads read it.
        /// </summary>
        public static string path;

        /// <summary>
        /// Uppercase spelling of the same archive path, tried second.
        /// </summary>
        public static string path1;

        /// <summary>
        /// Centres the course label on the bar. With the initial width of 1024, (1024 - 260) / 2 =
        /// 382, so the title sits at x 382 and the course name at x 447.
        /// </summary>
        public UserBottomControl() {
            InitializeComponent();
            int width = (this.Width - 260) / 2;
            lblTitle.Location = new System.Drawing.Point(width, 5);
            lblDisk.Location = new System.Drawing.Point(width + 65, 5);
        }

        /// <summary>
        /// Shows the assembly version, starts the two-second forwarding timer and launches the two
        /// watch loops. They run as background threads so they do not keep the process alive on
        /// exit.
        /// </summary>
        private void UserBottomControl_Load(object sender, EventArgs e) {
            // 在左下角显示平台版本信息
            lblUpgrade.Text = "平台版本：" + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            timerBotton.Enabled = true;

            //检测
            ThreadStart threadUC = new ThreadStart(GetHtml);
            thrBottom = new Thread(threadUC);
            thrBottom.IsBackground = true;
            thrBottom.Start();

           //进来先检课件
            ThreadStart IsCDD = new ThreadStart(GetCD);
            // Second start overwrites thrBottom; the first thread is unaffected.
            thrBottom = new Thread(IsCDD);
            thrBottom.IsBackground = true;
            thrBottom.Start();
        }

        /// <summary>
        /// Polls once a second forever. Each failure raises PingNumber, and the icon turns to
        /// no-network only on the 11th failure in a row. One success resets the count and shows the
        /// network icon. An exception switches to offline at once.
        /// </summary>
        private void GetHtml() {
            while (true) {

                try {
                    if (IsConnectInternet()) {
                        PingNumber = 0;
                        IsHttp = true;
                        SetImage(pbHttp, PlatformDataBLL.GetImageByName("network"));
                    }
                    else {
                        PingNumber++;
                        // Using > 10 means ten failed polls (about ten seconds) are tolerated
                        // before the state changes.
                        if (PingNumber > 10 ) {
                            IsHttp = false;
                            SetImage(pbHttp, PlatformDataBLL.GetImageByName("no-network"));
                        }
                    }
                }
                catch{
                    IsHttp = false;
                    SetImage(pbHttp, PlatformDataBLL.GetImageByName("no-network"));
                }
                // The one-second pause also applies after an exception, so a failing call does not
                // spin.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// The watch threads (GetHtml, GetCD and the file checks it starts) change the bar's icons
        /// and course label through these, on the bar's own thread. Once the bar's window is gone
        /// there is nothing left to show.
        /// </summary>
        private void SetImage(PictureBox box, System.Drawing.Image image) {
            // BeginInvoke queues the change for the UI thread and returns at once, so a worker
            // thread never waits on the UI.
            if (IsHandleCreated) {
                BeginInvoke(new MethodInvoker(delegate { box.BackgroundImage = image; }));
            }
        }

        /// <summary>
        /// Same marshalling for the course label; the literal 无 is the text used whenever no course
        /// is present.
        /// </summary>
        private void SetDisk(string text) {
            if (IsHandleCreated) {
                BeginInvoke(new MethodInvoker(delegate { lblDisk.Text = text; }));
            }
        }

        /// <summary>
        /// A left click opens FormUpgrade modally. lblUpgrade is also wired to
        /// UserBottomControl_MouseClick, so userBottomClick fires for the same click.
        /// </summary>
        private void lblUpdate_Click(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                FormUpgrade ft = new FormUpgrade();
                ft.ShowDialog();
            }
        }

        /// <summary>
        /// Must run on the UI thread and expects Parent to be a FormPage, since the cast throws
        /// otherwise. The parent is hidden while FormPlaySwf shows courseModel modally and
        /// reappears when the dialog closes. IsShow stays true for that whole time so GetCD records
        /// nothing meanwhile.
        /// </summary>
        private void ShowPlayFrom() {
            IsShow = true;
            ((FormPage)this.Parent).Activate();
            ((FormPage)this.Parent).Visible = false;
            FormPlaySwf fps = new FormPlaySwf(courseModel,1);
            fps.ShowDialog();
            ((FormPage)this.Parent).Visible = true;
            IsShow = false;
        }

        private void ShowInstallFrom() {
            IsShow = true;
            IsShow = false;
        }

        /// <summary>
        /// Lets GetShow marshal the show methods onto the UI thread with Invoke.
        /// </summary>
        private delegate void ShowHandle();

        ShowHandle myShow;

        /// <summary>
        /// Picks the install or play path from the string CourseType ("false" or otherwise). It
        /// acts only when strs[0] matches the current course ID. Invoke waits until the chosen
        /// method, including the modal dialog, has finished.
        /// </summary>
        private void GetShow() {
            if (courseModel.CourseType == "false") {
                if (strs[0] == courseModel.CourseID) {
                    myShow = new ShowHandle(ShowInstallFrom);
                    this.Invoke(myShow);
                }
                return;
            }
            else {
                if (strs[0] == courseModel.CourseID) {
                    myShow = new ShowHandle(ShowPlayFrom);
                    this.Invoke(myShow);
                }
            }
        }

        /// <summary>
        /// Once a second, scans all drives and stops at the first ready removable or CD-ROM drive
        /// that holds either archive path, reading the file into s. An empty s means nothing was
        /// found and clears the course. Otherwise the archive XML is parsed once per drive, and the
        /// course is loaded and classified according to FileVersion, the archive's creation time
        /// and the drive type. Any exception clears the course and is logged, then the loop
        /// continues.
        /// </summary>
        private void GetCD() {
            while (!bCD) {
                Thread.Sleep(1000);
                IsPingU = false;
                try {
                    // 1 for removable, 2 for CD-ROM, reset per drive, so after a break it
                    // describes the drive that held the archive.
                    int DRIVER_TYPE = 0;
                    DriveInfo[] drivers = DriveInfo.GetDrives();
                    string s = "";
                    foreach (DriveInfo drive in drivers) {
                        DRIVER_TYPE = 0;
                        if (drive.DriveType == DriveType.Removable) {
                            // IsReady is tested first because TotalSize throws for a drive that is
                            // not ready, such as an empty optical tray.
                            if (drive.IsReady && drive.TotalSize > 0) {
           
                                DRIVER_TYPE = 1;
                                isUSB = true;
                                drives = drive.RootDirectory.ToString();
                                path = drives + "\\content\\images\\coursefile.rar";
                                path1 = drives + "\\CONTENT\\IMAGES\\COURSE.RAR";
                                if (File.Exists(path)) {
                                    // Moving from a CD-ROM (5) to a removable drive resets the
                                    // course state so the new media is treated as fresh.
                                    if (directoryName == 5) {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read)) {

                                        // s is only compared with "" later, so a zero-length
                                        // archive is treated exactly like absent media.
                                        byte[] bytes = new byte[fs.Length];
                                        fs.Read(bytes, 0, bytes.Length);
                                        s = System.Text.Encoding.Default.GetString(bytes);
                                        fs.Flush();
                                        fs.Close();
                                    }
                                    Mydrives = drives;
                                    IsPingU = true;
                                    // Breaking here means that with two media inserted, the first
                                    // drive in enumeration order wins.
                                    break;
                                }
                                if (File.Exists(path1)) {
                                    if (directoryName == 5) {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 2;
                                    }
                                    using (FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read)) {

                                        byte[] bytes = new byte[fs.Length];
                                        fs.Read(bytes, 0, bytes.Length);
                                        s = System.Text.Encoding.Default.GetString(bytes);
                                        fs.Flush();
                                        fs.Close();
                                    }
                                    Mydrives = drives;
                                    IsPingU = true;
                                    break;
                                }
                            }
                        }
                        else if (drive.DriveType == DriveType.CDRom) {
                            if (drive.IsReady && drive.TotalSize > 0) {
                                DRIVER_TYPE = 2;
                                isUSB = true;
                                drives = drive.RootDirectory.ToString();
                                path = drives + "\\content\\images\\coursefile.rar";
                                path1 = drives + "\\CONTENT\\IMAGES\\COURSE.RAR";
                                if (File.Exists(path)) {
                                    // Mirror of the removable case: moving from removable (2) to
                                    // CD-ROM resets state and records 5.
                                    if (directoryName == 2) {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 5;
                                    }
                                    using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read)) {

                                        byte[] bytes = new byte[fs.Length];
                                        fs.Read(bytes, 0, bytes.Length);
                                        s = System.Text.Encoding.Default.GetString(bytes);
                                        fs.Flush();
                                        fs.Close();
                                    }
                                    Mydrives = drives;
                                    IsPingU = true;
                                    break;
                                }
                                if (File.Exists(path1)) {
                                    if (directoryName == 2) {
                                        IsCD = true;
                                        strs = null;
                                        directoryType = false;
                                        directoryName = 5;
                                    }
                                    using (FileStream fs = new FileStream(path1, FileMode.Open, FileAccess.Read)) {

                                        byte[] bytes = new byte[fs.Length];
                                        fs.Read(bytes, 0, bytes.Length);
                                        s = System.Text.Encoding.Default.GetString(bytes);
                                        fs.Flush();
                                        fs.Close();
                                    }
                                    Mydrives = drives;
                                    IsPingU = true;
                                    break;
                                }
                            }
                        }
                    }

                    // The icon follows IsPingU on every pass, whether or not the course changes.
                    if (IsPingU) {
                        SetImage(pbCD, PlatformDataBLL.GetImageByName("upan"));
                    }
                    else {
                        SetImage(pbCD, PlatformDataBLL.GetImageByName("no-upan"));
                    }
                    //没U盘插入
                    if(s == ""){
                        if (!IsCD) {
                            isUpdate = true;
                        }
                        //没插入U盘
                        IsCD = true;
                        strs = null;
                        directoryType = false;
                        SetDisk("无");
                        CourseBLL.UpdateCourseTypeFalse();
                        continue;
                    }
                    // A different drive root invalidates the earlier parse.
                    if (drivesTo != Mydrives)
                    {
                        directoryType = false;
                        drivesTo = Mydrives;
                    }
                    //已经激活过 课件存在
                    if (!directoryType) {
                        directoryType = true;

                        //解压课件内的数据 获取课件信息
                        XmlDocument doc = new XmlDocument();

                        // When only the uppercase file exists, path takes its value so the check
                        // threads started below read the same archive.
                        if (File.Exists(path)) {
                            doc.LoadXml(SqlHelper.GetActivationXml(path));
                        }
                        else if (File.Exists(path1)) {
                            path = path1;
                            doc.LoadXml(SqlHelper.GetActivationXml(path1));
                        }

                       
                        // The second child of the CourseFile root carries FileValue, FileDate and
                        // FileVersion; the first child lists the files used by the check threads.
                        // A missing root throws and ends up in the catch.
                        XmlElement elementCF = (XmlElement)doc.SelectSingleNode("CourseFile").ChildNodes.Item(1);

                        string CourseCode = elementCF.GetAttribute("FileValue");
                        // A new course code re-arms IsCD so the version-2 and other-version
                        // branches will load it.
                        if (CourseCodeTo != CourseCode) {
                            CourseCodeTo = CourseCode;
                            IsCD = true;
                        }

                        string FileDate = elementCF.GetAttribute("FileDate");

                        string FileVersion = elementCF.GetAttribute("FileVersion");

                        FileInfo FileStream = new FileInfo(path);
                        // Parsed with the current culture; an unparseable FileDate throws into the
                        // catch.
                        DateTime dataSJ = Convert.ToDateTime(FileDate);
                        
                        // Two-character course-ID prefixes checked on removable drives; Pear below
                        // holds three-character prefixes checked on CD-ROMs.
                        ArrayList ar = new ArrayList();
                        ar.Add("14");
                        ar.Add("15");
                        ar.Add("24");
                        ar.Add("16");
                        ar.Add("17");


                        ArrayList Pear = new ArrayList();
                        Pear.Add("c14");
                        Pear.Add("c15");
                        Pear.Add("c24");
                        Pear.Add("c16");
                        Pear.Add("c17");

                        // Version "3" loads when the archive's creation time differs from FileDate
                        // at one-second precision, without looking at IsCD. Version "2" loads when
                        // the creation time differs from one fixed instant and IsCD is true. Any
                        // other version loads only if the creation time falls strictly inside one
                        // of two fixed windows, otherwise it clears.
                        if (FileVersion == "3") {

                            //解压课件 比较压缩文件的时间
                            if (FileStream.CreationTime.ToString("yyyy-MM-dd HH:mm:ss") != dataSJ.ToString("yyyy-MM-dd HH:mm:ss")) {
                                // A code "A-B" gives strs[0] "A", which is the ID passed to
                                // GetCourseByID.
                                strs = CourseCode.Trim().Split('-');
                                courseModel = CourseBLL.GetCourseByID(strs[0].ToString());

                                IsCD = false;
                                // While the play dialog is open the model is loaded and IsCD
                                // cleared, but no type is recorded and no check is started.
                                if (!IsShow) {
                                    bool IsVersion = false;
                                    courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                    courseModel.CourseType = "true";
                                    // On removable drives, an ar prefix records mode 1 and "72"
                                    // records mode 2; any other ID records nothing and leaves the
                                    // label unchanged. On CD-ROMs, a Pear prefix records mode 3,
                                    // otherwise mode 0 with the name, plus "·" and the version
                                    // unless the ID starts with "6". An ID too short for Substring
                                    // throws into the catch.
                                    if (DRIVER_TYPE == 1) {
                                        if (ar.Contains(courseModel.CourseID.Substring(0, 2))) {
                                            SetDisk(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 1);
                                            IsVersion = true;
                                        }
                                        else if (courseModel.CourseID.Substring(0, 2) == "72") {
                                            SetDisk(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 2);
                                            IsVersion = true;
                                        }
                                    }
                                    else {
                                        if (Pear.Contains(courseModel.CourseID.Substring(0, 3))) {
                                            SetDisk(courseModel.CourseName);
                                            CourseBLL.UpdateCourseType(courseModel, 3);
                                            IsVersion = true;
                                        }
                                        else {
                                            if (courseModel.CourseID.Substring(0, 1) == "6") {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 0);
                                            }
                                            else {
                                                SetDisk(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                                CourseBLL.UpdateCourseType(courseModel, 0);
                                            }
                                        }
                                    }
                                    // Set even when nothing was recorded, so the home view is
                                    // refreshed after every load attempt.
                                    isUpdate = true;
                                    if (IsVersion) {
                                        // Only modes 1–3 start a check thread; version 3 uses
                                        // DateTo.
                                        Thread aa = new Thread(new ThreadStart(DateTo));
                                        aa.IsBackground = true;
                                        aa.Start();
                                    }
                                }
                            }
                        }
                        else if (FileVersion == "2") {
                            // Both sides are cut to whole seconds before comparing, so sub-second
                            // differences in the creation time are ignored.
                            if (Convert.ToDateTime(FileStream.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) != Convert.ToDateTime("2013-09-15 00:00:00")) {
                                if (IsCD) {

                                    strs = CourseCode.Trim().Split('-');
                                    courseModel = CourseBLL.GetCourseByID(strs[0].ToString());

                                    IsCD = false;
                                    if (!IsShow) {
                                        bool IsVersion = false;
                                        courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        courseModel.CourseType = "true";
                                        if (DRIVER_TYPE == 1) {
                                            if (ar.Contains(courseModel.CourseID.Substring(0, 2))) {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                IsVersion = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "72") {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 2);
                                                IsVersion = true;
                                            }
                                        }
                                        else {
                                            if (Pear.Contains(courseModel.CourseID.Substring(0, 3))) {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 3);
                                                IsVersion = true;
                                            }
                                            else {
                                                if (courseModel.CourseID.Substring(0, 1) == "6") {
                                                    SetDisk(courseModel.CourseName);
                                                    CourseBLL.UpdateCourseType(courseModel, 0);
                                                }
                                                else {
                                                    SetDisk(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                                    CourseBLL.UpdateCourseType(courseModel, 0);
                                                }
                                            }
                                        }
                                        isUpdate = true;
                                        if (IsVersion) {
                                            // Version 2 uses IsFileDateTo for its per-file check.
                                            Thread aa = new Thread(new ThreadStart(IsFileDateTo));
                                            aa.IsBackground = true;
                                            aa.Start();
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // The creation time is compared with strict bounds on two windows, so
                            // values exactly on a boundary fall outside both.
                            if ((Convert.ToDateTime(FileStream.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2004-01-01 00:00:00") && Convert.ToDateTime(FileStream.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2002-01-01 00:00:00")) ||
                              (Convert.ToDateTime(FileStream.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-09-30 00:00:00") && FileStream.CreationTime > Convert.ToDateTime("2013-08-01 00:00:00"))) {
                                if (IsCD) {

                                    strs = CourseCode.Trim().Split('-');
                                    courseModel = CourseBLL.GetCourseByID(strs[0].ToString());

                                    IsCD = false;
                                    if (!IsShow) {
                                        bool IsVersion = false;
                                        courseModel.CourseTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                                        courseModel.CourseType = "true";
                                        if (DRIVER_TYPE == 1) {
                                            if (ar.Contains(courseModel.CourseID.Substring(0, 2))) {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                IsVersion = true;
                                            }
                                            else if (courseModel.CourseID.Substring(0, 2) == "17") {
                                                SetDisk(courseModel.CourseName);
                                                CourseBLL.UpdateCourseType(courseModel, 1);
                                                IsVersion = true;
                                            }
                                        }
                                        else {
                                            if (!ar.Contains(courseModel.CourseID.Substring(0, 2))) {
                                                if (courseModel.CourseID.Substring(0, 2) != "17") {
                                                    SetDisk(courseModel.CourseName + "·" + courseModel.CourseVersion);
                                                    CourseBLL.UpdateCourseType(courseModel, 0);
                                                }
                                            }
                                        }
                                        isUpdate = true;
                                        if (IsVersion) {
                                            // The other-version branch uses IsFileDate for its
                                            // per-file check.
                                            Thread aa = new Thread(new ThreadStart(IsFileDate));
                                            aa.IsBackground = true;
                                            aa.Start();
                                        }
                                    }
                                }
                            }

                            else {
                                // Outside both windows the course is cleared, but directoryType
                                // stays true, so the archive is not re-examined until the drive
                                // changes or the media is removed.
                                IsCD = true;
                                strs = null;
                                SetDisk("无");
                                CourseBLL.UpdateCourseTypeFalse();

                            }
                        }
                    }
                }
                catch (Exception ee) {
                    // Any failure in the pass (I/O, XML, date parsing, lookup, Substring) lands
                    // here and clears the course.
                    IsCD = true;
                    strs = null;
                    SetDisk("无");
                    CourseBLL.UpdateCourseTypeFalse();
                    byte[] info = System.Text.Encoding.UTF8.GetBytes(ee.ToString());
                    // FileMode.Create truncates ulog.txt, so it holds only the most recent
                    // exception.
                    using (FileStream fs = new FileStream(Application.StartupPath + "\\ulog.txt", FileMode.Create, FileAccess.Write)) {

                        fs.Write(info, 0, info.Length);
                        fs.Dispose();
                        fs.Close();

                    }
                }
            }
        }

        /// <summary>
        /// Re-reads the archive XML and walks the file list in its first child. The first file
        /// whose creation time equals its FileDate to the second has "&lt;url&gt; No" written to
        /// Isfile.txt and clears the course. Clearing sets IsCD false, so version-2 and
        /// other-version media are not reloaded until the course code changes or the media is
        /// removed. On any exception it clears too, logs the last file name with 已损坏 and shows a
        /// message box from this worker thread.
        /// </summary>
        private void DateTo() {
            // Declared outside the try so the catch can name the file being examined when it
            // failed.
            string FileName = "";
            try {
                bool Iscd = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));

                XmlNodeList xnlC = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;

                for (int i = 0; i < xnlC.Count; i++) {
                    XmlElement xelC = (XmlElement)xnlC[i];
                    CDFile CD = new CDFile();
                    CD.FileUrl = xelC.GetAttribute("FileUrl");
                    CD.FileType = xelC.GetAttribute("FileType");
                    CD.FileDate = xelC.GetAttribute("FileDate");
                    FileName = Mydrives + CD.FileUrl;

                    FileInfo file = new FileInfo(Mydrives + CD.FileUrl);
                    DateTime FileTo = Convert.ToDateTime(xelC.GetAttribute("FileDate").ToString());
                    if (file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss") == FileTo.ToString("yyyy-MM-dd HH:mm:ss")) {
                        // This local path shadows the static archive path and is used only for the
                        // log file.
                        string path = System.Windows.Forms.Application.StartupPath + "\\Isfile.txt";
                        byte[] info = System.Text.Encoding.UTF8.GetBytes(CD.FileUrl + " No");
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                            fs.Write(info, 0, info.Length);
                            fs.Dispose();
                            fs.Close();
                        }
                        Iscd = true;
                        break;
                    }
                }
                if (Iscd) {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    SetDisk("无");
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch {

                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                SetDisk("无");
                CourseBLL.UpdateCourseTypeFalse();
                string path = System.Windows.Forms.Application.StartupPath + "\\Isfile.txt";
                byte[] info = System.Text.Encoding.UTF8.GetBytes(FileName + " 已损坏");
                using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                    fs.Write(info, 0, info.Length);
                    fs.Dispose();
                    fs.Close();
                }
                MessageBox.Show("课件内的文件已损坏,请更换后再使用", "系统消息");
            }
        }

        /// <summary>
        /// Skips ActivationCourse.txt. A file is flagged when its creation time is outside the
        /// later window, then unflagged again if it lies inside the earlier one, so a file passes
        /// when it falls in either window. The loop stops at the first flagged file and clears the
        /// course; exceptions clear it silently.
        /// </summary>
        private void IsFileDate() {
            try {
                bool Iscd = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));

                XmlNodeList xnlC = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;

                for (int i = 0; i < xnlC.Count; i++) {
                    XmlElement xelC = (XmlElement)xnlC[i];
                    CDFile CD = new CDFile();
                    CD.FileUrl = xelC.GetAttribute("FileUrl");
                    CD.FileType = xelC.GetAttribute("FileType");
                    CD.FileDate = xelC.GetAttribute("FileDate");
                    if (CD.FileUrl != "ActivationCourse.txt") {

                        FileInfo file = new FileInfo(Mydrives + CD.FileUrl);

                        if (Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2013-09-30 00:00:00")
                          || Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-08-01 00:00:00")) {
                            Iscd = true;
                        }

                        if (Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2002-01-01 00:00:00")) {

                            if (Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2004-01-01 00:00:00")) {
                                Iscd = false;
                            }
                        }

                        if (Iscd) {
                            break;
                        }

                    }
                }
                if (Iscd) {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    SetDisk("无");
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch {
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                SetDisk("无");
                CourseBLL.UpdateCourseTypeFalse();
            }
        }

        /// <summary>
        /// Flags the first listed file whose creation time is outside a fixed window, writes its
        /// URL to Isfile.txt and clears the course. Exceptions clear the course without logging.
        /// FileTo is read but the decision uses only the creation time.
        /// </summary>
        private void IsFileDateTo() {
            try {
                bool Iscd = false;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetActivationXml(path));

                XmlNodeList xnlC = doc.SelectSingleNode("CourseFile").ChildNodes.Item(0).ChildNodes;

                for (int i = 0; i < xnlC.Count; i++) {
                    XmlElement xelC = (XmlElement)xnlC[i];
                    CDFile CD = new CDFile();
                    CD.FileUrl = xelC.GetAttribute("FileUrl");
                    CD.FileType = xelC.GetAttribute("FileType");
                    CD.FileDate = xelC.GetAttribute("FileDate");
                    FileInfo file = new FileInfo(Mydrives + CD.FileUrl);
                    DateTime FileTo = Convert.ToDateTime(xelC.GetAttribute("FileDate").ToString());

                    if (Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) > Convert.ToDateTime("2013-09-30 00:00:00")
                         || Convert.ToDateTime(file.CreationTime.ToString("yyyy-MM-dd HH:mm:ss")) < Convert.ToDateTime("2013-08-31 00:00:00")) {
                        string path = System.Windows.Forms.Application.StartupPath + "\\Isfile.txt";
                        byte[] info = System.Text.Encoding.UTF8.GetBytes(CD.FileUrl);
                        using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write)) {
                            fs.Write(info, 0, info.Length);
                            fs.Dispose();
                            fs.Close();
                        }
                        Iscd = true;
                        break;
                    }
                }
                if (Iscd) {
                    isUpdate = true;
                    IsCD = false;
                    strs = null;
                    directoryType = false;
                    SetDisk("无");
                    CourseBLL.UpdateCourseTypeFalse();
                }
            }
            catch {
                isUpdate = true;
                IsCD = false;
                strs = null;
                directoryType = false;
                SetDisk("无");
                CourseBLL.UpdateCourseTypeFalse();
            }
        }

        public delegate void GetUserHome(object sender, EventArgs e);

        /// <summary>
        /// Static, so subscribers attach without a reference to the bar; raised only from
        /// timerBotton_Tick, on the UI thread.
        /// </summary>
        public static event GetUserHome getUserHome_Click;

        /// <summary>
        /// The flag is cleared before the event is raised, so a set made during the handler is
        /// picked up on a later tick. Several sets between two ticks collapse into one event, at
        /// most one every 2000 ms.
        /// </summary>
        private void timerBotton_Tick(object sender, EventArgs e) {
            if (isUpdate) {
                isUpdate = false;
                if (getUserHome_Click != null) {
                    getUserHome_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Restores the arrow cursor and sets UserCourseCatalogControl.IsWheel whenever the pointer
        /// enters the bar itself.
        /// </summary>
        private void UserBottomControl_MouseEnter(object sender, EventArgs e) {
            Cursor = Cursors.Arrow;
            UserCourseCatalogControl.IsWheel = true;
        }

        public delegate void UserBottomClick(object sender, EventArgs e);

        public static event UserBottomClick userBottomClick;

        /// <summary>
        /// Clicks on the bar and on every child except lblOr arrive here and are forwarded to
        /// userBottomClick; sender is the control actually clicked.
        /// </summary>
        private void UserBottomControl_MouseClick(object sender, MouseEventArgs e) {
            if (userBottomClick!= null) {
                userBottomClick(sender, e);
            }
        }

        /// <summary>
        /// Recentres the label after a resize, e.g. width 1280 gives (1280 - 260) / 2 = 510 for the
        /// title and 595 for the name. The gap is 85 here against 65 in the constructor, so the
        /// name shifts 20 pixels right after the first resize.
        /// </summary>
        private void UserBottomControl_SizeChanged(object sender, EventArgs e) {
            int width = (this.Width - 260) / 2;
            lblTitle.Location = new System.Drawing.Point(width, 5);
            lblDisk.Location = new System.Drawing.Point(width + 85, 5);
        }
    }
}
