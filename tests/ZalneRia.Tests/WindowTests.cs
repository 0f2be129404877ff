/*
 * Calls the main window's private handlers by reflection, with the arguments its controls would
 * pass, then pumps the message loop until each effect shows. The tests cover the top bar's drag,
 * minimise and maximise, the edge resize, the start-maximised setting, the exit prompt and tray
 * menu, the settings form, the disc watch's update thread and a banner link sent to the browser.
 * Each test resets the user's data copy first, and those that write settings reset it again at the
 * end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;
using static ZalneRia.Tests.Ui;

namespace ZalneRia.Tests
{
    /// <summary>
    /// The main window's controls, closing, the tray menu, the settings and a link to the browser,
    /// on a FormPage built as MyFormStrartClass builds it. Closing is seen through FormClosing,
    /// cancelled, so FormPage_FormClosed never ends the shared UI loop. Minimising and maximising
    /// need the window manager that stubs/env.sh starts.
    /// </summary>
    public class WindowTests
    {
        [Fact]
        public void TopBarDragsMinimisesAndMaximisesAndTheEdgeResizes()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                FormPage page = ShowPage();
                Point start = page.Location;
                // The cursor stays on the bar while it moves, so the release comes back at the grab point.
                Call(page, "formTop_formMouseDown_Click", null, Mouse(60, 40));
                Call(page, "formTop_formMouseMove_Click", null, Mouse(10, 10));
                Call(page, "formTop_FormMouseUp_Click", null, Mouse(60, 40));
                // Grabbed at (60,40) and moved to (10,10), the window follows by (-50,-30), so it
                // must come to rest at the start point plus that offset.
                Assert.True(Ui.PumpUntil(() => page.Location == new Point(start.X - 50, start.Y - 30), 3000));

                int width = page.Width;
                // A buttonless move three pixels inside the right edge comes first, as a real
                // pointer's would before the press; the drag then runs from width-3 to width+97,
                // so the width must grow by exactly 100.
                Call(page, "FormPage_MouseMove", page, new MouseEventArgs(MouseButtons.None, 0, width - 3, 300, 0));
                Call(page, "FormPage_MouseDown", page, Mouse(width - 3, 300));
                Call(page, "FormPage_MouseMove", page, Mouse(width + 97, 300));
                Call(page, "FormPage_MouseUp", page, Mouse(width + 97, 300));
                Assert.True(Ui.PumpUntil(() => page.Width == width + 100, 3000));

                Call(page, "formTop_formMin_Click", null, EventArgs.Empty);
                Assert.True(Ui.PumpUntil(() => page.WindowState == FormWindowState.Minimized, 3000));
                page.WindowState = FormWindowState.Normal;   // as the taskbar does
                Assert.True(Ui.PumpUntil(() => page.WindowState == FormWindowState.Normal, 3000));

                Call(page, "formTop_formMax_Click", null, EventArgs.Empty);
                // Maximising is judged by size against the primary screen's working area, which
                // leaves out the taskbar, rather than by WindowState.
                Assert.True(Ui.PumpUntil(() => page.Size == Screen.PrimaryScreen.WorkingArea.Size, 3000));
                End(page);
            });
        }

        [Fact]
        public void StartMaximisedSettingOpensTheWindowMaximised()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                XmlDocument doc = new XmlDocument();
                // In the settings element the second child is the start-maximised flag; it is
                // stored before ShowPage so the new page reads it as it opens.
                Settings(doc).ChildNodes.Item(1).InnerXml = "true";
                BLL.SqlHelper.SetXml(doc.OuterXml);
                FormPage page = ShowPage();
                Assert.True(Ui.PumpUntil(() => page.Size == Screen.PrimaryScreen.WorkingArea.Size, 3000), page.Size + " " + Screen.PrimaryScreen.WorkingArea.Size);
                End(page);
                Ui.ResetData();
            });
        }

        [Fact]
        public void CloseExitsAsPromptedThenAsKeptAndTheTrayMenuShowsAndExits()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                FormPage page = ShowPage();
                int closings = 0, prompts = 0;
                // Every close is counted and cancelled, so the same page serves all the steps
                // below.
                page.FormClosing += (s, e) => { closings++; e.Cancel = true; };
                using (Answer<FormExit>(f => { prompts++; ((RadioButton)Find(f, "rbExit")).Checked = true; Click(Find(f, "lblOK")); }))
                {
                    // The seeded data has the prompt on, so this first exit shows FormExit, whose
                    // answer picks exit and confirms.
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(1, closings);

                    // With the prompt off (FormSetUp's flag) the kept choice decides: exit, then the tray.
                    XmlDocument doc = new XmlDocument();
                    XmlElement settings = Settings(doc);
                    Assert.Equal("true", settings.GetAttribute("SetType"));
                    settings.ChildNodes.Item(3).InnerXml = "false";
                    BLL.SqlHelper.SetXml(doc.OuterXml);
                    // With the prompt off and SetType still "true", the kept choice is exit, so a
                    // second close comes with no second prompt.
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(2, closings);
                    settings.SetAttribute("SetType", "false");
                    BLL.SqlHelper.SetXml(doc.OuterXml);
                    // With SetType "false" the kept choice is the tray: no prompt, no close, and
                    // the page is hidden.
                    Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                    Assert.Equal(1, prompts);
                    Assert.Equal(2, closings);
                    Assert.False(page.Visible, "shown after the tray: " + page.WindowState);
                }
                NotifyIcon tray = (NotifyIcon)Field(page, "notifyIconZenretro");
                Assert.True(tray.Visible);
                Assert.Equal(new[] { "系统设置", "显示主窗体", "退出" }, tray.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text));
                // The second item, show main window, brings the page back and takes the icon out
                // of the tray; the next exit, with SetType still "false", puts it there again.
                tray.ContextMenuStrip.Items[1].PerformClick();
                Assert.True(page.Visible);
                Assert.False(tray.Visible);
                Call(page, "formTop_formExit_Click", null, EventArgs.Empty);
                Assert.True(tray.Visible);
                // Under Mono a tray icon still shown when the program ends hangs or fails its end.
                tray.ContextMenuStrip.Items[2].PerformClick();
                Assert.Equal(3, closings);
                Assert.False(tray.Visible);
                End(page);
                Ui.ResetData();
            });
        }

        [Fact]
        public void SettingsKeepTheExitPromptFlagAndShowTheVersion()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                FormPage page = ShowPage();
                NotifyIcon tray = (NotifyIcon)Field(page, "notifyIconZenretro");
                List<bool> shown = new List<bool>();
                string version = null;
                bool about = false;
                // The settings form opens twice from the tray; the answer records the check box
                // each time, but only the first time does it untick the box and open the about
                // panel.
                using (Answer<FormSetUp>(f =>
                {
                    shown.Add(((CheckBox)Find(f, "cbExit")).Checked);
                    if (shown.Count == 1)
                    {
                        Click(Find(f, "cbExit"));
                        Click(Find(f, "pbZenretro"));
                        about = Find(f, "panel1").Visible && !Find(f, "cbExit").Visible;
                        version = Find(f, "lblVerion").Text;
                    }
                    Click(Find(f, "pbExit"));
                }))
                {
                    tray.ContextMenuStrip.Items[0].PerformClick();
                    tray.ContextMenuStrip.Items[0].PerformClick();
                }
                // True then false shows the unticked flag outlived the first form; the data file
                // holds it in the same child that the exit test writes.
                Assert.Equal(new[] { true, false }, shown);
                Assert.True(about);
                Assert.Equal(typeof(FormPage).Assembly.GetName().Version.ToString(), version);
                Assert.Equal("false", Settings(new XmlDocument()).ChildNodes.Item(3).InnerXml);
                End(page);
                Ui.ResetData();
            });
        }

        [Fact]
        public void DiscWatchShowsNoDiscOnTheWindowsThread()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                Form host = new Form();
                UserBottomControl bottom = new UserBottomControl();
                Thread shownOn = null;
                // Records which thread changes the no-disc picture; the watch itself runs on its
                // own thread, thrBottom.
                Find(bottom, "pbCD").BackgroundImageChanged += (s, e) => shownOn = Thread.CurrentThread;
                host.Controls.Add(bottom);
                host.Show();
                Assert.True(Ui.PumpUntil(() => shownOn != null, 5000));
                // Stopping the watch as closing does, then joining it, keeps it from rewriting the
                // data file after the reset.
                bottom.bCD = true;
                bottom.thrBottom.Join(3000);
                host.Dispose();
                Ui.ResetData();
                // Checked only after cleanup, so a failure leaves no watch running; the picture
                // must have changed on this test's UI thread.
                Assert.Same(Thread.CurrentThread, shownOn);
            });
        }

        [Fact]
        public void ABannerOfTheDzgTabOpensItsPageInTheBrowser()
        {
            Ui.Run(() =>
            {
                // A fresh log name for each run keeps an older log from matching; the opened link
                // is expected to appear in it as one line.
                string log = Path.Combine(Path.GetTempPath(), "zalneria-browser-" + Guid.NewGuid().ToString("N") + ".log");
                Environment.SetEnvironmentVariable("ZALNERIA_BROWSER_LOG", log);
                Ui.ResetData();
                FormPage page = ShowPage();
                page.GetTabContral(0);
                Click(Find(page.Controls.Find("formTable", false)[0].Controls.OfType<UserDzgControl>().Single(), "pbDzg1"));
                Assert.True(Ui.PumpUntil(() => File.Exists(log) && File.ReadAllText(log) == "http://www.eduportal.example/shop/product/detail/id/2465\n", 5000));
                Environment.SetEnvironmentVariable("ZALNERIA_BROWSER_LOG", null);
                File.Delete(log);
                End(page);
                // SelectTab is static and outlives the page, so it is put back to 1 for the tests
                // that follow.
                UserTopControl.SelectTab = 1;
            });
        }
    }
}
