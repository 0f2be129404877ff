/*
 * A small borderless popup with two image buttons, settings and feedback, each showing its lit
 * image while the cursor is over it. A click closes the popup and opens the chosen window modally.
 * The feedback path also checks that window's result before showing a notice.
 */
using System;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class FormSetTo : Form
    {
        public FormSetTo()
        {
            InitializeComponent();
        }
        private void FormSetTo_Load(object sender, EventArgs e)
        {
        }
        private void pbSet_MouseEnter(object sender, EventArgs e)
        {
            pbSet.BackgroundImage = global::ZalneRia.Properties.Resources.systemsetting_on;
        }

        private void pbSet_MouseLeave(object sender, EventArgs e)
        {
            pbSet.BackgroundImage = global::ZalneRia.Properties.Resources.systemsetting_off;
        }

        private void pbFeedback_MouseEnter(object sender, EventArgs e)
        {
            pbFeedback.BackgroundImage = global::ZalneRia.Properties.Resources.feedback_on;
        }

        private void pbFeedback_MouseLeave(object sender, EventArgs e)
        {
            pbFeedback.BackgroundImage = global::ZalneRia.Properties.Resources.feedback_off;
        }
        private void pbSet_Click(object sender, EventArgs e)
        {
            // The popup closes first. ShowDialog then blocks until the settings window closes, and
            // the window is disposed afterwards.
            this.Close();
            FormSetUp frm = new FormSetUp();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void pbFeedback_Click(object sender, EventArgs e)
        {
            this.Close();
            FormFeed frm = new FormFeed();
            // The result is kept before the feedback window is disposed, and only Yes leads to the
            // short thank-you notice.
            DialogResult ret = frm.ShowDialog();
            frm.Dispose();
            if (ret == DialogResult.Yes)
            {
                FormShow frmr = new FormShow("提交成功，感谢您的反馈");
                frmr.ShowDialog();
            }
        }


    }
}
