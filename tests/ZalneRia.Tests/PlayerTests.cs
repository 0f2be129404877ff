/*
 * Plays a disc course in FlashPlayer and drives it by raising the Flash control's FlashCall event
 * directly. The tests check the saved-note message, the reply the player sends back to the movie,
 * and that the rightmost picture button closes the player. A second test takes the disc out by
 * clearing UserBottomControl.strs, then waits for the disc watch to show its message and close the
 * player.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxShockwaveFlashObjects;
using Xunit;
using static ZalneRia.Tests.Ui;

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
                using (Answer<FormMessage>(f => { messages.Add(Find(f, "lblMessage").Text); f.DialogResult = DialogResult.OK; }))
                {
                    new UserCourseCatalogControl(800, 600).Play("1201a");
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    AxShockwaveFlash flash = player.Controls.OfType<AxShockwaveFlash>().Single();
                    Assert.Equal(drive + "\\start.swf", flash.Movie);

                    // A note named note4 is saved as data/note4.txt under the startup folder,
                    // which the test deletes at the end.
                    FlashCall(flash, "<invoke name=\"FlashWriteFile\" returntype=\"xml\"><arguments><string>note4</string><string>第一课笔记</string></arguments></invoke>");
                    Assert.Equal(new[] { "保存成功！" }, messages);
                    FlashCall(flash, "<invoke name=\"FlashReadFile\" returntype=\"xml\"><arguments><string>note4</string></arguments></invoke>");
                    // lastCall holds the last request the player sent back to the movie, read
                    // through the control's private field.
                    Assert.Equal("<invoke name=\"cSharpCallFlash\" returntype=\"xml\"><arguments><string>第一课笔记</string></arguments></invoke>",
                        Field(flash, "lastCall"));

                    // The exit button is taken as the rightmost PictureBox on the player.
                    PictureBox exit = player.Controls.OfType<PictureBox>().OrderBy(p => p.Left).Last();
                    Click(exit);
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
                using (Answer<FormMessage>(f => { messages.Add(Find(f, "lblMessage").Text); f.DialogResult = DialogResult.OK; }))
                {
                    new UserCourseCatalogControl(800, 600).Play("1201a");
                    FormPlaySwf player = Application.OpenForms.OfType<FormPlaySwf>().Single();
                    // Clearing strs makes the disc look gone. Within six seconds the watch shows
                    // 请插入智乐园学习盘! and closes the player.
                    UserBottomControl.strs = null;
                    Assert.True(Ui.PumpUntil(() => player.IsDisposed, 6000));
                }
                Assert.Equal(new[] { "请插入智乐园学习盘!" }, messages);
            });
        }

        // The movie's ExternalInterface call, as the Flash control raises it.
        private static void FlashCall(AxShockwaveFlash flash, string request)
        {
            // Reads the event's backing delegate and invokes it on this thread with the request,
            // so the player's handler has finished when FlashCall returns.
            Delegate handler = (Delegate)Field(flash, "FlashCall");
            handler.DynamicInvoke(flash, new _IShockwaveFlashEvents_FlashCallEvent(request));
        }
    }
}
