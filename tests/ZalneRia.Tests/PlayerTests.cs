using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using ZalneRia.BLL;
using Xunit;

namespace ZalneRia.Tests
{
    public class PlayerTests
    {
        [Fact]
        public void DiscCoursePlaysInFlashPlayerKeepsANoteAndExits()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                string drive = InsertDisc("1201a");
                List<string> messages = new List<string>();
                using (AnswerMessages(messages))
                {
                    new UserCourseCatalogControl(800, 600).Play("1201a");
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    AxShockwaveFlash flash = player.Controls.OfType<AxShockwaveFlash>().Single();
                    Assert.Equal(drive + "\\start.swf", flash.Movie);

                    FlashCall(flash, "<invoke name=\"FlashWriteFile\" returntype=\"xml\"><arguments><string>note4</string><string>第一课笔记</string></arguments></invoke>");
                    Assert.Equal(new[] { "保存成功！" }, messages);
                    FlashCall(flash, "<invoke name=\"FlashReadFile\" returntype=\"xml\"><arguments><string>note4</string></arguments></invoke>");
                    Assert.Equal("<invoke name=\"cSharpCallFlash\" returntype=\"xml\"><arguments><string>第一课笔记</string></arguments></invoke>",
                        typeof(AxShockwaveFlash).GetField("lastCall", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(flash));

                    PictureBox exit = player.Controls.OfType<PictureBox>().OrderBy(p => p.Left).Last();
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(exit, new object[] { EventArgs.Empty });
                    Assert.True(player.IsDisposed);
                }
                File.Delete(Path.Combine(Application.StartupPath, "data", "note4.txt"));
            });
        }

        [Fact]
        public void DiscWatchClosesThePlayerWhenTheDiscIsTakenOut()
        {
            Ui.Run(() =>
            {
                Ui.ResetData();
                InsertDisc("1201a");
                List<string> messages = new List<string>();
                using (AnswerMessages(messages))
                {
                    new UserCourseCatalogControl(800, 600).Play("1201a");
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    UserBottomControl.strs = null;
                    Assert.True(Ui.PumpUntil(() => player.IsDisposed, 6000));
                }
                Assert.Equal(new[] { "请插入智乐园学习盘!" }, messages);
            });
        }

        // What an accepted disc sets (UserBottomControl.GetCD): the course id, the drive, the course.
        private static string InsertDisc(string courseID)
        {
            string drive = Path.Combine(Path.GetTempPath(), "zalneria-disc") + "/";
            Directory.CreateDirectory(drive);
            File.WriteAllText(drive + "start.swf", "");
            UserBottomControl.strs = new string[] { courseID, "1" };
            UserBottomControl.drives = drive;
            UserBottomControl.courseModel = CourseBLL.GetCourseByID(courseID);
            return drive;
        }

        // The movie's ExternalInterface call, as the Flash control raises it.
        private static void FlashCall(AxShockwaveFlash flash, string request)
        {
            Delegate handler = (Delegate)typeof(AxShockwaveFlash).GetField("FlashCall", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(flash);
            handler.DynamicInvoke(flash, new _IShockwaveFlashEvents_FlashCallEvent(request));
        }

        // Notes the text of each FormMessage the code shows and answers it with OK.
        private static Timer AnswerMessages(List<string> messages)
        {
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (FormMessage message in Application.OpenForms.OfType<FormMessage>().Where(f => f.Visible).ToList())
                {
                    messages.Add(message.Controls.Find("lblMessage", true)[0].Text);
                    message.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            return timer;
        }
    }
}
