using System;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class FormShow : Form
    {
        #region//全局变量
        //全局变量
        System.Threading.Thread thrClose;
        public FormShow(string showMsg)
        {
            InitializeComponent();
            this.lblMsg.Text = showMsg;
            // The label auto-sizes to its text, so the form grows with it. A 65-pixel label gives
            // a 253-pixel-wide notice.
            this.Width = lblMsg.Width + 188;
        }

        private void FormShow_Load(object sender, EventArgs e)
        {
            thrClose = new System.Threading.Thread(new System.Threading.ThreadStart(CloseAfterDelay));
            // As a background thread, it cannot keep the process alive after the main thread ends.
            thrClose.IsBackground = true;
            thrClose.Start();
        }
        #endregion

        #region//自动关闭倒计时
        //自动关闭倒计时
        private void CloseAfterDelay()
        {

            System.Threading.Thread.Sleep(1000);
            // Setting DialogResult ends a modal ShowDialog one second after load, returning OK. A
            // notice closed before then has no window left to call on.
            if (this.IsHandleCreated)
                this.BeginInvoke(new MethodInvoker(() => { this.DialogResult = DialogResult.OK; this.Visible = false; }));
            thrClose.Abort();
        }
        #endregion
    }
}
