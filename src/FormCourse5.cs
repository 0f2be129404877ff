/*
 * Shows a borderless, draggable window listing one course's exam papers and lets the user download
 * any of them under a suggested file name. The course id passed to the constructor is stored once.
 * On Load it chooses the banner image, and BindTab enables the rows that course offers on the
 * selected edition tab. Clicking a tab sets SelTab and reruns BindTab, while hover handlers swap
 * images and label colours. Each row's click handlers use SelTab and the course id to build a
 * server address under folder 01 or 02 and a local name from GetCourseName, then pass both to
 * SaveFile.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalneRia
{
    public partial class FormCourse5 : Form
    {

        /// <summary>
        /// Paper picker for one course. courseID chooses which rows of the fixed list are enabled
        /// on each edition tab: units 01–09 in A/B, then mid-term and final in A–C. It also forms
        /// the server folder for every download. The ids handled are s2201a to s2206b (数学) and
        /// s1201a to s1206b (语文).
        /// </summary>
        private string courseID = "";
        public FormCourse5(string _courseID)
        {
            // Creates, lays out and wires every control. It must run before anything touches the
            // rows, the tabs or the save dialog.
            InitializeComponent();
            // The id is only read later, by Load, BindTab, GetCourseName and the download
            // handlers, so storing it after InitializeComponent is enough. It must not be null:
            // GetCourseName calls StartsWith on any id it does not list.
            courseID = _courseID;
        }
        /// <summary>
        /// Recomputes the tab images and the enabled state of all 24 rows from SelTab and courseID
        /// alone, so repeated calls give the same result. It runs on Load and after each left click
        /// on a tab.
        /// </summary>
        private void BindTab()
        {

            // Both tab images are first set to their unselected look. The branch below then turns
            // exactly one back on, so the strip never shows two selected tabs.
            pbSelTab1.BackgroundImage = ZalneRia.Properties.Resources.shuxuev1;
            pbSelTab2.BackgroundImage = ZalneRia.Properties.Resources.shuxuev2;

            // Every label and picture pair is re-enabled before the per-course cuts because both
            // tabs reuse the same 24 rows. Without this reset, a row disabled for one tab would
            // stay disabled after switching to the other.
            lbld1a.Enabled = true; pbd1a.Enabled = true;
            lbld1b.Enabled = true; pbd1b.Enabled = true;
            lbld2a.Enabled = true; pbd2a.Enabled = true;
            lbld2b.Enabled = true; pbd2b.Enabled = true;
            lbld3a.Enabled = true; pbd3a.Enabled = true;
            lbld3b.Enabled = true; pbd3b.Enabled = true;
            lbld4a.Enabled = true; pbd4a.Enabled = true;
            lbld4b.Enabled = true; pbd4b.Enabled = true;
            lbld5a.Enabled = true; pbd5a.Enabled = true;
            lbld5b.Enabled = true; pbd5b.Enabled = true;
            lbld6a.Enabled = true; pbd6a.Enabled = true;
            lbld6b.Enabled = true; pbd6b.Enabled = true;
            lbld7a.Enabled = true; pbd7a.Enabled = true;
            lbld7b.Enabled = true; pbd7b.Enabled = true;
            lbld8a.Enabled = true; pbd8a.Enabled = true;
            lbld8b.Enabled = true; pbd8b.Enabled = true;
            lbld9a.Enabled = true; pbd9a.Enabled = true;
            lbld9b.Enabled = true; pbd9b.Enabled = true;
            lblqza.Enabled = true; pbqza.Enabled = true;
            lblqzb.Enabled = true; pbqzb.Enabled = true;
            lblqzc.Enabled = true; pbqzc.Enabled = true;
            lblqma.Enabled = true; pbqma.Enabled = true;
            lblqmb.Enabled = true; pbqmb.Enabled = true;
            lblqmc.Enabled = true; pbqmc.Enabled = true;

            // SelTab 1 is the first edition tab. Any other value falls to the else branch and is
            // treated as the second.
            if (SelTab == 1)
            {

                // Only the active tab gets its _on image. The tabs' MouseLeave handlers check
                // SelTab so hovering does not undo this.
                pbSelTab1.BackgroundImage = ZalneRia.Properties.Resources.shuxuev1_on;
                // Each branch disables only the rows this course lacks on this tab, then returns,
                // so at most one branch runs. An id that matches none leaves all 24 rows enabled.
                // Example: s2201a keeps units 01 to 04 plus the A and B mid-term and final papers,
                // 12 rows in all.
                if (courseID == "s2201a")
                {
                    lbld5a.Enabled = false; pbd5a.Enabled = false;
                    lbld5b.Enabled = false; pbd5b.Enabled = false;
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }

                // s2201b keeps units 01 to 05 and the A and B mid-term and final papers.
                if (courseID == "s2201b")
                {
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2202a loses units 08 and 09 and both C papers on this tab.
                if (courseID == "s2202a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2202b loses only unit 09 and the C papers, keeping units 01 to 08.
                if (courseID == "s2202b")
                {
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2203a is the one course with all nine units on tab 1. Only the mid-term C and
                // final C rows are disabled.
                if (courseID == "s2203a")
                {
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2203b keeps units 01 to 06.
                if (courseID == "s2203b")
                {
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2204a keeps units 01 to 07.
                if (courseID == "s2204a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2204b keeps units 01 to 06, the same cut as s2203b.
                if (courseID == "s2204b")
                {
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2205a keeps units 01 to 07.
                if (courseID == "s2205a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2205b keeps units 01 to 05.
                if (courseID == "s2205b")
                {
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2206a keeps units 01 to 07.
                if (courseID == "s2206a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2206b is the only tab 1 branch that also disables final A and B. It keeps units
                // 01 to 05 and mid-term A and B only.
                if (courseID == "s2206b")
                {
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqma.Enabled = false; pbqma.Enabled = false;
                    lblqmb.Enabled = false; pbqmb.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
            }
            else
            {
                // Second edition tab. The per-course cuts differ from tab 1: s2203a keeps all nine
                // units there but loses unit 09 here, and s2202a gains units 08 and 09 here.
                pbSelTab2.BackgroundImage = ZalneRia.Properties.Resources.shuxuev2_on;

                // s2201a keeps only units 01 to 03 on this tab, plus mid-term and final A and B.
                if (courseID == "s2201a")
                {
                    lbld4a.Enabled = false; pbd4a.Enabled = false;
                    lbld4b.Enabled = false; pbd4b.Enabled = false;
                    lbld5a.Enabled = false; pbd5a.Enabled = false;
                    lbld5b.Enabled = false; pbd5b.Enabled = false;
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }

                // s2201b keeps units 01 to 06 here, one more than on tab 1.
                if (courseID == "s2201b")
                {
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2202a is the one course with all nine units on tab 2. Only the C papers are
                // disabled.
                if (courseID == "s2202a")
                {
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2202b keeps units 01 to 08, the same as on tab 1.
                if (courseID == "s2202b")
                {
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2203a keeps units 01 to 08.
                if (courseID == "s2203a")
                {
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2203b keeps units 01 to 07.
                if (courseID == "s2203b")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2204a keeps units 01 to 07, the same as on tab 1.
                if (courseID == "s2204a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2204b keeps units 01 to 06, the same as on tab 1.
                if (courseID == "s2204b")
                {
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2205a keeps units 01 to 06.
                if (courseID == "s2205a")
                {
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2205b keeps units 01 to 08, three more than on tab 1.
                if (courseID == "s2205b")
                {
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2206a keeps units 01 to 07.
                if (courseID == "s2206a")
                {
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
                // s2206b keeps units 01 to 04 and mid-term A and B. As on tab 1, every final paper
                // is disabled.
                if (courseID == "s2206b")
                {
                    lbld5a.Enabled = false; pbd5a.Enabled = false;
                    lbld5b.Enabled = false; pbd5b.Enabled = false;
                    lbld6a.Enabled = false; pbd6a.Enabled = false;
                    lbld6b.Enabled = false; pbd6b.Enabled = false;
                    lbld7a.Enabled = false; pbd7a.Enabled = false;
                    lbld7b.Enabled = false; pbd7b.Enabled = false;
                    lbld8a.Enabled = false; pbd8a.Enabled = false;
                    lbld8b.Enabled = false; pbd8b.Enabled = false;
                    lbld9a.Enabled = false; pbd9a.Enabled = false;
                    lbld9b.Enabled = false; pbd9b.Enabled = false;
                    lblqzc.Enabled = false; pbqzc.Enabled = false;
                    lblqma.Enabled = false; pbqma.Enabled = false;
                    lblqmb.Enabled = false; pbqmb.Enabled = false;
                    lblqmc.Enabled = false; pbqmc.Enabled = false;
                    return;
                }
            }
        }
        private void FormCourse5_Load(object sender, EventArgs e)
        {
            // Offsets the window 140 pixels left and 30 down from wherever it stands when Load
            // runs.
            this.Location = new Point(this.Left - 140, this.Top + 30);
            // The banner image comes from PlatformDataBLL, keyed by the raw course id.
            pbCourseName.BackgroundImage = PlatformDataBLL.GetImageByName(courseID);
            // Binds the rows for the default tab, SelTab 1, before the window is first shown.
            BindTab();
        }
        /// <summary>
        /// Grab point in client coordinates, captured on a left MouseDown. MouseMove and MouseUp
        /// measure drag distance from it. It is (0,0) until the first left press.
        /// </summary>
        private Point p;
        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            // Hover image for the close button. MouseLeave puts back fExit, the image the designer
            // assigns.
            pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExitEnter;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = ZalneRia.Properties.Resources.fExit;
        }

        private void pbExit_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button closes the window. Right and middle clicks on the image are
            // ignored.
            if (e.Button == MouseButtons.Left)
                Close();
        }

        private void FormCourse5_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press records the grab point. Other buttons leave p as it was.
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        private void FormCourse5_MouseMove(object sender, MouseEventArgs e)
        {
            // The form follows the pointer only while the left button is held.
            if (e.Button == MouseButtons.Left)
            {
                // Moving the form carries the grab point along, so each event applies only new
                // motion. Example: grabbed at (10,10) and the pointer is reported at (15,12). The
                // form shifts 5 right and 2 down, and the pointer is back at (10,10) relative to
                // it.
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        private void FormCourse5_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The release applies any last offset MouseMove has not seen. If the pointer has
                // not moved since the last move event, the offset is zero and nothing changes.
                this.Left += e.X - p.X;
                this.Top += e.Y - p.Y;
            }
        }

        private void Label_MouseEnter(object sender, EventArgs e)
        {
            // The cast relies on this handler being wired only to labels, as the designer does for
            // all 24 row labels. Any other sender would throw InvalidCastException.
            Label lbl = (Label)sender;
            // Hover highlight colour. MouseLeave restores 85,85,85, the grey the designer gives
            // every row label, so the two values must change together.
            lbl.ForeColor = Color.FromArgb(244, 117, 23);
        }

        private void Label_MouseLeave(object sender, EventArgs e)
        {
            Label lbl = (Label)sender;
            lbl.ForeColor = Color.FromArgb(85, 85, 85);
        }

        private void PictureBox_MouseEnter(object sender, EventArgs e)
        {
            // Shared by all 24 download picture boxes. It shows the highlighted download image
            // while the pointer is over one.
            PictureBox pb = (PictureBox)sender;
            pb.BackgroundImage = ZalneRia.Properties.Resources.download_on_1;
        }

        private void PictureBox_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            // Restores the image the designer assigns, so the row looks as it did before the
            // hover.
            pb.BackgroundImage = ZalneRia.Properties.Resources.download;
        }

        private void pbSelTab1_MouseEnter(object sender, EventArgs e)
        {
            // Entering shows the selected look even on the inactive tab. MouseLeave then picks the
            // right image from SelTab.
            pbSelTab1.BackgroundImage = ZalneRia.Properties.Resources.shuxuev1_on;
        }

        private void pbSelTab1_MouseLeave(object sender, EventArgs e)
        {
            // The active tab keeps its selected image after the pointer leaves, so hovering over
            // it never makes it look unselected.
            if (SelTab == 1)
            {
                pbSelTab1.BackgroundImage = ZalneRia.Properties.Resources.shuxuev1_on;
                return;
            }
            pbSelTab1.BackgroundImage = ZalneRia.Properties.Resources.shuxuev1;
        }
        private void pbSelTab2_MouseEnter(object sender, EventArgs e)
        {
            // Same hover rule as the first tab: the selected image shows while the pointer is over
            // it.
            pbSelTab2.BackgroundImage = ZalneRia.Properties.Resources.shuxuev2_on;
        }

        private void pbSelTab2_MouseLeave(object sender, EventArgs e)
        {
            // Tab 2 keeps its selected image only when it is the active tab.
            if (SelTab == 2)
            {
                pbSelTab2.BackgroundImage = ZalneRia.Properties.Resources.shuxuev2_on;
                return;
            }
            pbSelTab2.BackgroundImage = ZalneRia.Properties.Resources.shuxuev2;
        }

        /// <summary>
        /// Only a left click switches tabs. BindTab then redraws both tab images and recomputes the
        /// rows for the same course.
        /// </summary>
        private void pbSelTab1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // SelTab must change before BindTab runs, because BindTab reads it to choose the
                // edition branch.
                SelTab = 1;
                BindTab();
            }
        }

        private void pbSelTab2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Setting 2 selects the second edition for both BindTab and every download
                // handler, which send any value other than 1 to folder 02.
                SelTab = 2;
                BindTab();
            }
        }
        /// <summary>
        /// Selected edition tab. It starts at 1, matching the designer's initial images where tab 1
        /// shows its selected look, and the click handlers only ever assign 1 or 2.
        /// </summary>
        private int SelTab = 1;

        /// <summary>
        /// Maps the course id to the start of the suggested file name: grade and term, followed by
        /// an underscore for the handlers to append edition and paper. The twelve 数学 ids are
        /// matched one by one. Ids starting with s12 are built from index 4 and 5, which needs at
        /// least six characters and a digit 1 to 6 at index 4, or the indexing throws. Example:
        /// s1203b gives '3' minus '1' = 2, picking 三, and 'b' selects 下册_, giving 语文三年级下册_.
        /// </summary>
        private String GetCourseName()
        {
            // Term letter b maps to 下册 and, in the block below, letter a maps to 上册. The grade
            // digit is the fourth character of the id.
            if (courseID == "s2201b") return "数学一年级下册_";
            if (courseID == "s2202b") return "数学二年级下册_";
            if (courseID == "s2203b") return "数学三年级下册_";
            if (courseID == "s2204b") return "数学四年级下册_";
            if (courseID == "s2205b") return "数学五年级下册_";
            if (courseID == "s2206b") return "数学六年级下册_";

            if (courseID == "s2201a") return "数学一年级上册_";
            if (courseID == "s2202a") return "数学二年级上册_";
            if (courseID == "s2203a") return "数学三年级上册_";
            if (courseID == "s2204a") return "数学四年级上册_";
            if (courseID == "s2205a") return "数学五年级上册_";
            if (courseID == "s2206a") return "数学六年级上册_";
            // 语文 ids s1201a..s1206b: the same grade digit and term letter.
            if (courseID.StartsWith("s12")) return "语文" + "一二三四五六"[courseID[4] - '1'] + "年级" + (courseID[5] == 'a' ? "上册_" : "下册_");

            // Any other id yields an empty prefix, so the suggestion starts directly with the
            // edition name.
            return "";
        }

        /// <summary>
        /// fileName is the download address and saveFile only the suggested local name. FileName is
        /// reset on every call, so a name left from an earlier download is replaced. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void SaveFile(string fileName, string saveFile)
        {
            try
            {
                sfdFile.FileName = saveFile;
                if (sfdFile.ShowDialog() == DialogResult.OK)
                {
                    // The address and the path the user confirmed go to FormSaveFile, shown
                    // modally, so this method returns only after that window closes.
                    FormSaveFile cfile = new FormSaveFile(fileName, sfdFile.FileName);
                    cfile.ShowDialog();
                }
            }
            catch
            {
                // Any exception thrown while showing either dialog lands here. It is reported to
                // the user as a message to try the download later; the exception itself is not
                // shown.
                FormMessage cMsg = new FormMessage("试卷正在更新,请稍候下载!", "确定", "", 1);
                cMsg.ShowDialog();
            }
        }

        /// <summary>
        /// Each paper has two handlers, one for the row's label and one for its picture box, and
        /// both build the same address and suggested name. Each handler is named after the control
        /// it serves: lbld6a_Click is unit 06 A and pbqmc_Click is final C. Changing one paper's
        /// path means editing both of its handlers.
        /// </summary>
        private void lbld1a_Click(object sender, EventArgs e)
        {
            // The prefix is looked up on every click. For s2201a it is 数学一年级上册_.
            string courseName = GetCourseName();
            // The same base address appears in every handler. The examples in the handlers below
            // write it as base.
            string downFile = "http://downloads.example/upload/";
            // SelTab 1 maps to folder 01 and the name 人教版. Any other value maps to folder 02 and
            // 北师大版.
            if (SelTab == 1)
            {
                // For s2201a this gives base + s2201a/01/单元测试01 A卷.doc. The server file name
                // carries no course or edition, because the folders hold both.
                downFile += courseID + "/01/单元测试01 A卷.doc";
                // The dialog suggests 数学一年级上册_人教版_单元测试01 A卷.doc here.
                SaveFile(downFile, courseName + "人教版_单元测试01 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试01 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试01 A卷.doc");
            }
        }

        /// <summary>
        /// Units 01 to 03 stay enabled for every course BindTab lists, on both tabs, so this row is
        /// always clickable for those ids.
        /// </summary>
        private void pbd1a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试01 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试01 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试01 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试01 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2201b on tab 2 builds base + s2201b/02/单元测试01 B卷.doc and suggests
        /// 数学一年级下册_北师大版_单元测试01 B卷.doc.
        /// </summary>
        private void lbld1b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试01 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试01 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试01 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试01 B卷.doc");
            }
        }

        /// <summary>
        /// Only the letter B distinguishes this paper from the A paper, in both the server name and
        /// the suggested name. The folder and prefix logic is identical.
        /// </summary>
        private void pbd1b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试01 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试01 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试01 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试01 B卷.doc");
            }
        }

        /// <summary>
        /// Unit numbers use two digits in both names, 02 here. The server file must match exactly,
        /// including the space before the paper letter.
        /// </summary>
        private void lbld2a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试02 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试02 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试02 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试02 A卷.doc");
            }
        }

        /// <summary>
        /// With a 语文 id such as s1202a on tab 1, the suggestion becomes 语文二年级上册_人教版_单元测试02 A卷.doc,
        /// since GetCourseName builds that prefix from the id's digit and letter.
        /// </summary>
        private void pbd2a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试02 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试02 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试02 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试02 A卷.doc");
            }
        }

        /// <summary>
        /// For an id GetCourseName does not know, the suggestion starts with the edition, for
        /// example 人教版_单元测试02 B卷.doc. The address still uses the raw id as its folder.
        /// </summary>
        private void lbld2b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试02 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试02 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试02 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试02 B卷.doc");
            }
        }

        /// <summary>
        /// SelTab is read at click time, so the folder always follows the tab currently shown.
        /// </summary>
        private void pbd2b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试02 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试02 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试02 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试02 B卷.doc");
            }
        }

        /// <summary>
        /// Example: s2205a on tab 1 gives base + s2205a/01/单元测试03 A卷.doc and the suggestion
        /// 数学五年级上册_人教版_单元测试03 A卷.doc.
        /// </summary>
        private void lbld3a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试03 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试03 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试03 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试03 A卷.doc");
            }
        }

        /// <summary>
        /// Unit 03 is the last unit BindTab never disables for a listed course. From unit 04
        /// onward, some courses lose the row.
        /// </summary>
        private void pbd3a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试03 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试03 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试03 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试03 A卷.doc");
            }
        }

        /// <summary>
        /// The handler does no availability check of its own. Which papers can be clicked is
        /// decided only by BindTab enabling or disabling the row.
        /// </summary>
        private void lbld3b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试03 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试03 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试03 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试03 B卷.doc");
            }
        }

        /// <summary>
        /// Example on tab 2 with s2206a: base + s2206a/02/单元测试03 B卷.doc, suggested as
        /// 数学六年级上册_北师大版_单元测试03 B卷.doc.
        /// </summary>
        private void pbd3b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试03 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试03 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试03 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试03 B卷.doc");
            }
        }

        /// <summary>
        /// Unit 04 is disabled only for s2201a on tab 2. On tab 1 that course still reaches this
        /// handler with folder 01.
        /// </summary>
        private void lbld4a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试04 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试04 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试04 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试04 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2204b on tab 1 builds base + s2204b/01/单元测试04 A卷.doc and suggests
        /// 数学四年级下册_人教版_单元测试04 A卷.doc.
        /// </summary>
        private void pbd4a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试04 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试04 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试04 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试04 A卷.doc");
            }
        }

        /// <summary>
        /// Shares its availability with unit 04 A, because BindTab always switches a unit's A and B
        /// rows together.
        /// </summary>
        private void lbld4b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试04 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试04 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试04 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试04 B卷.doc");
            }
        }

        /// <summary>
        /// The suggested name only pre-fills the save dialog. The user can change it, and
        /// FormSaveFile receives the path they confirm.
        /// </summary>
        private void pbd4b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试04 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试04 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试04 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试04 B卷.doc");
            }
        }

        /// <summary>
        /// Unit 05 is disabled for s2201a on tab 1 and for s2206b on tab 2. Every other listed
        /// course keeps it on both tabs.
        /// </summary>
        private void lbld5a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试05 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试05 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试05 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试05 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2206b on tab 1 still has unit 05, giving base + s2206b/01/单元测试05 A卷.doc and
        /// 数学六年级下册_人教版_单元测试05 A卷.doc.
        /// </summary>
        private void pbd5a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试05 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试05 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试05 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试05 A卷.doc");
            }
        }

        /// <summary>
        /// For s2201b on tab 1, unit 05 is the highest unit left enabled, so this is the last unit
        /// paper that course can fetch there.
        /// </summary>
        private void lbld5b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试05 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试05 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试05 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试05 B卷.doc");
            }
        }

        /// <summary>
        /// Example on tab 2 with s2205b: base + s2205b/02/单元测试05 B卷.doc, suggested as
        /// 数学五年级下册_北师大版_单元测试05 B卷.doc.
        /// </summary>
        private void pbd5b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试05 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试05 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试05 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试05 B卷.doc");
            }
        }

        /// <summary>
        /// Tab 1 disables unit 06 for s2201a, s2201b, s2205b and s2206b. Tab 2 disables it only for
        /// s2201a and s2206b, so s2201b and s2205b can fetch it from folder 02 only.
        /// </summary>
        private void lbld6a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试06 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试06 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试06 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试06 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2201b on tab 2 builds base + s2201b/02/单元测试06 A卷.doc and suggests
        /// 数学一年级下册_北师大版_单元测试06 A卷.doc.
        /// </summary>
        private void pbd6a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试06 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试06 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试06 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试06 A卷.doc");
            }
        }

        /// <summary>
        /// The edition word after the course prefix and the folder are chosen by the same SelTab
        /// test, so 人教版 always pairs with 01 and 北师大版 with 02.
        /// </summary>
        private void lbld6b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试06 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试06 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试06 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试06 B卷.doc");
            }
        }

        /// <summary>
        /// For s2203a on tab 1 every unit is enabled, so this row resolves to base +
        /// s2203a/01/单元测试06 B卷.doc with the suggestion 数学三年级上册_人教版_单元测试06 B卷.doc.
        /// </summary>
        private void pbd6b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试06 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试06 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试06 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试06 B卷.doc");
            }
        }

        /// <summary>
        /// Unit 07 stays enabled on tab 1 for s2202a, s2202b, s2203a, s2204a, s2205a and s2206a. On
        /// tab 2 it stays enabled for s2202a, s2202b, s2203a, s2203b, s2204a, s2205b and s2206a.
        /// </summary>
        private void lbld7a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试07 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试07 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试07 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试07 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2203b on tab 2, where unit 07 is enabled but 08 is not, gives base +
        /// s2203b/02/单元测试07 A卷.doc.
        /// </summary>
        private void pbd7a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试07 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试07 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试07 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试07 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2202a on tab 1 gives base + s2202a/01/单元测试07 B卷.doc and 数学二年级上册_人教版_单元测试07
        /// B卷.doc. Unit 07 is the highest unit that course has on tab 1.
        /// </summary>
        private void lbld7b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试07 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试07 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试07 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试07 B卷.doc");
            }
        }

        /// <summary>
        /// A 语文 id matches none of BindTab's branches, so every row stays enabled for it, this one
        /// included. The address is built the same way under that id's folder.
        /// </summary>
        private void pbd7b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试07 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试07 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试07 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试07 B卷.doc");
            }
        }

        /// <summary>
        /// Tab 1 keeps unit 08 only for s2202b and s2203a. Tab 2 keeps it for s2202a, s2202b,
        /// s2203a and s2205b.
        /// </summary>
        private void lbld8a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试08 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试08 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试08 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试08 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2205b on tab 2 gives base + s2205b/02/单元测试08 A卷.doc and suggests
        /// 数学五年级下册_北师大版_单元测试08 A卷.doc.
        /// </summary>
        private void pbd8a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试08 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试08 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试08 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试08 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2202b on tab 1 gives base + s2202b/01/单元测试08 B卷.doc. That course loses only
        /// unit 09 and the C papers, on both tabs.
        /// </summary>
        private void lbld8b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试08 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试08 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试08 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试08 B卷.doc");
            }
        }

        /// <summary>
        /// The paper name is appended after the folder segment as written, without escaping, so the
        /// spaces and Chinese characters reach FormSaveFile unchanged.
        /// </summary>
        private void pbd8b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试08 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试08 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试08 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试08 B卷.doc");
            }
        }

        /// <summary>
        /// Unit 09 is the rarest unit among the listed courses: tab 1 enables it only for s2203a,
        /// and tab 2 only for s2202a.
        /// </summary>
        private void lbld9a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试09 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试09 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试09 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试09 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2203a on tab 1 gives base + s2203a/01/单元测试09 A卷.doc and suggests
        /// 数学三年级上册_人教版_单元测试09 A卷.doc.
        /// </summary>
        private void pbd9a_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试09 A卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试09 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试09 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试09 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2202a on tab 2 gives base + s2202a/02/单元测试09 B卷.doc and 数学二年级上册_北师大版_单元测试09
        /// B卷.doc.
        /// </summary>
        private void lbld9b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试09 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试09 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试09 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试09 B卷.doc");
            }
        }

        /// <summary>
        /// The mid-term and final handlers after this one use paper names without a number. Their
        /// server names use 测试 while the row labels read 试卷, so label text can change without
        /// touching these addresses.
        /// </summary>
        private void pbd9b_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/单元测试09 B卷.doc";
                SaveFile(downFile, courseName + "人教版_单元测试09 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/单元测试09 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_单元测试09 B卷.doc");
            }
        }

        /// <summary>
        /// Mid-term A and B stay enabled for every listed course on both tabs, so these rows are
        /// always clickable for those ids.
        /// </summary>
        private void lblqza_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 A卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2204a on tab 2 gives base + s2204a/02/期中测试 A卷.doc and suggests
        /// 数学四年级上册_北师大版_期中测试 A卷.doc.
        /// </summary>
        private void pbqza_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 A卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2201a on tab 1 gives base + s2201a/01/期中测试 B卷.doc and 数学一年级上册_人教版_期中测试 B卷.doc.
        /// </summary>
        private void lblqzb_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 B卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 B卷.doc");
            }
        }

        /// <summary>
        /// Mid-term papers sit in the same edition folder as the unit papers. Only the file name
        /// differs.
        /// </summary>
        private void pbqzb_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 B卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 B卷.doc");
            }
        }

        /// <summary>
        /// Every listed course has mid-term C disabled on both tabs, so only an id BindTab does not
        /// list leaves this row enabled.
        /// </summary>
        private void lblqzc_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 C卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 C卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 C卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 C卷.doc");
            }
        }

        /// <summary>
        /// Example for such an id, s1201a on tab 1: base + s1201a/01/期中测试 C卷.doc, suggested as
        /// 语文一年级上册_人教版_期中测试 C卷.doc.
        /// </summary>
        private void pbqzc_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期中测试 C卷.doc";
                SaveFile(downFile, courseName + "人教版_期中测试 C卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期中测试 C卷.doc";
                SaveFile(downFile, courseName + "北师大版_期中测试 C卷.doc");
            }
        }

        /// <summary>
        /// Final A is disabled only for s2206b, on both tabs. Every other listed course can
        /// download it.
        /// </summary>
        private void lblqma_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 A卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 A卷.doc");
            }
        }

        /// <summary>
        /// Example: s2206a on tab 1 gives base + s2206a/01/期末测试 A卷.doc and 数学六年级上册_人教版_期末测试 A卷.doc.
        /// </summary>
        private void pbqma_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 A卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 A卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 A卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 A卷.doc");
            }
        }

        /// <summary>
        /// Shares final A's availability, because BindTab turns the final A and B rows off
        /// together, and only for s2206b.
        /// </summary>
        private void lblqmb_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 B卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 B卷.doc");
            }
        }

        /// <summary>
        /// Example: s2203b on tab 2 gives base + s2203b/02/期末测试 B卷.doc and suggests
        /// 数学三年级下册_北师大版_期末测试 B卷.doc.
        /// </summary>
        private void pbqmb_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 B卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 B卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 B卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 B卷.doc");
            }
        }

        /// <summary>
        /// Like mid-term C, final C is disabled for every listed course on both tabs, so the row is
        /// reachable only for ids outside BindTab's list.
        /// </summary>
        private void lblqmc_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 C卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 C卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 C卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 C卷.doc");
            }
        }

        /// <summary>
        /// Example: s1206b on tab 2 gives base + s1206b/02/期末测试 C卷.doc and suggests
        /// 语文六年级下册_北师大版_期末测试 C卷.doc, since index 4 is '6', picking 六.
        /// </summary>
        private void pbqmc_Click(object sender, EventArgs e)
        {
            string courseName = GetCourseName();
            string downFile = "http://downloads.example/upload/";
            if (SelTab == 1)
            {
                downFile += courseID + "/01/期末测试 C卷.doc";
                SaveFile(downFile, courseName + "人教版_期末测试 C卷.doc");
            }
            else
            {
                downFile += courseID + "/02/期末测试 C卷.doc";
                SaveFile(downFile, courseName + "北师大版_期末测试 C卷.doc");
            }
        }

    }
}
