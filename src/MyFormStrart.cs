/*
 * Runs a splash-then-main sequence as an application context. Virtual hooks supply the delay and
 * both forms, the splash shows while a one-shot timer runs, the tick swaps it for the main form,
 * and closing that form ends the message loop.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// Start context: shows StrartForm for SplashScreenTimerInterVal seconds, then PageForm, and
    /// ends the application when PageForm closes.
    /// </summary>
    public class MyFormStrart : ApplicationContext
    {
        protected Form StrartForm;
        protected Form PageForm;
        protected int SplashScreenTimerInterVal;
        private Timer timerStrart;

        public MyFormStrart()
        {
            // Hooks run in this order inside the base constructor, and the base versions leave
            // both forms null.
            SetSeconds();
            OnCreateStrartForm();
            OnCreateMainForm();
            PageForm.FormClosed += new FormClosedEventHandler(PageForm_FormClosed);
            StrartForm.Show();
            timerStrart = new Timer();
            // A zero or negative delay becomes 1 ms; 3 seconds gives 3000.
            timerStrart.Interval = Math.Max(1, SplashScreenTimerInterVal * 1000);
            timerStrart.Tick += new EventHandler(timerStrart_Tick);
            timerStrart.Start();
        }

        protected virtual void OnCreateStrartForm() { }

        protected virtual void OnCreateMainForm() { }

        protected virtual void SetSeconds() { }

        private void timerStrart_Tick(object sender, EventArgs e)
        {
            timerStrart.Stop();
            StrartForm.Close();
            PageForm.Show();
        }

        private void PageForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ExitThread();
        }
    }
}
