/*
 * Hosts a WebBrowser in the right-hand panel and points it at a remote page when a user id is set,
 * or at a local HTML file otherwise. Browser and page events are passed on through static events
 * that other code subscribes to. The constructor builds the browser and attaches its handlers, and
 * Load runs the first navigation. After each page load, DocumentCompleted finds named HTML
 * elements, sizes one of them and attaches click handlers. Because wbRight and the events are
 * static, every instance shares them, and a later instance replaces the browser.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
//加载右侧界面
namespace ZalneRia
{
    public partial class UserRightControl : UserControl
    {
        public static string htmlUrl = Application.StartupPath + "/html/Ad/formRight.html";
        public static string htmlUrl2 = "http://platform.example/home/pt";
        public UserRightControl()
        {
            InitializeComponent();
            // The height comes from FormPage.rightH and is set before the browser is created,
            // because the browser's initial size reads this.Height.
            this.Height = FormPage.rightH;
           
            wbRight = new WebBrowser();
            wbRight.IsWebBrowserContextMenuEnabled = false;
            wbRight.Location = new System.Drawing.Point(0, 0);
            wbRight.Name = "wbRight";
            wbRight.ScrollBarsEnabled = false;
            wbRight.Size = new System.Drawing.Size(189, this.Height);
            wbRight.Dock = DockStyle.Fill;
            wbRight.TabIndex = 0;
            wbRight.NewWindow += new CancelEventHandler(wbRight_NewWindow);
            wbRight.PreviewKeyDown += new PreviewKeyDownEventHandler(wbRight_PreviewKeyDown);
            wbRight.DocumentCompleted+=new WebBrowserDocumentCompletedEventHandler(wbRight_DocumentCompleted);
           
           // Docked to fill panelRight, the browser resizes with the panel, and
           // panelRight_SizeChanged then resizes the page content.
           panelRight.Controls.Add(wbRight);//在原有的panelRight中动态添加

        }
        public static WebBrowser wbRight;
        private void UserRightControl_Load(object sender, EventArgs e)
        {
            SetRightWeb();//加载右侧
        }
        private void SetRightWeb()
        {
            // A non-empty userid is appended as a query parameter to the remote page. An empty
            // userid loads the local file instead.
            if (FormUserLogin.userid != "")
            {
                string strUrl = htmlUrl2 + "?userid=" + FormUserLogin.userid;
                wbRight.Navigate(strUrl);
            }
            else
            {
                wbRight.Navigate(htmlUrl);
            }

        }
       
        public delegate void OpenDzgShow(object sender, EventArgs e);
        public static event OpenDzgShow openDzgShow_Click;
        private void wbRight_NewWindow(object sender, CancelEventArgs e)
        {
            WebBrowser w = (WebBrowser)sender;
            string url = w.StatusText;
            // Every new-window request is cancelled. The target is read from the browser's
            // StatusText, not from the event. One address raises openDzgShow_Click; any other
            // address opens outside the control only when it parses as an absolute http or https
            // URI.
            e.Cancel = true;//得到新窗体地址并取消
            if (url == "http://portal.example/")
            {
                if (openDzgShow_Click != null)
                {
                    openDzgShow_Click(sender, e);
                }
            }
            else
            {
                Uri target;
                if (Uri.TryCreate(url, UriKind.Absolute, out target)
                    && (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps))
                {
                    Process.Start(url);
                }
            }

        }

        public delegate void BottomWndProc(object sender, EventArgs e);

        public static event BottomWndProc bottomWndProc_Click;
        private void wbRight_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // The cursor is reset to an arrow before the key event is forwarded.
            this.Cursor = Cursors.Arrow;
            if (bottomWndProc_Click != null)
            {
                
                bottomWndProc_Click(sender, e);
            }
        }
        private void wbRight_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // If any element is missing, the null reference throws and is swallowed. The handlers
            // after it are then never attached. For example, a missing btnContent leaves btnDiv
            // and btnLogin unwired.
            try
            {
                // 160 px is reserved outside the content element. With rightH 517 the element gets
                // 357px.
                int contentHeight = FormPage.rightH - 160;
                HtmlElement btnContent = wbRight.Document.Window.Document.GetElementById("btnContent");
                btnContent.Style = "height:" + contentHeight.ToString() + "px;";//第一次载入设定高度
                HtmlElement btnDiv = wbRight.Document.Window.Document.GetElementById("btnDiv");
                btnDiv.MouseEnter += new HtmlElementEventHandler(btnDiv_MouseEnter);
                btnDiv.Click += new HtmlElementEventHandler(btnDiv_Click);
                HtmlElement btnLogin = wbRight.Document.Window.Document.GetElementById("btnLogin");//是否需要本网站登录
                btnLogin.Click += new HtmlElementEventHandler(btnLogin_Click);
            }
            catch
            { }

        }
        public delegate void HtmlMouseEnter(object sender, HtmlElementEventArgs e);
        public static event HtmlMouseEnter htmlMouseEnter;
        
        private void btnDiv_MouseEnter(object sender, HtmlElementEventArgs e)
        {
            if (htmlMouseEnter != null)
            {
                htmlMouseEnter(sender, e);
            }
        }
        public delegate void Html_Click(object sender, HtmlElementEventArgs e);
        public static event Html_Click html_Click;
        private void btnDiv_Click(object sender, HtmlElementEventArgs e)
        {
            if (html_Click != null)
            {
                html_Click(sender, e);
                // The page reloads only when a subscriber exists. The reload reads userid again,
                // so it can switch between the remote and local pages.
                SetRightWeb();
            }
        }
        public delegate void HtmlLogin_Click(object sender, HtmlElementEventArgs e);
        public static event HtmlLogin_Click htmlLogin_Click;
        private void btnLogin_Click(object sender, HtmlElementEventArgs e)
        {
            if (htmlLogin_Click != null)
            {
                htmlLogin_Click(sender, e);
                SetRightWeb();
            }
            
        }

        private void panelRight_SizeChanged(object sender, EventArgs e)
        {
            try
            {
                // This uses the control's current height, not rightH. Errors are swallowed, for
                // example when no document has loaded yet.
                int contentHeight = this.Height - 160;
                HtmlElement btnContent = wbRight.Document.Window.Document.GetElementById("btnContent");
                btnContent.Style = "height:" + contentHeight.ToString() + "px;";
            }
            catch
            { }
        }

    }
    
}
