/*
 * Shows twelve picture tiles that each open a lesson dialog, drawing both pictures and lesson
 * codes from one of two sets chosen by the number passed to the constructor. The constructor
 * builds the tiles and stores that number, and the Load handler then paints every tile from the
 * chosen set. Each tile has three handlers: entering swaps in a highlighted "_on" picture, leaving
 * restores the plain one, and a left click opens a modal FormCourse5 with a lesson code. Every
 * handler tests SelTab again on its own, so pictures and codes agree only because nothing in this
 * class changes SelTab after construction.
 */
#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Forms;

#endregion

namespace ZalneRia
{
	public partial class UserChineseControl : UserControl
	{
		/// <summary>
		/// Only the value 1 is tested anywhere in this class. Every other value, including 0 or
		/// negatives, selects the pbshuxue pictures and the s22 lessons.
		/// </summary>
		int SelTab = 1;

		/// <summary>
		/// The argument fixes the set for the whole life of this instance, because nothing else in
		/// this class assigns SelTab. To show the other set, create a new control.
		/// </summary>
		public UserChineseControl(int _SelTab)
		{
			InitializeComponent();
			// Storing the value after InitializeComponent is early enough. InitializeComponent
			// only wires the Load and mouse handlers without raising them, and Load fires later,
			// before the control is first shown.
			SelTab = _SelTab;
		}
		/// <summary>
		/// Replaces all twelve background images at once. When SelTab is 1 it reassigns the same
		/// pictures the designer already set, so only other values change what appears. Positions
		/// and sizes stay as the designer set them (346x108, 170x108 or 346x70 pixels), and only
		/// the pictures change.
		/// </summary>
		void UserChineseControl_Load(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a;
				pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b;
				pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a;
				pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b;
				pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a;
				pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b;
				pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a;
				pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b;
				pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a;
				pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b;
				pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a;
				pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b;
			}
			else
			{
				// These names mirror the branch above, with pbshuxue in place of pbChinese. The
				// hover handlers use the same pairing, so a tile given the wrong picture here
				// would also show the wrong highlight.
				pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a;
				pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b;
				pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a;
				pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b;
				pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a;
				pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b;
				pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a;
				pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b;
				pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a;
				pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b;
				pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a;
				pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b;
			}
		}

