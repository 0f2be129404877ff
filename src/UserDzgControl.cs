/*
 * Shows a strip of three banner images above a panel of four link labels, laid out for whatever
 * width and height the host passes to the constructor. While the pointer is over a banner, that
 * banner shows its highlighted image, and the plain image comes back on leave. The four labels
 * share one enter/leave pair that swaps between the two static fonts. A click on any banner or
 * label passes a fixed web address to Process.Start. Entering the control or either of its panels
 * resets the control's own cursor to the arrow.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserDzgControl : UserControl
    {
        /// <summary>
        /// InitializeComponent has to run first, because it creates the controls that the following
        /// lines move; repositioning before it would touch null fields.
        /// </summary>
        public UserDzgControl(int width, int height)
        {
            InitializeComponent();
            // panelTop is anchored left and right, so resizing the control widens it too, which is
            // why the banners inside it need to be recentred.
            this.Size = new Size(width, height);
            // 605 is about the width of the banner strip, since the third banner ends at 416 +
            // 190. For a width of 824, left = 109 and the banners start at 119, 316 and 525, which
            // keeps the designer spacing. A width under 605 makes left negative and shifts the strip
            // off the left edge.
            int left = (width-605) / 2;
            this.pbDzg1.Location = new Point(left + 10, 0);
            this.pbDzg2.Location = new Point(left + 207, 0);
            this.pbDzg3.Location = new Point(left + 416, 0);
            // panelWeb keeps its designer width of 824, so for a width of 824 this gives x = 0.
            // The y of 50 places it one pixel below the 49-pixel top strip.
            this.panelWeb.Location = new Point((width - this.panelWeb.Width) / 2, 50);
        }

        /// <summary>
        /// The hand cursor on the banners and labels is set on each child, so this reset of the
        /// control's own cursor leaves it unchanged.
        /// </summary>
        private void UserDzgControl_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        private void panelWeb_MouseEnter(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Each banner has an enter/leave pair that swaps between its plain resource image and the
        /// one ending in _on. Leave always restores the plain image, so no banner stays marked as
        /// selected.
        /// </summary>
        private void pbDzg1_MouseEnter(object sender, EventArgs e)
        {
            this.pbDzg1.BackgroundImage = global::ZalneRia.Properties.Resources.dzg1_on;
        }

        private void pbDzg1_MouseLeave(object sender, EventArgs e)
        {
            this.pbDzg1.BackgroundImage = global::ZalneRia.Properties.Resources.dzg1;
        }

        private void pbDzg2_MouseEnter(object sender, EventArgs e)
        {
            this.pbDzg2.BackgroundImage = global::ZalneRia.Properties.Resources.dzg2_on;
        }

        private void pbDzg2_MouseLeave(object sender, EventArgs e)
        {
            this.pbDzg2.BackgroundImage = global::ZalneRia.Properties.Resources.dzg2;
        }

        private void pbDzg3_MouseEnter(object sender, EventArgs e)
        {
            this.pbDzg3.BackgroundImage = global::ZalneRia.Properties.Resources.dzg3_on;
        }

        private void pbDzg3_MouseLeave(object sender, EventArgs e)
        {
            this.pbDzg3.BackgroundImage = global::ZalneRia.Properties.Resources.dzg3;
        }

        /// <summary>
        /// The address is given to Process.Start as a file name, leaving the shell to choose the
        /// program that opens it. The returned Process is discarded.
        /// </summary>
        private void pbDzg1_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/shop/product/detail/id/2465");
        }

        private void pbDzg2_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/shop/product/detail/id/2466");
        }

        private void pbDzg3_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/shop/product/detail/id/2467");
        }

        // One pair of fonts serves every hover of the link labels, so hovering makes no new font.
        private static readonly Font titleFontUnderline = new Font("微软雅黑", 12, FontStyle.Underline);
        private static readonly Font titleFont = new Font("微软雅黑", 12, FontStyle.Regular);

        /// <summary>
        /// lblMore and all three titles are wired to this handler, so it works from sender; wiring
        /// it to a control that is not a Label makes the cast throw InvalidCastException.
        /// </summary>
        private void lblTitle_MouseEnter(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Font = titleFontUnderline;
        }

        private void lblTitle_MouseLeave(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            label.Font = titleFont;
        }

        /// <summary>
        /// The three title labels each open a fixed page, and lblMore opens an index page.
        /// </summary>
        private void lblTitle1_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/family/jymh/cont/id/1077");
        }

        private void lblTitle2_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/family/jymh/cont/id/1090");
        }

        private void lblTitle3_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/family/jymh/cont/id/1103");
        }

        private void lblMore_MouseClick(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.eduportal.example/family/jymh/index/t/2");
        }


    }
}
