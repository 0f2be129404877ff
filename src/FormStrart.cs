/*
 * A splash window that, on load, mirrors a remote page for local display on a background thread.
 * The thread downloads the page and saves each image whose link starts with a fixed upload prefix
 * under html/Ad/images in the application folder. It then rewrites those links to relative images/
 * paths and writes the result to html/Ad/formRight.html. Double-quoted and single-quoted links are
 * scanned in two separate passes. Any exception ends the work silently, so the page file is
 * written only when every earlier step succeeded.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Net;

namespace ZalneRia
{
    public partial class FormStrart : Form
    {
        System.Threading.Thread thrStrart;
        #region//
        public FormStrart()
        {
            InitializeComponent();
        }

        private void FormStrart_Load(object sender, EventArgs e)
        {
            // A background thread keeps the splash responsive and does not hold the process open
            // once the windows close.
            thrStrart = new System.Threading.Thread(SetStrart);
            thrStrart.IsBackground = true;
            thrStrart.Start();
        }

        private void SetStrart()
        {
            try
            {
                GetHtml();
            }
            catch
            { }
        }
       private void GetHtml()
        {
            try
            {
                WebClient MyWebClient = new WebClient();
                MyWebClient.Credentials = CredentialCache.DefaultCredentials;//获取或设置用于对向Internet资源的请求进行身份验证的网络凭据。
                //从资源下载数据并返回字节数组。
                Byte[] pageData = MyWebClient.DownloadData("http://www.platform.example/static/pt/indexe.html");

                //获取下载的HTML代码
                string pageHtml = System.Text.Encoding.UTF8.GetString(pageData);
                int openQuote = 0;
                int closeQuote = 0;
                string tagret = "";
                string imagePath = "";
                // openQuote is the opening quote and closeQuote the closing quote, so the URL lies
                // between them. For a quote at 10 and its partner at 60, the URL spans 11 to 59. A
                // link ending "a/b.jpg" is saved as images/a/b.jpg.
                openQuote = pageHtml.IndexOf("\"http://www.platform.example/upload/platform/", 0);
                // With no match openQuote is -1, so this search starts at index 0. Its result goes
                // unused because the loop is skipped.
                closeQuote = pageHtml.IndexOf("\"", openQuote + 1);
                while (openQuote != -1)
                {
                    tagret = pageHtml.Substring(openQuote + 1, closeQuote - openQuote - 1);
                    imagePath = Application.StartupPath + "/html/Ad/images" + "/" + tagret.Replace("http://www.platform.example/upload/platform/", "");
                    // Links whose resolved path would fall outside the images folder, for example
                    // through .. segments, are skipped.
                    if (IsInsideFolder(Application.StartupPath + "/html/Ad/images", imagePath))
                    {
                        FileInfo imageInfo = new FileInfo(imagePath);
                        if (!Directory.Exists(imageInfo.Directory.FullName))
                        {
                            Directory.CreateDirectory(imageInfo.Directory.FullName);
                        }
                        // An existing file is never downloaded again, so a changed image at the
                        // same link keeps its old local copy.
                        if (!File.Exists(imagePath))
                        {
                            MyWebClient.DownloadFile(tagret, imagePath);
                        }
                    }
                    // Searching on from after the closing quote stops the same link from matching
                    // twice. The break comes before the next quote search, so that search never
                    // runs from -1.
                    openQuote = pageHtml.IndexOf("\"http://www.platform.example/upload/platform/", closeQuote + 1);
                    if (openQuote == -1)
                    {
                        break;
                    }
                    closeQuote = pageHtml.IndexOf("\"", openQuote + 1);

                }
                // This second pass repeats the same steps for links in single quotes.
                openQuote = pageHtml.IndexOf("'http://www.platform.example/upload/platform/", 0);
                closeQuote = pageHtml.IndexOf("'", openQuote + 1);
                while (openQuote != -1)
                {
                    tagret = pageHtml.Substring(openQuote + 1, closeQuote - openQuote - 1);
                    imagePath = Application.StartupPath + "/html/Ad/images" + "/" + tagret.Replace("http://www.platform.example/upload/platform/", "");
                    if (IsInsideFolder(Application.StartupPath + "/html/Ad/images", imagePath))
                    {
                        FileInfo imageInfo = new FileInfo(imagePath);
                        if (!Directory.Exists(imageInfo.Directory.FullName))
                        {
                            Directory.CreateDirectory(imageInfo.Directory.FullName);
                        }
                        if (!File.Exists(imagePath))
                        {
                            MyWebClient.DownloadFile(tagret, imagePath);
                        }
                    }
                    openQuote = pageHtml.IndexOf("'http://www.platform.example/upload/platform/", closeQuote + 1);
                    if (openQuote == -1)
                    {
                        break;
                    }
                    closeQuote = pageHtml.IndexOf("'", openQuote + 1);

                }
                // Every prefix occurrence is replaced, quoted or not, so the saved page points at
                // images/ beside formRight.html. Skipped links are rewritten too but have no local
                // file.
                pageHtml = pageHtml.Replace("http://www.platform.example/upload/platform/", "images/");
                Byte[] pageBytes = System.Text.Encoding.UTF8.GetBytes(pageHtml);
                // FileMode.Create overwrites any earlier copy of the page.
                using (FileStream pageFile = new FileStream(Application.StartupPath + "/html/Ad/formRight.html", FileMode.Create))
                {
                    pageFile.Write(pageBytes, 0, pageBytes.Length);
                    pageFile.Close();
                }
                MyWebClient.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Both paths are made absolute, and the root gets exactly one trailing separator before a
        /// case-insensitive prefix test. So images/a/b.jpg counts as inside, a sibling such as
        /// images2/x.jpg does not, and images/../x.jpg resolves to Ad/x.jpg and fails.
        /// </summary>
        private static bool IsInsideFolder(string baseFolder, string path)
        {
            string root = Path.GetFullPath(baseFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        private void FormStrart_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The download thread is not waited for here. It keeps running until it finishes or
            // the process ends.
            Dispose();
        }
        

        #endregion
    }
}