		/// <summary>
		/// Handlers for tile 1a, repeated for all twelve tiles. Enter shows the "_on" picture from
		/// the set SelTab selects. Leave puts back exactly the picture Load assigned. Both must
		/// branch on SelTab the same way Load does, or moving the pointer off a tile would leave it
		/// showing a picture from the other set.
		/// </summary>
		void pbChinese1a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a_on;
			}
			else
			{
				pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a_on;
			}
		}

		/// <summary>
		/// Restores the plain picture rather than remembering the previous one. This works because
		/// Load and Leave choose the same resource for a given SelTab.
		/// </summary>
		void pbChinese1a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese1a.BackgroundImage = Properties.Resources.pbChinese1a;
			}
			else
			{
				pbChinese1a.BackgroundImage = Properties.Resources.pbshuxue1a;
			}
		}

		void pbChinese1b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b_on;
			}
			else
			{
				pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b_on;
			}
		}

		void pbChinese1b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese1b.BackgroundImage = Properties.Resources.pbChinese1b;
			}
			else
			{
				pbChinese1b.BackgroundImage = Properties.Resources.pbshuxue1b;
			}
		}

		void pbChinese2a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a_on;
			}
			else
			{
				pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a_on;
			}
		}

		void pbChinese2a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese2a.BackgroundImage = Properties.Resources.pbChinese2a;
			}
			else
			{
				pbChinese2a.BackgroundImage = Properties.Resources.pbshuxue2a;
			}
		}

		void pbChinese2b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b_on;
			}
			else
			{
				pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b_on;
			}
		}

		void pbChinese2b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese2b.BackgroundImage = Properties.Resources.pbChinese2b;
			}
			else
			{
				pbChinese2b.BackgroundImage = Properties.Resources.pbshuxue2b;
			}
		}

		void pbChinese3a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a_on;
			}
			else
			{
				pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a_on;
			}
		}

		void pbChinese3a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese3a.BackgroundImage = Properties.Resources.pbChinese3a;
			}
			else
			{
				pbChinese3a.BackgroundImage = Properties.Resources.pbshuxue3a;
			}
		}

		/// <summary>
		/// Tile 3b is one of the wide 346x108 tiles, but its hover pair works exactly like the
		/// narrow ones. Only the resource names differ.
		/// </summary>
		void pbChinese3b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b_on;
			}
			else
			{
				pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b_on;
			}
		}

		void pbChinese3b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese3b.BackgroundImage = Properties.Resources.pbChinese3b;
			}
			else
			{
				pbChinese3b.BackgroundImage = Properties.Resources.pbshuxue3b;
			}
		}

		void pbChinese4a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a_on;
			}
			else
			{
				pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a_on;
			}
		}

		void pbChinese4a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese4a.BackgroundImage = Properties.Resources.pbChinese4a;
			}
			else
			{
				pbChinese4a.BackgroundImage = Properties.Resources.pbshuxue4a;
			}
		}

		/// <summary>
		/// Tiles 4a, 4b and 5a are the 70-pixel-high strips stacked in the left column. Their
		/// handlers follow the same enter and leave pattern.
		/// </summary>
		void pbChinese4b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b_on;
			}
			else
			{
				pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b_on;
			}
		}

		void pbChinese4b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese4b.BackgroundImage = Properties.Resources.pbChinese4b;
			}
			else
			{
				pbChinese4b.BackgroundImage = Properties.Resources.pbshuxue4b;
			}
		}

		void pbChinese5a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a_on;
			}
			else
			{
				pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a_on;
			}
		}

		void pbChinese5a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese5a.BackgroundImage = Properties.Resources.pbChinese5a;
			}
			else
			{
				pbChinese5a.BackgroundImage = Properties.Resources.pbshuxue5a;
			}
		}

		void pbChinese5b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b_on;
			}
			else
			{
				pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b_on;
			}
		}

		void pbChinese5b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese5b.BackgroundImage = Properties.Resources.pbChinese5b;
			}
			else
			{
				pbChinese5b.BackgroundImage = Properties.Resources.pbshuxue5b;
			}
		}

		void pbChinese6a_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a_on;
			}
			else
			{
				pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a_on;
			}
		}

		void pbChinese6a_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese6a.BackgroundImage = Properties.Resources.pbChinese6a;
			}
			else
			{
				pbChinese6a.BackgroundImage = Properties.Resources.pbshuxue6a;
			}
		}

		void pbChinese6b_MouseEnter(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b_on;
			}
			else
			{
				pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b_on;
			}
		}

		/// <summary>
		/// Last of the twelve leave handlers. The pattern is the same as for every other tile, so a
		/// new tile needs both its plain and "_on" resources in each set.
		/// </summary>
		void pbChinese6b_MouseLeave(object sender, EventArgs e)
		{
			if (SelTab == 1)
			{
				pbChinese6b.BackgroundImage = Properties.Resources.pbChinese6b;
			}
			else
			{
				pbChinese6b.BackgroundImage = Properties.Resources.pbshuxue6b;
			}
		}

		/// <summary>
		/// Click handlers for all tiles share this shape. Only the left button reacts, and right or
		/// middle clicks do nothing. Each code is "s", then the set digit (1 when SelTab is 1,
		/// otherwise 2), then "20", the tile number and its letter. For example, tile 1a gives
		/// "s1201a" or "s2201a".
		/// </summary>
		void pbChinese1a_MouseClick(object sender, MouseEventArgs e)
		{
			// MouseClick reports the button, which is why these handlers use MouseEventArgs
			// instead of the plain EventArgs of the hover handlers.
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					// Each click builds a new FormCourse5. ShowDialog is modal, so this handler
					// returns only after the dialog closes. While it is open, the app's other
					// windows take no input, so a second tile cannot open a second lesson at the
					// same time.
					FormCourse5 Ins = new FormCourse5("s1201a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2201a");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese1b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1201b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2201b");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese2a_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1202a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2202a");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese2b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1202b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2202b");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese3a_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1203a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2203a");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese3b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1203b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2203b");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese4a_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1204a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2204a");
					Ins.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Worked trace: clicking tile 4b with SelTab 2 takes the else branch and opens "s2204b".
		/// With SelTab 1 it opens "s1204b".
		/// </summary>
		void pbChinese4b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1204b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2204b");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese5a_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1205a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2205a");
					Ins.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Tile 5b is the 170x108 tile at (352, 228) and sits beside 6a. Its codes keep the same
		/// numbering, "s1205b" and "s2205b".
		/// </summary>
		void pbChinese5b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1205b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2205b");
					Ins.ShowDialog();
				}
			}
		}

		void pbChinese6a_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1206a");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2206a");
					Ins.ShowDialog();
				}
			}
		}

		/// <summary>
		/// Tile 6b is the wide tile at the lower right, at (352, 342) and 346x108. Its codes
		/// "s1206b" and "s2206b" end the sequence. Adding a tile would take a designer entry, three
		/// handlers, pictures in both sets and codes for both values of SelTab.
		/// </summary>
		void pbChinese6b_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				if (SelTab == 1)
				{
					FormCourse5 Ins = new FormCourse5("s1206b");
					Ins.ShowDialog();
				}
				else
				{
					FormCourse5 Ins = new FormCourse5("s2206b");
					// Same modal behaviour as the other tiles: control returns here only after the
					// lesson dialog closes.
					Ins.ShowDialog();
				}
			}
		}
	}
}
