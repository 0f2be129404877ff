/*
 * Checks start-up: constructing MyFormStrartClass shows the FormStrart splash at once, a visible
 * FormPage replaces it within six seconds, and by then the splash is closed. The cached
 * right-panel page and its images folder are deleted first, so whatever the later asserts find was
 * written during this run. The test then waits for the whole page, checks that it holds both
 * banners' local image paths and the login button, checks that both banner files were saved beside
 * it, and ends every open page.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    public class StartTests
    {
        [Fact]
        public void SplashShowsFirstThenMainWindow()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                string ad = Path.Combine(Application.StartupPath, "html", "Ad");
                if (Directory.Exists(Path.Combine(ad, "images")))
                    Directory.Delete(Path.Combine(ad, "images"), true);
                File.Delete(Path.Combine(ad, "formRight.html"));
                MyFormStrartClass start = new MyFormStrartClass();
                Assert.True(Application.OpenForms.OfType<FormStrart>().Any(f => f.Visible));
                Assert.False(Application.OpenForms.OfType<FormPage>().Any(f => f.Visible));
                Assert.True(Ui.PumpUntil(() => Application.OpenForms.OfType<FormPage>().Any(f => f.Visible), 6000));
                Assert.False(Application.OpenForms.OfType<FormStrart>().Any());
                // the splash's thread cached the ad page for the right panel, its images beside it
                string cached = Path.Combine(ad, "formRight.html");
                // Waiting for the closing tag keeps a half-written file from being read as the
                // result.
                Assert.True(Ui.PumpUntil(() => File.Exists(cached) && File.ReadAllText(cached).Contains("</html>"), 5000));
                string html = File.ReadAllText(cached);
                Assert.Contains("<img src=\"images/ad/banner1.png\"", html);
                Assert.Contains("<img src='images/ad/banner2.png'", html);
                Assert.Contains("id=\"btnLogin\"", html);
                Assert.True(File.Exists(Path.Combine(ad, "images", "ad", "banner1.png")));
                Assert.True(File.Exists(Path.Combine(ad, "images", "ad", "banner2.png")));
                foreach (FormPage page in Application.OpenForms.OfType<FormPage>().ToList())
                    End(page);
            });
        }
    }
}
