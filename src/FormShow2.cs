using System;
using System.Windows.Forms;

namespace ZalneRia
{
    /// <summary>
    /// FormShow's twin that stays open until its OK label is clicked.
    /// </summary>
    public partial class FormShow2 : Form
    {
        public delegate void LabelOK_Click(object sender, MouseEventArgs e);
        /// <summary>
        /// Raised by the OK label before the notice closes; UserTopControl resets the session on
        /// it.
        /// </summary>
        public static event LabelOK_Click labelOK_Click;

        public FormShow2(string showMsg)
        {
            InitializeComponent();
            this.lblMsg.Text = showMsg;
            // As in FormShow, the form grows with the auto-sized label.
            this.Width = lblMsg.Width + 188;
            this.labelOK.Left = (this.ClientSize.Width - this.labelOK.Width) / 2;
        }

        private void labelOK_MouseEnter(object sender, EventArgs e)
        {
            labelOK.Image = ZalneRia.Properties.Resources.delBtn_on2;
        }

        private void labelOK_MouseLeave(object sender, EventArgs e)
        {
            labelOK.Image = ZalneRia.Properties.Resources.delBtn2;
        }

        private void labelOK_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (labelOK_Click != null)
                {
                    labelOK_Click(sender, e);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
