/*
 * Shows a two-tab page whose twelve picture-box tiles swap between two image sets, and passes left
 * clicks on those tiles to outside listeners. The static SelTab holds the selected tab and is
 * shared by every instance; the tab-header clicks write it and call BindPage, which repaints both
 * headers and all twelve tiles from it. The hover handlers also read SelTab, so each enter/leave
 * pair picks the highlighted or plain image from the active set. Tile clicks go out through the
 * static pbChinese_Click event, and panelContent_SizeChanged moves six tiles between a narrow and
 * a wide arrangement as the control's width crosses 1422 px.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserPageControl : UserControl
    {
        #region constructor

        /// <summary>
        /// Builds the designer controls at the designer size of 835 by 517, then applies the
        /// caller's size. panelContent is anchored on all four sides with 41 px above it and 26 px
        /// below it, so it keeps those margins. For example, UserPageControl(1500, 600) gives a
        /// panel of 1500 by 533, and the resulting size change runs panelContent_SizeChanged, which
        /// picks the wide layout because 1500 is at least 1422.
        /// </summary>
        public UserPageControl(int width, int height)
        {
            // InitializeComponent has to run before the size is set. The controls and the
            // SizeChanged wiring do not exist until it runs, and it sets Size to 835 by 517
            // itself, so a size set earlier would be overwritten.
            InitializeComponent();
            this.Size = new Size(width, height);
        }

        #endregion

        #region variable

        /// <summary>
        /// Because this field is static, the selected tab is shared by all instances. BindPage and
        /// the tile hover handlers treat 1 as the first image set and every other value as the
        /// second set, while pbshuxue_MouseLeave keeps its header highlighted only for exactly 2.
        /// The value outlives any one control, so a new instance loads showing whichever tab was
        /// last chosen.
        /// </summary>
        public static int SelTab = 1;

        #endregion

        #region page event

        /// <summary>
        /// The signature matches MouseEventHandler, so each tile's MouseClick handler can pass on
        /// its sender and arguments unchanged.
        /// </summary>
        public delegate void PBoxChinese_Click(object sender, System.Windows.Forms.MouseEventArgs e); 
        /// <summary>
        /// The event is static, so listeners subscribe on the class rather than on one control, and
        /// a left click on any tile of any instance reaches every listener. The sender passed along
        /// is the clicked PictureBox, which is how a listener tells the twelve tiles apart. The
        /// class keeps a reference to a listener until it unsubscribes.
        /// </summary>
        public static event PBoxChinese_Click pbChinese_Click;

        #endregion

        #region function

        /// <summary>
        /// Repaints the page from SelTab. Both tab headers are first reset to their plain images so
        /// the unselected one loses any highlight. Then the selected header gets its highlighted
        /// image and all twelve tiles get the plain image of the matching set. The tiles keep the
        /// same objects and names in both sets and only their images change, so click listeners see
        /// the same PictureBox objects whichever tab is shown.
        /// </summary>
        private void BindPage()
        {
            pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen;
            pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;
            // Only 1 chooses the first set. A value of 2, 0 or anything else falls to the else
            // branch, which highlights pbshuxue and loads the second set.
            if (SelTab == 1)
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            }
            else
            {
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a;
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b;
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a;
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b;
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a;
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b;
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a;
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b;
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a;
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b;
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a;
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b;
            }
        }

        #endregion

        #region common event

        /// <summary>
        /// Reapplies images when the control first loads, replacing the designer defaults, which
        /// always show the first tab selected. Without this call, an instance created while SelTab
        /// is 2 would show the first set until a tab was clicked.
        /// </summary>
        private void UserPageControl_Load(object sender, EventArgs e)
        {
            BindPage();
        }

        /// <summary>
        /// Puts the arrow back when the pointer reaches this control's own surface; the tiles and
        /// tab headers set the Hand cursor on themselves.
        /// </summary>
        private void UserPageControl_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Highlights the header on hover whatever tab is selected; MouseLeave removes the
        /// highlight only when this tab is not the selected one.
        /// </summary>
        private void pbyuwen_MouseEnter(object sender, System.EventArgs e)
        {
            pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
        }

        /// <summary>
        /// Restores the header to match SelTab: it stays highlighted if tab 1 is selected and
        /// otherwise returns to the plain image.
        /// </summary>
        private void pbyuwen_MouseLeave(object sender, System.EventArgs e)
        {
            if (SelTab == 1)
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen_on_u;
            }
            else
            {
                pbyuwen.BackgroundImage = global::ZalneRia.Properties.Resources.yuwen;
            }
        }

        private void pbshuxue_MouseEnter(object sender, System.EventArgs e)
        {
            pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
        }

        /// <summary>
        /// Works like pbyuwen_MouseLeave but compares against 2, so this header stays highlighted
        /// only while SelTab is exactly 2.
        /// </summary>
        private void pbshuxue_MouseLeave(object sender, System.EventArgs e)
        {
            if (SelTab == 2)
            {
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue_on_u;
            }
            else
            {
                pbshuxue.BackgroundImage = global::ZalneRia.Properties.Resources.shuxue;
            }
        }

        /// <summary>
        /// Responds to the left button only. SelTab is written before BindPage because BindPage
        /// reads it. Clicking the tab that is already selected repaints the same images.
        /// </summary>
        private void pbyuwen_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                SelTab = 1;
                BindPage();
            }
        }

        /// <summary>
        /// Same as pbyuwen_MouseClick, but selects tab 2.
        /// </summary>
        private void pbshuxue_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                SelTab = 2;
                BindPage();
            }
        }

        #endregion

        #region chinese button common event

        /// <summary>
        /// Every tile has an enter/leave pair shaped like this one: enter shows the _on image of
        /// the set chosen by SelTab, and leave shows that set's plain image. Both read SelTab when
        /// the event fires, so after a tab switch the same tile hovers with the new set's images.
        /// </summary>
        private void pbChinese1a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a_on;
            }
            else
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a_on;
            }
        }

        /// <summary>
        /// This must pick the same set that BindPage picks for the current SelTab, or leaving a
        /// tile would show an image from the other tab.
        /// </summary>
        private void pbChinese1a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1a;
            }
            else
            {
                pbChinese1a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1a;
            }
        }

        private void pbChinese1b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b_on;
            }
            else
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b_on;
            }
        }

        private void pbChinese1b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese1b;
            }
            else
            {
                pbChinese1b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue1b;
            }
        }

        private void pbChinese2a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a_on;
            }
            else
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a_on;
            }
        }

        private void pbChinese2a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2a;
            }
            else
            {
                pbChinese2a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2a;
            }
        }

        private void pbChinese2b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b_on;
            }
            else
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b_on;
            }
        }

        private void pbChinese2b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese2b;
            }
            else
            {
                pbChinese2b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue2b;
            }
        }

        private void pbChinese3a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a_on;
            }
            else
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a_on;
            }
        }

        private void pbChinese3a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3a;
            }
            else
            {
                pbChinese3a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3a;
            }
        }

        private void pbChinese3b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b_on;
            }
            else
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b_on;
            }
        }

        private void pbChinese3b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese3b;
            }
            else
            {
                pbChinese3b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue3b;
            }
        }

        private void pbChinese4a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a_on;
            }
            else
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a_on;
            }
        }

        private void pbChinese4a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4a;
            }
            else
            {
                pbChinese4a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4a;
            }
        }

        private void pbChinese4b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b_on;
            }
            else
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b_on;
            }
        }

        private void pbChinese4b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese4b;
            }
            else
            {
                pbChinese4b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue4b;
            }
        }

        private void pbChinese5a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a_on;
            }
            else
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a_on;
            }
        }

        private void pbChinese5a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5a;
            }
            else
            {
                pbChinese5a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5a;
            }
        }

        private void pbChinese5b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b_on;
            }
            else
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b_on;
            }
        }

        private void pbChinese5b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese5b;
            }
            else
            {
                pbChinese5b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue5b;
            }
        }

        private void pbChinese6a_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a_on;
            }
            else
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a_on;
            }
        }

        private void pbChinese6a_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6a;
            }
            else
            {
                pbChinese6a.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6a;
            }
        }

        /// <summary>
        /// The last hover pair. pbChinese6b is the 346 by 108 tile, and it is one of the six tiles
        /// that panelContent_SizeChanged moves.
        /// </summary>
        private void pbChinese6b_MouseEnter(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b_on;
            }
            else
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b_on;
            }
        }

        private void pbChinese6b_MouseLeave(object sender, EventArgs e)
        {
            if (SelTab == 1)
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbChinese6b;
            }
            else
            {
                pbChinese6b.BackgroundImage = global::ZalneRia.Properties.Resources.pbshuxue6b;
            }
        }

        #endregion

        #region chinese button click

        /// <summary>
        /// Every tile click handler has this shape. Only the left button is passed on, and the null
        /// check skips raising the event when no listener is attached, because invoking a null
        /// delegate throws NullReferenceException.
        /// </summary>
        private void pbChinese1a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    // The sender is the clicked tile, not this control, so listeners receive the
                    // PictureBox directly.
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese1b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese2a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese2b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese3a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese3b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese4a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese4b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese5a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese5b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        private void pbChinese6a_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// The last tile; it passes clicks on in the same way as pbChinese1a_MouseClick.
        /// </summary>
        private void pbChinese6b_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (pbChinese_Click != null)
                {
                    pbChinese_Click(sender, e);
                }
            }
        }

        #endregion

        private void panelContent_SizeChanged(object sender, EventArgs e)
        {
            // The test reads this control's Width, not the panel's. The panel is anchored on all
            // four sides, so it resizes with the control and this handler runs whenever the
            // control's width changes. The wide layout's rightmost tile ends at 1422 px, so it is
            // taken only where the control is that wide.
            if (Width >= 1422)
            {
                // The wide layout moves only tiles 4a through 6b; tiles 1a through 3b keep their
                // designer spots, whose right edge is at 718 (372 + 346), so this column starts 6
                // px past it at 724. The three 346 by 70 tiles stack at 0, 76 and 152, each 70
                // tall plus a 6 px gap, and end at 222, level with the bottom of the 108 px row at
                // 114.
                pbChinese4a.Location = new Point(724, 0);
                pbChinese4b.Location = new Point(724, 76);
                pbChinese5a.Location = new Point(724, 152);
                // 5b and 6a sit side by side at 1076 and 1252 (1076 + 170 + 6). 6b spans both of
                // them from 114, so the row at 228 is left empty.
                pbChinese5b.Location = new Point(1076, 0);
                pbChinese6a.Location = new Point(1252, 0);
                pbChinese6b.Location = new Point(1076, 114);
            }
            else
            {
                // Narrow layout repeats the designer positions, so a control narrower than
                // 1422 px looks the same as the designer. Rows start at 0, 114 and 228, each 108
                // px tall with a 6 px gap.
                pbChinese4a.Location = new Point(20, 228);
                // 4b and 5a stack under 4a in steps of 76 (70 tall plus the 6 px gap), at 228, 304
                // and 380, so 5a ends at 450, the panel's designer height.
                pbChinese4b.Location = new Point(20, 304);
                pbChinese5a.Location = new Point(20, 380);
                // 5b and 6a share the 228 row at 372 and 548, to the right of the 346 px column.
                // 6b takes the full 346 px width below them at 342.
                pbChinese5b.Location = new Point(372, 228);
                pbChinese6a.Location = new Point(548, 228);
                pbChinese6b.Location = new Point(372, 342);
            }
        }

        /// <summary>
        /// Restores the arrow when the pointer is over the panel's bare background between tiles,
        /// since each tile sets the Hand cursor on itself.
        /// </summary>
        private void panelContent_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }

        private void panelTop_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Arrow;
        }
    }
}
