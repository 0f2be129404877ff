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
                MyFormStrartClass start = new MyFormStrartClass();
                Assert.True(Application.OpenForms.OfType<FormStrart>().Any(f => f.Visible));
                Assert.False(Application.OpenForms.OfType<FormPage>().Any(f => f.Visible));
                Assert.True(Ui.PumpUntil(() => Application.OpenForms.OfType<FormPage>().Any(f => f.Visible), 6000));
                Assert.False(Application.OpenForms.OfType<FormStrart>().Any());
                foreach (FormPage page in Application.OpenForms.OfType<FormPage>().ToList())
                    End(page);
            });
        }
    }
}
