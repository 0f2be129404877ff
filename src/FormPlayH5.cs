/*
 * Plays an H5 course in the inherited playback form by swapping the base Flash control for a WPF
 * host that holds a CefSharp browser. The constructor sets up Cef and the host, PlayCourse creates
 * the browser, and closing disposes both.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using ZalneRia.Model;
using CefSharp;
using CefSharp.Wpf;

namespace ZalneRia
{
    //H5课程播放：与FormPlaySwf相同的窗体，以浏览器代替Flash控件
    //（字段不用WPF类型，没有WPF时本类仍可载入，调用它的方法也能运行）
    public class FormPlayH5 : FormPlaySwf
    {
        private object chromiumclient;
        private Control elementHost1;

        public FormPlayH5(CourseModel model, int _playType)
            : base(model, _playType)
        {
            CefSettings settings = new CefSettings();
            settings.CefCommandLineArgs["disable-web-security"] = "1";
            // Cef can be initialized only once per process, so later forms reuse the first
            // settings.
            if (!CefSharp.Cef.IsInitialized)
                CefSharp.Cef.Initialize(settings);
            this.Controls.Remove(asfPlay);
            asfPlay.Dispose();
            this.elementHost1 = new ElementHost();
            this.elementHost1.BackColor = SystemColors.ControlText;
            this.elementHost1.Dock = DockStyle.Fill;
            this.elementHost1.Name = "elementHost1";
            this.Controls.Add(this.elementHost1);
            this.Name = "FormPlayH5";
        }

        protected override void PlayCourse()
        {
            // When playType is 1 no browser is created and the host stays empty.
            if (playType != 1)
            {
                panelLeft.Visible = false;
                panelRight.Visible = false;
                string accessUrl = courseModel.CoursePlay;
                // Only pairs of backslashes change, so a\\b becomes a/b, while a single backslash
                // is left as is.
                accessUrl = accessUrl.Replace(@"\\", "/");
                ChromiumWebBrowser browser = new CefSharp.Wpf.ChromiumWebBrowser();
                browser.Address = accessUrl;
                ((ElementHost)elementHost1).Child = browser;
                // Kept so OnFormClosing can dispose the browser; it stays null if no browser was
                // created.
                chromiumclient = browser;
            }
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (chromiumclient != null)
            {
                ((ChromiumWebBrowser)chromiumclient).Dispose();
            }
            if (elementHost1 != null)
            {
                elementHost1.Dispose();
            }
            base.OnFormClosing(e);
        }
    }
}
