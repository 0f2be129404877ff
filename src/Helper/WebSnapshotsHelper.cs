/*
 * Renders a web page to a bitmap by loading it in a hidden WebBrowser on its own STA thread and
 * pumping messages until the page reports completion or ten seconds pass. It then captures the
 * browser surface and scales it into the thumbnail, while the caller blocks until that thread
 * ends.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZalneRia.Helper
{
    //功能：将网页生成图片
    public class WebSnapshotsHelper
    {
        //等待网页载入完成的最长时间（秒）
        private const int TimeoutSeconds = 10;

        public static Bitmap GetWebSiteThumbnail(string url, int browserWidth, int browserHeight, int thumbnailWidth, int thumbnailHeight)
        {
            // Created outside the thread so it is returned even on timeout, in which case nothing
            // is drawn on it and it stays blank.
            Bitmap thumbnail = new Bitmap(thumbnailWidth, thumbnailHeight);
            Thread thread = new Thread(delegate ()
            {
                using (WebBrowser browser = new WebBrowser())
                {
                    bool completed = false;
                    browser.ScrollBarsEnabled = false;
                    browser.ScriptErrorsSuppressed = true;
                    browser.Size = new Size(browserWidth, browserHeight);
                    browser.DocumentCompleted += delegate { completed = true; };
                    browser.Navigate(url);
                    DateTime endTime = DateTime.Now.AddSeconds(TimeoutSeconds);
                    // The browser loads and raises DocumentCompleted only while this thread's
                    // messages are pumped, which DoEvents does here.
                    while (!completed && DateTime.Now < endTime)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                    if (completed)
                    {
                        using (Bitmap page = new Bitmap(browserWidth, browserHeight))
                        using (Graphics g = Graphics.FromImage(thumbnail))
                        {
                            browser.DrawToBitmap(page, new Rectangle(0, 0, browserWidth, browserHeight));
                            // Scales the whole capture into the thumbnail, e.g. 1024×768 into
                            // 256×192 shrinks it fourfold each way.
                            g.DrawImage(page, 0, 0, thumbnailWidth, thumbnailHeight);
                        }
                    }
                }
            });
            // WebBrowser needs a single-threaded apartment, and Join makes the call synchronous.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return thumbnail;
        }
    }
}
