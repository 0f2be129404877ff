/*
 * Shows help in four tabs drawn as picture boxes, above an embedded WebBrowser that loads the
 * local files 1.html to 4.html from the playHelp folder under the startup path. The selected tab
 * number is held in the static SelectTab, so every instance shares it, and each constructor
 * overwrites it. On Load, and after a left click on a tab that is not already selected,
 * BindHelpContent resets the tab images, highlights one tab and navigates the browser. Hover shows
 * the highlighted image, and on leave only the selected tab keeps it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class UserHelpControl : UserControl
    {
        /// <summary>
        /// Values 1 to 4 pick a tab. BindHelpContent shows tab 1's page and image for any other
        /// value but leaves SelectTab as it is. With 0, for example, leaving pbOperating swaps it
        /// back to the plain image even though its page is the one showing.
        /// </summary>
        public static int SelectTab = 1;

        /// <summary>
        /// type is stored before Load fires, so it decides the first page shown.
        /// </summary>
        public UserHelpControl(int width, int height, int type)
        {
            this.InitializeComponent();
            base.Size = new Size(width, height);
            UserHelpControl.SelectTab = type;
        }

        /// <summary>
        /// If either dimension is 0, nothing is bound: the tabs keep their designer images
        /// (pbOperating's is already the highlighted one) and no page loads until a tab is clicked.
        /// </summary>
        private void UserHelpControl_Load(object sender, EventArgs e)
        {
            if (base.Width != 0 && base.Height != 0)
            {
                this.BindHelpContent();
            }
        }

        private void SetPlay()
        {
        }

        /// <summary>
        /// Draws a one-pixel solid grey border, RGB 136,136,136, on all four sides of the panel's
        /// client area each time the panel paints.
        /// </summary>
        private void panelFormHelp_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.panelFormHelp.ClientRectangle, Color.FromArgb(136, 136, 136), 1, ButtonBorderStyle.Solid, Color.FromArgb(136, 136, 136), 1, ButtonBorderStyle.Solid, Color.FromArgb(136, 136, 136), 1, ButtonBorderStyle.Solid, Color.FromArgb(136, 136, 136), 1, ButtonBorderStyle.Solid);
        }

        private void panelTitle_MouseEnter(object sender, EventArgs e)
        {
            base.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Enter highlights the tab whether or not it is selected.
        /// </summary>
        private void pbOperating_MouseEnter(object sender, EventArgs e)
        {
            this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperatingEnter");
        }

        /// <summary>
        /// Leave keeps the highlight only while tab 1 is selected. The handlers for tabs 2, 3 and 4
        /// below follow the same rule with their own numbers.
        /// </summary>
        private void pbOperating_MouseLeave(object sender, EventArgs e)
        {
            if (UserHelpControl.SelectTab == 1)
            {
                this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperatingEnter");
                return;
            }
            this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperating");
        }

        private void pbSystemMake_MouseEnter(object sender, EventArgs e)
        {
            this.pbSystemMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbSystemMakeEnter");
        }

        private void pbSystemMake_MouseLeave(object sender, EventArgs e)
        {
            if (UserHelpControl.SelectTab == 2)
            {
                this.pbSystemMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbSystemMakeEnter");
                return;
            }
            this.pbSystemMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbSystemMake");
        }

        private void pbCourseMake_MouseEnter(object sender, EventArgs e)
        {
            this.pbCourseMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbCourseMakeEnter");
        }

        private void pbCourseMake_MouseLeave(object sender, EventArgs e)
        {
            if (UserHelpControl.SelectTab == 3)
            {
                this.pbCourseMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbCourseMakeEnter");
                return;
            }
            this.pbCourseMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbCourseMake");
        }

        private void pbQuestion_MouseEnter(object sender, EventArgs e)
        {
            this.pbQuestion.BackgroundImage = PlatformDataBLL.GetImageByName("pbQuestionEnter");
        }

        private void pbQuestion_MouseLeave(object sender, EventArgs e)
        {
            if (UserHelpControl.SelectTab == 4)
            {
                this.pbQuestion.BackgroundImage = PlatformDataBLL.GetImageByName("pbQuestionEnter");
                return;
            }
            this.pbQuestion.BackgroundImage = PlatformDataBLL.GetImageByName("pbQuestion");
        }

        /// <summary>
        /// All four tabs go back to their plain images first, so the previously selected tab loses
        /// its highlight before exactly one tab is highlighted below. Scroll bars are switched on
        /// here and off again only for tab 1: moving from tab 1 to tab 2 turns them back on.
        /// </summary>
        private void BindHelpContent()
        {
            this.wbHelp.ScrollBarsEnabled = true;
            this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperating");
            this.pbSystemMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbSystemMake");
            this.pbCourseMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbCourseMake");
            this.pbQuestion.BackgroundImage = PlatformDataBLL.GetImageByName("pbQuestion");
            if (UserHelpControl.SelectTab == 1)
            {
                this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperatingEnter");
                this.wbHelp.ScrollBarsEnabled = false;
                // The path is built by plain concatenation with Windows separators. For example, a
                // startup path of C:\App gives C:\App\playHelp\1.html.
                this.wbHelp.Navigate(Application.StartupPath + "\\playHelp\\1.html");
                return;
            }
            if (UserHelpControl.SelectTab == 2)
            {
                this.pbSystemMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbSystemMakeEnter");
                this.wbHelp.Navigate(Application.StartupPath + "\\playHelp\\2.html");
                return;
            }
            if (UserHelpControl.SelectTab == 3)
            {
                this.pbCourseMake.BackgroundImage = PlatformDataBLL.GetImageByName("pbCourseMakeEnter");
                this.wbHelp.Navigate(Application.StartupPath + "\\playHelp\\3.html");
                return;
            }
            if (UserHelpControl.SelectTab == 4)
            {
                this.pbQuestion.BackgroundImage = PlatformDataBLL.GetImageByName("pbQuestionEnter");
                this.wbHelp.Navigate(Application.StartupPath + "\\playHelp\\4.html");
                return;
            }
            // Any SelectTab outside 1 to 4 ends here and shows tab 1's content, with scroll bars
            // left on.
            this.pbOperating.BackgroundImage = PlatformDataBLL.GetImageByName("pbOperatingEnter");
            this.wbHelp.Navigate(Application.StartupPath + "\\playHelp\\1.html");
        }

        /// <summary>
        /// Only a left click on a tab that is not already selected changes SelectTab and rebinds,
        /// so clicking the current tab again does not reload its page. The other three click
        /// handlers use the same guard.
        /// </summary>
        private void pbOperating_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && UserHelpControl.SelectTab != 1)
            {
                UserHelpControl.SelectTab = 1;
                this.BindHelpContent();
            }
        }

        private void pbSystemMake_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && UserHelpControl.SelectTab != 2)
            {
                UserHelpControl.SelectTab = 2;
                this.BindHelpContent();
            }
        }

        private void pbCourseMake_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && UserHelpControl.SelectTab != 3)
            {
                UserHelpControl.SelectTab = 3;
                this.BindHelpContent();
            }
        }

        private void pbQuestion_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && UserHelpControl.SelectTab != 4)
            {
                UserHelpControl.SelectTab = 4;
                this.BindHelpContent();
            }
        }

    }
}
