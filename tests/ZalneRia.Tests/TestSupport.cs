using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalneRia.Tests
{
    /// <summary>
    /// Runs test bodies on one long-lived STA thread with a message loop, as the program's own
    /// UI thread would, and resets the user's copy of PlatformData.zenretro to the seed.
    /// </summary>
    public static class Ui
    {
        private static Control marshal;

        public static void Run(Action body)
        {
            if (marshal == null)
            {
                ManualResetEvent ready = new ManualResetEvent(false);
                Thread thread = new Thread(() =>
                {
                    marshal = new Control();
                    marshal.CreateControl();
                    ready.Set();
                    Application.Run();
                });
                thread.SetApartmentState(ApartmentState.STA);
                thread.IsBackground = true;
                thread.Start();
                ready.WaitOne();
            }
            Exception error = null;
            marshal.Invoke(new MethodInvoker(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>Pumps messages until the condition holds or the time is up; returns the condition.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Deletes the user's data copy, so the next read starts again from the seed beside the exe.</summary>
        public static void ResetData()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZalneRia", "PlatformData.zenretro");
            if (File.Exists(path))
                File.Delete(path);
        }
    }
}
