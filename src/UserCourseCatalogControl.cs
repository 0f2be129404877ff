/*
 * Hosts a course catalogue in a WinForms user control. A left column of subject labels and a top
 * bar of edition images write the static Subject and Edition codes and then call
 * GetCourseBySubject. That method redraws the highlight images and rebuilds the single child shown
 * in panelCourse: a score list, a course list, a B list or a course query view, chosen from
 * UserTopControl.SelectTab, FormScore.ScoreLisShow and the static CourseType flags. Play looks up
 * a course, matches its ID against UserBottomControl.strs[0], and opens a local swf, HTML or
 * executable, or a web address when UserBottomControl.IsHttp is set. Nearly every click is also
 * forwarded to subscribers of the static html_Click event.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.Helper;
using ZalneRia.LoginControl;
using ZalneRia.Model;

namespace ZalneRia
{
	/// <summary>
	/// The selection state is kept in static fields, so every instance of this control shares it,
	/// and it survives when an instance is disposed and a new one is created.
	/// </summary>
	public class UserCourseCatalogControl : UserControl
	{
		/// <summary>
		/// Signature of the static html_Click event, which the click handlers raise after doing
		/// their own work.
		/// </summary>
		public delegate void Html_Click(object sender, EventArgs e);

		/// <summary>
		/// Read by the four wheel handlers, which copy it into HandledMouseEventArgs.Handled.
		/// Within this class it is only ever set to true, by the MouseEnter handlers of the labels,
		/// the edition images and the two side panels.
		/// </summary>
		public static bool IsWheel = false;

		/// <summary>
		/// Current subject code, "0" to "6", matching CourseAll through Dzg below.
		/// GetCourseBySubject highlights the label for it and passes it to every child it builds.
		/// </summary>
		public static string Subject = "0";

		/// <summary>
		/// Current edition code, "0" to "3", set by the four pbE_ click handlers and passed to the
		/// child controls.
		/// </summary>
		public static string Edition = "0";

		/// <summary>
		/// When SelectTab is not 1, true shows the course list and false shows the query view for
		/// CourseID. The list click handlers set it false, and subject, edition or exit clicks set
		/// it back to true.
		/// </summary>
		public static bool CourseType = true;

		/// <summary>
		/// Same role as CourseType, but read only when SelectTab is 1, where true shows the B list.
		/// Nothing in this class changes it.
		/// </summary>
		public static bool CourseType2 = true;

		/// <summary>
		/// Course shown by the query view. It comes from the sender's Tag in pictureBox_Click2, and
		/// from the sender's Name in the picture box and label clicks.
		/// </summary>
		private static string CourseID;

		private UserCourseCatalogListControl userCourseCatalogList;

		private UserCourseCatalogBListControl userCourseCatalogBList;

		private UserCourseCatalogQueryControl userCourseCatalogQuery;

		private FormScoreList userScoreList;

		/// <summary>
		/// Subject codes assigned to Subject by the label clicks and compared with it in the
		/// MouseLeave handlers to decide whether a label keeps its highlighted image.
		/// </summary>
		private string CourseAll = "0";

		private string Chinese = "1";

		private string Mathematics = "2";

		private string English = "3";

		private string Composition = "4";

		private string Olympiad = "5";

		private string Dzg = "6";

		/// <summary>
		/// Backing field of html_Click. It is static, so a subscriber stays referenced until it
		/// unsubscribes, whichever instance it subscribed through.
		/// </summary>
		private static UserCourseCatalogControl.Html_Click htmlClickHandler;

		private IContainer components = null;

		private Panel panelCourse;

		private Panel panelFormTop;

		private Label lblChinese;

		private Label lblMathematics;

		private Label lblEnglish;

		private Label lblOlympiad;

		private Label lblComposition;

		private Label lblDzg;

		private Label lblAll;

		private Panel panelEdition;

		private Panel panel;

		private PictureBox pbE_Teacher;

		private PictureBox pbE_all;

		private PictureBox pbE_Clothbound;

		private PictureBox pbE_Simple;

		private Panel panelRight;

		/// <summary>
		/// Custom accessors that add and remove handlers without a lock.
		/// </summary>
		public static event UserCourseCatalogControl.Html_Click html_Click
		{
			add
			{
				UserCourseCatalogControl.Html_Click handler = UserCourseCatalogControl.htmlClickHandler;
				UserCourseCatalogControl.Html_Click comparand;
				// Compare-and-swap loop: the combined delegate is stored only if the field still
				// holds the delegate read before. If another thread changed it in between,
				// CompareExchange returns the newer value and the loop retries with it, so no
				// concurrent subscription is lost.
				do
				{
					comparand = handler;
					UserCourseCatalogControl.Html_Click combined = (UserCourseCatalogControl.Html_Click)Delegate.Combine(comparand, value);
					handler = Interlocked.CompareExchange<UserCourseCatalogControl.Html_Click>(ref UserCourseCatalogControl.htmlClickHandler, combined, comparand);
				}
				while (handler != comparand);
			}
			remove
			{
				UserCourseCatalogControl.Html_Click handler = UserCourseCatalogControl.htmlClickHandler;
				UserCourseCatalogControl.Html_Click comparand;
				// Same retry loop as add, using Delegate.Remove. Removing a handler that is not
				// subscribed leaves the list unchanged.
				do
				{
					comparand = handler;
					UserCourseCatalogControl.Html_Click remaining = (UserCourseCatalogControl.Html_Click)Delegate.Remove(comparand, value);
					handler = Interlocked.CompareExchange<UserCourseCatalogControl.Html_Click>(ref UserCourseCatalogControl.htmlClickHandler, remaining, comparand);
				}
				while (handler != comparand);
			}
		}

		/// <summary>
		/// Win32 ShellExecute, used by PlayEXE2 to open a file with the "Open" verb and a chosen
		/// working directory.
		/// </summary>
		[DllImport("shell32.dll")]
		public static extern int ShellExecute(IntPtr hwnd, StringBuilder lpszOp, StringBuilder lpszFile, StringBuilder lpszParams, StringBuilder lpszDir, int FsShowCmd);

		/// <summary>
		/// The designer sets a size of 835 by 517, and the size passed in replaces it. The anchored
		/// panels stretch with it.
		/// </summary>
		public UserCourseCatalogControl(int width, int height)
		{
			this.InitializeComponent();
			base.Size = new Size(width, height);
		}

		/// <summary>
		/// Rebuilds the whole visible state from the static fields. It is called on Load, on every
		/// subject and edition click, and when the query view's exit is clicked.
		/// </summary>
		private void GetCourseBySubject()
		{
			// Skipped while the control has no size, because the children are sized from
			// panelCourse.
			if (base.Width != 0 && base.Height != 0)
			{
				// Every subject label is first reset to its plain image, so only the label for the
				// current Subject ends up highlighted.
				this.lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-off");
				this.lblChinese.Image = PlatformDataBLL.GetImageByName("pbChinese");
				this.lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematics");
				this.lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglish");
				this.lblComposition.Image = PlatformDataBLL.GetImageByName("pbComposition");
				this.lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiad");
				this.lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzg");
				// A Subject value outside "0" to "6" matches no case, so no label is highlighted.
				string subject = UserCourseCatalogControl.Subject;
				if (subject != null)
				{
					switch (subject)
					{
					case "0":
						this.lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");
						break;
					case "1":
						this.lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
						break;
					case "2":
						this.lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
						break;
					case "3":
						this.lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
						break;
					case "4":
						this.lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
						break;
					case "5":
						this.lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
						break;
					case "6":
						this.lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
						break;
					}
				}
				// The edition bar is refreshed on each rebuild, because the pbE_ handlers change
				// Edition before calling this method.
				this.UpdEditon();
				// Tab 1 uses the score list and the B list, and any other tab uses the course
				// list. In both, the query view is the alternative.
				if (UserTopControl.SelectTab == 1)
				{
					// ScoreLisShow is cleared before the score list is built, so the score list is
					// shown only on the first rebuild after it is set. Later rebuilds fall through
					// to the B list or the query view.
					if (FormScore.ScoreLisShow)
					{
						FormScore.ScoreLisShow = false;
						// Controls.Clear only detaches the children and does not dispose them, so
						// the previous instance of the same kind is disposed explicitly before it
						// is replaced.
						this.panelCourse.Controls.Clear();
						if (this.userScoreList != null)
						{
							this.userScoreList.Dispose();
						}
						this.userScoreList = new FormScoreList();
						// A Form added to a panel must not be top level. Show raises its Load, which
						// fills the list.
						this.userScoreList.TopLevel = false;
						this.userScoreList.MouseWheel += new MouseEventHandler(this.userScoreList_MouseWheel);
						this.panelCourse.Controls.Add(this.userScoreList);
						this.userScoreList.Show();
					}
					else
					{
						// Each branch below follows the same order: clear panelCourse, dispose the
						// old child of that kind, create a new one from Edition and Subject, wire
						// its events, then add it.
						if (UserCourseCatalogControl.CourseType2)
						{
							this.panelCourse.Controls.Clear();
							if (this.userCourseCatalogBList != null)
							{
								this.userCourseCatalogBList.Dispose();
							}
							// The child is made 20 pixels narrower than panelCourse, which has
							// AutoScroll on, and as tall as the panel.
							this.userCourseCatalogBList = new UserCourseCatalogBListControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, this.panelCourse.Width - 20, this.panelCourse.Height);
							// Label and picture clicks in the B list go to Play, which starts the
							// course directly instead of opening the query view.
							this.userCourseCatalogBList.label_Click += new UserCourseCatalogBListControl.LabelClick(this.userCourseCatalogBList_label_Click);
							this.userCourseCatalogBList.pictureBoxClick += new UserCourseCatalogBListControl.PictureBoxClick(this.userCourseCatalogBList_pictureBoxClick);
							this.userCourseCatalogBList.Click += new EventHandler(this.userCourseCatalogBList_Click);
							this.userCourseCatalogBList.MouseWheel += new MouseEventHandler(this.userCourseCatalogBList_MouseWheel);
							this.panelCourse.Controls.Add(this.userCourseCatalogBList);
						}
						else
						{
							this.panelCourse.Controls.Clear();
							if (this.userCourseCatalogQuery != null)
							{
								this.userCourseCatalogQuery.Dispose();
							}
							this.panelCourse.Controls.Clear();
							// CourseID is whatever the last list click stored. The query view
							// built here does not wire its Click event to html_Click, while the
							// one in the other tab does.
							this.userCourseCatalogQuery = new UserCourseCatalogQueryControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, UserCourseCatalogControl.CourseID, this.panelCourse.Width - 20, this.panelCourse.Height);
							this.userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(this.userCourseCatalogQuery_labelExitClick);
							this.userCourseCatalogQuery.MouseWheel += new MouseEventHandler(this.userCourseCatalogQuery_MouseWheel);
							this.panelCourse.Controls.Add(this.userCourseCatalogQuery);
						}
					}
				}
				else
				{
					// With CourseType true the list is shown. Its clicks set CourseType false and
					// swap in the query view, so a later rebuild, for example on Load, reopens
					// that query.
					if (UserCourseCatalogControl.CourseType)
					{
						this.panelCourse.Controls.Clear();
						if (this.userCourseCatalogList != null)
						{
							this.userCourseCatalogList.Dispose();
						}
						// Example: Subject "2" and Edition "0" give a list built with ("0", "2",
						// panelCourse.Width - 20, panelCourse.Height).
						this.userCourseCatalogList = new UserCourseCatalogListControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, this.panelCourse.Width - 20, this.panelCourse.Height);
						this.userCourseCatalogList.label_Click += new UserCourseCatalogListControl.LabelClick(this.userCourseCatalogList_label_Click);
						this.userCourseCatalogList.pictureBoxClick += new UserCourseCatalogListControl.PictureBoxClick(this.userCourseCatalogList_pictureBoxClick);
						this.userCourseCatalogList.pictureBox_Click2 += new UserCourseCatalogListControl.PictureBox2Click(this.userCourseCatalogList_pictureBox_Click2);
						this.userCourseCatalogList.Click += new EventHandler(this.userCourseCatalogList_Click);
						this.userCourseCatalogList.MouseWheel += new MouseEventHandler(this.userCourseCatalogList_MouseWheel);
						this.panelCourse.Controls.Add(this.userCourseCatalogList);
					}
					else
					{
						this.panelCourse.Controls.Clear();
						if (this.userCourseCatalogQuery != null)
						{
							this.userCourseCatalogQuery.Dispose();
						}
						this.panelCourse.Controls.Clear();
						this.userCourseCatalogQuery = new UserCourseCatalogQueryControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, UserCourseCatalogControl.CourseID, this.panelCourse.Width - 20, this.panelCourse.Height);
						this.userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(this.userCourseCatalogQuery_labelExitClick);
						this.userCourseCatalogQuery.Click += new EventHandler(this.userCourseCatalogQuery_Click);
						this.userCourseCatalogQuery.MouseWheel += new MouseEventHandler(this.userCourseCatalogQuery_MouseWheel);
						this.panelCourse.Controls.Add(this.userCourseCatalogQuery);
					}
				}
			}
		}

		/// <summary>
		/// The four wheel handlers are identical. When IsWheel is true they mark the event handled,
		/// which stops the default wheel processing for that child. If the arguments are not
		/// HandledMouseEventArgs, nothing changes.
		/// </summary>
		private void userScoreList_MouseWheel(object sender, MouseEventArgs e)
		{
			HandledMouseEventArgs handledMouseEventArgs = e as HandledMouseEventArgs;
			if (handledMouseEventArgs != null)
			{
				handledMouseEventArgs.Handled = UserCourseCatalogControl.IsWheel;
			}
		}

		private void userCourseCatalogQuery_MouseWheel(object sender, MouseEventArgs e)
		{
			HandledMouseEventArgs handledMouseEventArgs = e as HandledMouseEventArgs;
			if (handledMouseEventArgs != null)
			{
				handledMouseEventArgs.Handled = UserCourseCatalogControl.IsWheel;
			}
		}

		private void userCourseCatalogBList_MouseWheel(object sender, MouseEventArgs e)
		{
			HandledMouseEventArgs handledMouseEventArgs = e as HandledMouseEventArgs;
			if (handledMouseEventArgs != null)
			{
				handledMouseEventArgs.Handled = UserCourseCatalogControl.IsWheel;
			}
		}

		private void userCourseCatalogList_MouseWheel(object sender, MouseEventArgs e)
		{
			HandledMouseEventArgs handledMouseEventArgs = e as HandledMouseEventArgs;
			if (handledMouseEventArgs != null)
			{
				handledMouseEventArgs.Handled = UserCourseCatalogControl.IsWheel;
			}
		}

		/// <summary>
		/// The three Click forwarders pass the child's sender and arguments unchanged to html_Click
		/// subscribers.
		/// </summary>
		private void userCourseCatalogQuery_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void userCourseCatalogList_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void userCourseCatalogBList_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Opens the query view for the course whose ID is in the clicked picture box's Tag, then
		/// notifies html_Click.
		/// </summary>
		private void userCourseCatalogList_pictureBox_Click2(object sender, MouseEventArgs e)
		{
			if (this.userCourseCatalogQuery != null)
			{
				this.userCourseCatalogQuery.Dispose();
			}
			// CourseType is set before the view is built, so any rebuild that follows keeps the
			// query view instead of returning to the list.
			UserCourseCatalogControl.CourseType = false;
			PictureBox pictureBox = (PictureBox)sender;
			// Tag.ToString throws if the picture box has no Tag.
			UserCourseCatalogControl.CourseID = pictureBox.Tag.ToString();
			this.panelCourse.Controls.Clear();
			this.userCourseCatalogQuery = new UserCourseCatalogQueryControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, UserCourseCatalogControl.CourseID, this.panelCourse.Width - 20, this.panelCourse.Height);
			this.userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(this.userCourseCatalogQuery_labelExitClick);
			this.userCourseCatalogQuery.MouseWheel += new MouseEventHandler(this.userCourseCatalogQuery_MouseWheel);
			this.panelCourse.Controls.Add(this.userCourseCatalogQuery);
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// In the B list, the picture box Name holds the course ID passed to Play.
		/// </summary>
		private void userCourseCatalogBList_pictureBoxClick(object sender, EventArgs e)
		{
			PictureBox pictureBox = (PictureBox)sender;
			this.Play(pictureBox.Name);
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Same as the picture box handler, using the label's Name as the course ID.
		/// </summary>
		private void userCourseCatalogBList_label_Click(object sender, EventArgs e)
		{
			Label label = (Label)sender;
			this.Play(label.Name);
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Resolves where a course is played from and opens it. Locally, when
		/// UserBottomControl.strs[0] matches the course ID or a derived ID, the files are looked
		/// for under UserBottomControl.drives. Otherwise, only when IsHttp is set, a web address is
		/// built. A NullReferenceException shows the prompt message, and any other exception shows
		/// a message chosen by the file extension. Both write the exception to log.txt.
		/// </summary>
		public void Play(string courseID)
		{
			// text keeps the requested ID for building paths. courseID is overwritten with each
			// derived candidate that is compared in turn.
			string text = courseID;
			CourseModel courseByID = CourseBLL.GetCourseByID(courseID);
			// Built before the try, so the message can be shown from either catch block. It
			// combines the course name and version.
			string text2 = "请插入" + courseByID.CourseName + "·" + courseByID.CourseVersion + "课程盘！";
			try
			{
				bool flag = false;
				// With strs null, flag stays false and only the online branch below can play
				// anything.
				if (UserBottomControl.strs != null)
				{
					// An exact match clears text, so the path below becomes drives followed
					// directly by "\start.swf".
					if (UserBottomControl.strs[0].ToString() == courseID)
					{
						flag = true;
						text = "";
					}
					else
					{
						// The prefix checks need an ID of at least two characters, and
						// Substring(2, 3) needs at least five. A shorter ID throws
						// ArgumentOutOfRangeException, which lands in the general catch.
						if (text.Substring(0, 2) == "12" || text.Substring(0, 2) == "42")
						{
							// Keeps the first five characters and replaces the prefix. Example:
							// "12345" becomes "14345", and a match against either "14345" or
							// "c14345" sets flag.
							courseID = "14" + courseID.Substring(2, 3);
							if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
							{
								flag = true;
							}
						}
						else
						{
							if (text.Substring(0, 2) == "22" || text.Substring(0, 2) == "52")
							{
								courseID = "24" + courseID.Substring(2, 3);
								if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
								{
									flag = true;
								}
							}
						}
						// Second round, only if nothing has matched yet. courseID may already hold
						// "14…" or "24…", but only its characters 2 to 4 are reused, so each
						// candidate still has the original ID's tail.
						if (!flag)
						{
							if (text.Substring(0, 2) == "12" || text.Substring(0, 2) == "22")
							{
								// For "12" and "22", "15" is tried first. If it fails, "16" and
								// "17" are both tried, and either one can set flag.
								courseID = "15" + courseID.Substring(2, 3);
								if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
								{
									flag = true;
								}
								else
								{
									courseID = "16" + courseID.Substring(2, 3);
									if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
									{
										flag = true;
									}
									// Substring(2, 3) of "16xyz" is again "xyz", so this candidate
									// is "17xyz" with the same tail.
									courseID = "17" + courseID.Substring(2, 3);
									if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
									{
										flag = true;
									}
								}
							}
							else
							{
								if (text.Substring(0, 2) == "12" || text.Substring(0, 2) == "22" || text.Substring(0, 2) == "32" || text.Substring(0, 2) == "31")
								{
									courseID = "16" + courseID.Substring(2, 3);
									if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
									{
										flag = true;
									}
									courseID = "17" + courseID.Substring(2, 3);
									if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
									{
										flag = true;
									}
									courseID = "72" + courseID.Substring(2, 3);
									if (UserBottomControl.strs[0].ToString() == courseID || UserBottomControl.strs[0].ToString() == "c" + courseID)
									{
										flag = true;
									}
								}
								else
								{
									// "33" is tried only as "72" plus the tail, with no
									// "c"-prefixed variant.
									if (text.Substring(0, 2) == "33")
									{
										courseID = "72" + courseID.Substring(2, 3);
										if (UserBottomControl.strs[0].ToString() == courseID)
										{
											flag = true;
										}
									}
								}
							}
						}
					}
				}
				// Local playback tries, in this order: start.swf, the executable named by
				// GetCourse, index.html, bin\index.html, and finally start.exe.
				if (flag)
				{
					// Show on the player forms does not block, so Visible is restored right after
					// each form opens.
					this.Visible = false;
					courseByID.CoursePlay = UserBottomControl.drives + text + "\\start.swf";
					if (!File.Exists(courseByID.CoursePlay))
					{
						// After an exact match text is empty, so the executable is chosen from the
						// first character of courseID instead.
						if (text == "")
						{
							courseByID.CoursePlay = UserBottomControl.drives + "\\" + this.GetCourse(courseID.Substring(0, 1));
						}
						else
						{
							courseByID.CoursePlay = UserBottomControl.drives + "\\" + this.GetCourse(text.Substring(0, 1));
						}
						// GetCourse returns "" for a first character other than 1, 2 or 3. The
						// path is then drives plus "\", which File.Exists reports as missing, so
						// the HTML checks run next.
						if (!File.Exists(courseByID.CoursePlay))
						{
							courseByID.CoursePlay = UserBottomControl.drives + text + "\\index.html";
							if (!File.Exists(courseByID.CoursePlay))
							{
								courseByID.CoursePlay = UserBottomControl.drives + text + "\\bin\\index.html";
								if (!File.Exists(courseByID.CoursePlay))
								{
									// When none of the files exist, start.exe is launched anyway
									// on a background thread through PlayEXE, with the
									// bin\index.html path as its argument string.
									courseByID.CoursePlay = UserBottomControl.drives + text + "\\start.exe";
									string text3 = UserBottomControl.drives + text + "\\bin\\index.html";
									string strs = courseByID.CoursePlay + "," + text3;
									Thread thread = new Thread(new ParameterizedThreadStart(UserCourseCatalogControl.PlayEXE));
									thread.IsBackground = true;
									thread.Start(strs);
									this.Visible = true;
								}
								else
								{
									// The swf form receives mode 1 and the H5 form receives mode
									// 2.
									FormPlayH5 formPlayH = new FormPlayH5(courseByID, 2);
									formPlayH.Show();
									this.Visible = true;
								}
							}
							else
							{
								FormPlayH5 formPlayH2 = new FormPlayH5(courseByID, 2);
								formPlayH2.Show();
								this.Visible = true;
							}
						}
						else
						{
							if (text == "")
							{
								text = courseID;
							}
							// The payload has the form "directory,file". PlayEXE2 uses drives as
							// the working directory and opens the course executable through
							// ShellExecute.
							string strs = UserBottomControl.drives + "," + this.GetCourse(text.Substring(0, 1));
							Thread thread2 = new Thread(new ParameterizedThreadStart(UserCourseCatalogControl.PlayEXE2));
							thread2.IsBackground = true;
							thread2.Start(strs);
							this.Visible = true;
						}
					}
					else
					{
						FormPlaySwf formPlaySwf = new FormPlaySwf(courseByID, 1);
						formPlaySwf.Show();
						this.Visible = true;
					}
				}
				else
				{
					// With no local match and IsHttp false, Play does nothing.
					if (UserBottomControl.IsHttp)
					{
						// A logged-in user gets a web address built from the original ID. For some
						// prefixes, a dialog first supplies the CDIndex path segment, and
						// cancelling that dialog plays nothing.
						if (FormUserLogin.userid != "")
						{
							// Example: "13456" shows FormMessageTo2. On OK the address is the
							// base, then "13456", then "/", then FormMessageTo2.CDIndex, then
							// "/start.swf".
							if (text.Substring(0, 2) == "13" || text.Substring(0, 2) == "23" || text.Substring(0, 2) == "23" || text.Substring(0, 2) == "33" || text.Substring(0, 2) == "42")
							{
								FormMessageTo2 formMessageTo = new FormMessageTo2();
								DialogResult dialogResult = formMessageTo.ShowDialog();
								if (dialogResult == DialogResult.OK)
								{
									courseByID.CoursePlay = string.Concat(new string[]
									{
										"http://media.example/flashs/",
										text,
										"/",
										FormMessageTo2.CDIndex,
										"/start.swf"
									});
									this.Visible = false;
									FormPlaySwf formPlaySwf2 = new FormPlaySwf(courseByID, 1);
									formPlaySwf2.Show();
									this.Visible = true;
								}
							}
							else
							{
								if (text.Substring(0, 2) == "62")
								{
									FormMessageTo2 formMessageTo2 = new FormMessageTo2();
									DialogResult dialogResult2 = formMessageTo2.ShowDialog();
									if (dialogResult2 == DialogResult.OK)
									{
										courseByID.CoursePlay = string.Concat(new string[]
										{
											"http://media.example/flashs/",
											text,
											"/",
											FormMessageTo2.CDIndex,
											"/start.swf"
										});
										this.Visible = false;
										FormPlaySwf formPlaySwf3 = new FormPlaySwf(courseByID, 1);
										formPlaySwf3.Show();
										this.Visible = true;
									}
								}
								else
								{
									// "32" and "52" use FormMessageTo3 and its CDIndex instead.
									if (text.Substring(0, 2) == "32" || text.Substring(0, 2) == "52")
									{
										FormMessageTo3 formMessageTo3 = new FormMessageTo3();
										DialogResult dialogResult3 = formMessageTo3.ShowDialog();
										if (dialogResult3 == DialogResult.OK)
										{
											courseByID.CoursePlay = string.Concat(new string[]
											{
												"http://media.example/flashs/",
												text,
												"/",
												FormMessageTo3.CDIndex,
												"/start.swf"
											});
											this.Visible = false;
											FormPlaySwf formPlaySwf4 = new FormPlaySwf(courseByID, 1);
											formPlaySwf4.Show();
											this.Visible = true;
										}
									}
									else
									{
										// Any other prefix plays the course's start.swf directly,
										// with no dialog.
										courseByID.CoursePlay = "http://media.example/flashs/" + text + "/start.swf";
										this.Visible = false;
										FormPlaySwf formPlaySwf5 = new FormPlaySwf(courseByID, 1);
										formPlaySwf5.Show();
										this.Visible = true;
									}
								}
							}
						}
						else
						{
							// Without a user ID, the course plays only if the model loaded by
							// GetCourseByID already has a CoursePlay value. Otherwise the prompt
							// built above is shown.
							if (courseByID.CoursePlay != "")
							{
								this.Visible = false;
								FormPlaySwf formPlaySwf6 = new FormPlaySwf(courseByID, 1);
								formPlaySwf6.Show();
								this.Visible = true;
							}
							else
							{
								FormMessage formMessage = new FormMessage(text2, "确定", "", 1);
								formMessage.ShowDialog();
							}
						}
					}
				}
			}
			catch (NullReferenceException ex)
			{
				// The prompt is shown first, then the exception text is written to log.txt in the
				// application folder. FileMode.Create replaces any earlier log.
				FormMessage formMessage2 = new FormMessage(text2, "确定", "", 1);
				formMessage2.ShowDialog();
				byte[] bytes = Encoding.UTF8.GetBytes(ex.ToString());
				FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
				try
				{
					fileStream.Write(bytes, 0, bytes.Length);
					fileStream.Dispose();
					fileStream.Close();
				}
				finally
				{
					if (fileStream != null)
					{
						((IDisposable)fileStream).Dispose();
					}
				}
			}
			catch (Exception ex2)
			{
				// The hint depends on the extension of the last path assigned to CoursePlay. If
				// that is neither ".swf" nor ".html", no message is shown and nothing is logged.
				string extension = Path.GetExtension(courseByID.CoursePlay.ToString());
				if (extension == ".swf")
				{
					text2 = "您的系统可能缺少flash 播放器，请下载安装。";
					FormMessage formMessage3 = new FormMessage(text2, "确定", "", 1);
					DialogResult dialogResult4 = formMessage3.ShowDialog();
					byte[] bytes = Encoding.UTF8.GetBytes(ex2.ToString());
					FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
					try
					{
						fileStream.Write(bytes, 0, bytes.Length);
						fileStream.Dispose();
						fileStream.Close();
					}
					finally
					{
						if (fileStream != null)
						{
							((IDisposable)fileStream).Dispose();
						}
					}
					// On OK, a download address is handed to PlayEXE, which splits it at the comma
					// and passes the text after the comma as the argument to Process.Start.
					if (dialogResult4 == DialogResult.OK)
					{
						string strs = "http://portal.example/flashplayer.aspx,sb";
						Thread thread3 = new Thread(new ParameterizedThreadStart(UserCourseCatalogControl.PlayEXE));
						thread3.IsBackground = true;
						thread3.Start(strs);
					}
				}
				else
				{
					if (extension == ".html")
					{
						text2 = "您的系统可能缺少Microsoft Visual C++ 2012，请下载安装并重启计算机。";
						FormMessage formMessage4 = new FormMessage(text2, "确定", "", 1);
						DialogResult dialogResult5 = formMessage4.ShowDialog();
						byte[] bytes = Encoding.UTF8.GetBytes(ex2.ToString());
						FileStream fileStream = new FileStream(Application.StartupPath + "\\log.txt", FileMode.Create, FileAccess.Write);
						try
						{
							fileStream.Write(bytes, 0, bytes.Length);
							fileStream.Dispose();
							fileStream.Close();
						}
						finally
						{
							if (fileStream != null)
							{
								((IDisposable)fileStream).Dispose();
							}
						}
						if (dialogResult5 == DialogResult.OK)
						{
							string strs = "http://portal.example/vc/vcredist_2012_x86.exe,sb";
							Thread thread4 = new Thread(new ParameterizedThreadStart(UserCourseCatalogControl.PlayEXE));
							thread4.IsBackground = true;
							thread4.Start(strs);
						}
					}
				}
			}
		}

		/// <summary>
		/// Background-thread entry point. It takes "file,arguments", splits at the first comma and
		/// starts the process. Text after a second comma is dropped, and any exception is
		/// swallowed, so a failed start gives no feedback.
		/// </summary>
		public static void PlayEXE(object EXENumber)
		{
			try
			{
				string[] parts = EXENumber.ToString().Split(new char[]
				{
					','
				});
				Process.Start(parts[0], parts[1]);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Takes "directory,file", in the opposite order to PlayEXE, and opens the file through
		/// ShellExecute with show command 1 (SW_SHOWNORMAL). Exceptions are swallowed.
		/// </summary>
		public static void PlayEXE2(object EXENumber)
		{
			try
			{
				string[] parts = EXENumber.ToString().Split(new char[]
				{
					','
				});
				UserCourseCatalogControl.ShellExecute(IntPtr.Zero, new StringBuilder("Open"), new StringBuilder(parts[1]), new StringBuilder(""), new StringBuilder(parts[0]), 1);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same as pictureBox_Click2, but the course ID comes from the picture box Name instead of
		/// its Tag.
		/// </summary>
		private void userCourseCatalogList_pictureBoxClick(object sender, EventArgs e)
		{
			if (this.userCourseCatalogQuery != null)
			{
				this.userCourseCatalogQuery.Dispose();
			}
			UserCourseCatalogControl.CourseType = false;
			PictureBox pictureBox = (PictureBox)sender;
			UserCourseCatalogControl.CourseID = pictureBox.Name;
			this.panelCourse.Controls.Clear();
			this.userCourseCatalogQuery = new UserCourseCatalogQueryControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, UserCourseCatalogControl.CourseID, this.panelCourse.Width - 20, this.panelCourse.Height);
			this.userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(this.userCourseCatalogQuery_labelExitClick);
			this.userCourseCatalogQuery.MouseWheel += new MouseEventHandler(this.userCourseCatalogQuery_MouseWheel);
			this.panelCourse.Controls.Add(this.userCourseCatalogQuery);
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Maps the first character of a course ID to an executable name on the disc. "1", "2" and
		/// "3" each have a name, and anything else, including null, gives "".
		/// </summary>
		private string GetCourse(string courseid)
		{
			string result = "";
			string id;
			if ((id = courseid) != null)
			{
				if (!(id == "1"))
				{
					if (!(id == "2"))
					{
						if (id == "3")
						{
							result = "yingyu.exe";
						}
					}
					else
					{
						result = "shuxue.exe";
					}
				}
				else
				{
					result = "yuwen.exe";
				}
			}
			return result;
		}

		/// <summary>
		/// Label version of the list click. It also gives the new query view focus before notifying
		/// html_Click.
		/// </summary>
		private void userCourseCatalogList_label_Click(object sender, EventArgs e)
		{
			if (this.userCourseCatalogQuery != null)
			{
				this.userCourseCatalogQuery.Dispose();
			}
			UserCourseCatalogControl.CourseType = false;
			Label label = (Label)sender;
			UserCourseCatalogControl.CourseID = label.Name;
			this.panelCourse.Controls.Clear();
			this.userCourseCatalogQuery = new UserCourseCatalogQueryControl(UserCourseCatalogControl.Edition, UserCourseCatalogControl.Subject, UserCourseCatalogControl.CourseID, this.panelCourse.Width - 20, this.panelCourse.Height);
			this.userCourseCatalogQuery.labelExitClick += new UserCourseCatalogQueryControl.LabelExitClick(this.userCourseCatalogQuery_labelExitClick);
			this.userCourseCatalogQuery.MouseWheel += new MouseEventHandler(this.userCourseCatalogQuery_MouseWheel);
			this.panelCourse.Controls.Add(this.userCourseCatalogQuery);
			this.userCourseCatalogQuery.Focus();
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Leaving the query view sets CourseType back to true, so the rebuild shows the list for
		/// the current Subject and Edition.
		/// </summary>
		private void userCourseCatalogQuery_labelExitClick(object sender, MouseEventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			this.GetCourseBySubject();
		}

		/// <summary>
		/// First build, once the control is loaded and sized.
		/// </summary>
		private void UserCourseCatalogControl_Load(object sender, EventArgs e)
		{
			this.GetCourseBySubject();
		}

		/// <summary>
		/// Unlike the other subject labels, this responds to any mouse button and does not raise
		/// html_Click.
		/// </summary>
		private void lblAll_MouseClick(object sender, MouseEventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			UserCourseCatalogControl.Subject = this.CourseAll;
			this.GetCourseBySubject();
		}

		/// <summary>
		/// The subject label clicks respond only to the left button. Each one resets CourseType to
		/// true, so a subject change always returns to the list view.
		/// </summary>
		private void lblChinese_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.Chinese;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		private void lblMathematics_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.Mathematics;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		private void lblEnglish_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.English;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		private void lblComposition_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.Composition;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		private void lblOlympiad_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.Olympiad;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		private void lblDzg_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				UserCourseCatalogControl.CourseType = true;
				UserCourseCatalogControl.Subject = this.Dzg;
				this.GetCourseBySubject();
				if (UserCourseCatalogControl.htmlClickHandler != null)
				{
					UserCourseCatalogControl.htmlClickHandler(sender, e);
				}
			}
		}

		/// <summary>
		/// Resets the cursor, since child controls set a hand cursor on the clickable items.
		/// </summary>
		private void panelCourse_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// Entering the top column turns IsWheel on, so wheel events on the children are marked
		/// handled from then on.
		/// </summary>
		private void panelFormTop_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
			UserCourseCatalogControl.IsWheel = true;
		}

		/// <summary>
		/// Hover and leave pairs: entering shows the highlighted image, and leaving keeps it only
		/// if this label's code equals Subject.
		/// </summary>
		private void lblChinese_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
		}

		private void lblChinese_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.Chinese)
			{
				this.lblChinese.Image = PlatformDataBLL.GetImageByName("pbChineseEnter");
			}
			else
			{
				this.lblChinese.Image = PlatformDataBLL.GetImageByName("pbChinese");
			}
		}

		private void lblMathematics_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
		}

		private void lblMathematics_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.Mathematics)
			{
				this.lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematicsEnter");
			}
			else
			{
				this.lblMathematics.Image = PlatformDataBLL.GetImageByName("pbMathematics");
			}
		}

		private void lblEnglish_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
		}

		private void lblEnglish_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.English)
			{
				this.lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglishEnter");
			}
			else
			{
				this.lblEnglish.Image = PlatformDataBLL.GetImageByName("pbEnglish");
			}
		}

		private void lblComposition_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
		}

		private void lblComposition_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.Composition)
			{
				this.lblComposition.Image = PlatformDataBLL.GetImageByName("pbCompositionEnter");
			}
			else
			{
				this.lblComposition.Image = PlatformDataBLL.GetImageByName("pbComposition");
			}
		}

		private void lblOlympiad_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
		}

		private void lblOlympiad_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.Olympiad)
			{
				this.lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiadEnter");
			}
			else
			{
				this.lblOlympiad.Image = PlatformDataBLL.GetImageByName("pbOlympiad");
			}
		}

		private void lblDzg_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
		}

		private void lblDzg_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.Dzg)
			{
				this.lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzgEnter");
			}
			else
			{
				this.lblDzg.Image = PlatformDataBLL.GetImageByName("pbDzg");
			}
		}

		private void lblAll_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");
		}

		private void lblAll_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.CourseAll)
			{
				this.lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-on");
			}
			else
			{
				this.lblAll.Image = PlatformDataBLL.GetImageByName("alllesson-off");
			}
		}

		/// <summary>
		/// Draws a 1-pixel gray line on the right edge of the subject column only. DrawBorder takes
		/// the sides as left, top, right, bottom.
		/// </summary>
		private void panelFormTop_Paint(object sender, PaintEventArgs e)
		{
			Panel panel = (Panel)sender;
			ControlPaint.DrawBorder(e.Graphics, panel.ClientRectangle, Color.White, 0, ButtonBorderStyle.None, Color.White, 0, ButtonBorderStyle.None, Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid, Color.White, 0, ButtonBorderStyle.None);
		}

		private void pbE_all_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
		}

		/// <summary>
		/// Keeps the highlighted image after hover only if Edition is "0". The other edition images
		/// follow the same rule with their own codes.
		/// </summary>
		private void pbE_all_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Edition == "0")
			{
				this.pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
			}
			else
			{
				this.pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-off");
			}
		}

		/// <summary>
		/// The image set for this button depends on whether Subject is English ("3"). UpdEditon
		/// hides this button, so these handlers run only if other code shows it again.
		/// </summary>
		private void pbE_Simple_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			if (UserCourseCatalogControl.Subject == this.English)
			{
				this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-on");
			}
			else
			{
				this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-on");
			}
		}

		private void pbE_Simple_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Subject == this.English)
			{
				if (UserCourseCatalogControl.Edition == "1")
				{
					this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-on");
				}
				else
				{
					this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("niujin-off");
				}
			}
			else
			{
				if (UserCourseCatalogControl.Edition == "1")
				{
					this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-on");
				}
				else
				{
					this.pbE_Simple.BackgroundImage = PlatformDataBLL.GetImageByName("jianzhuang-off");
				}
			}
		}

		private void pbE_Clothbound_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
		}

		private void pbE_Clothbound_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Edition == "2")
			{
				this.pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
			}
			else
			{
				this.pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-off");
			}
		}

		private void pbE_Teacher_MouseEnter(object sender, EventArgs e)
		{
			UserCourseCatalogControl.IsWheel = true;
			this.pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
		}

		private void pbE_Teacher_MouseLeave(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.Edition == "3")
			{
				this.pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
			}
			else
			{
				this.pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-off");
			}
		}

		/// <summary>
		/// Each edition click resets CourseType, stores the edition code, refreshes the bar and
		/// rebuilds. GetCourseBySubject calls UpdEditon again as well.
		/// </summary>
		private void pbE_all_Click(object sender, EventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			UserCourseCatalogControl.Edition = "0";
			this.UpdEditon();
			this.GetCourseBySubject();
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void pbE_Simple_Click(object sender, EventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			UserCourseCatalogControl.Edition = "1";
			this.UpdEditon();
			this.GetCourseBySubject();
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void pbE_Clothbound_Click(object sender, EventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			UserCourseCatalogControl.Edition = "2";
			this.UpdEditon();
			this.GetCourseBySubject();
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void pbE_Teacher_Click(object sender, EventArgs e)
		{
			UserCourseCatalogControl.CourseType = true;
			UserCourseCatalogControl.Edition = "3";
			this.UpdEditon();
			this.GetCourseBySubject();
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		/// <summary>
		/// Resets every edition image to its off state and then highlights only the one for
		/// Edition.
		/// </summary>
		private void UpdEditon()
		{
			this.pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-off");
			// The simple-edition button is hidden. The clothbound and teacher buttons move left
			// into the designer positions of the simple and clothbound buttons, 73 and 160, so no
			// gap is left.
			this.pbE_Simple.Visible = false;
			this.pbE_Clothbound.Location = new Point(73, 5);
			this.pbE_Teacher.Location = new Point(160, 5);
			this.pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-off");
			this.pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-off");
			string edition = UserCourseCatalogControl.Edition;
			if (edition != null)
			{
				switch (edition)
				{
				case "0":
					this.pbE_all.BackgroundImage = PlatformDataBLL.GetImageByName("quanbu-on");
					break;
				// Edition "1" has nothing to highlight, because its button is hidden.
				case "1":
					break;
				case "2":
					this.pbE_Clothbound.BackgroundImage = PlatformDataBLL.GetImageByName("jingzhuang-on");
					break;
				case "3":
					this.pbE_Teacher.BackgroundImage = PlatformDataBLL.GetImageByName("jiaoshi-on");
					break;
				}
			}
		}

		/// <summary>
		/// The panel and edition-bar clicks only forward to html_Click subscribers.
		/// </summary>
		private void panelFormTop_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void panelCourse_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void panelEdition_Click(object sender, EventArgs e)
		{
			if (UserCourseCatalogControl.htmlClickHandler != null)
			{
				UserCourseCatalogControl.htmlClickHandler(sender, e);
			}
		}

		private void panelEdition_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
			UserCourseCatalogControl.IsWheel = true;
		}

		/// <summary>
		/// components is never assigned in this class, so only base.Dispose does real work. The
		/// child views are disposed with the control tree.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a left column 184 wide with seven subject labels, each 39 pixels tall,
		/// stacked from y 0 to y 234 in the order all, Chinese, mathematics, English, composition,
		/// olympiad, Dzg. A right panel at x 185, 650 by 517, holds a 30-pixel edition bar above
		/// panelCourse, which scrolls and is anchored on all sides. Load is wired here to the first
		/// GetCourseBySubject.
		/// </summary>
		private void InitializeComponent()
		{
			this.panelCourse = new Panel();
			this.panelFormTop = new Panel();
			this.lblAll = new Label();
			this.lblDzg = new Label();
			this.lblComposition = new Label();
			this.lblChinese = new Label();
			this.lblOlympiad = new Label();
			this.lblMathematics = new Label();
			this.lblEnglish = new Label();
			this.panelEdition = new Panel();
			this.panel = new Panel();
			this.pbE_Teacher = new PictureBox();
			this.pbE_all = new PictureBox();
			this.pbE_Clothbound = new PictureBox();
			this.pbE_Simple = new PictureBox();
			this.panelRight = new Panel();
			this.panelFormTop.SuspendLayout();
			this.panelEdition.SuspendLayout();
			this.panel.SuspendLayout();
			((ISupportInitialize)this.pbE_Teacher).BeginInit();
			((ISupportInitialize)this.pbE_all).BeginInit();
			((ISupportInitialize)this.pbE_Clothbound).BeginInit();
			((ISupportInitialize)this.pbE_Simple).BeginInit();
			this.panelRight.SuspendLayout();
			base.SuspendLayout();
			this.panelCourse.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelCourse.AutoScroll = true;
			this.panelCourse.BackColor = Color.Transparent;
			this.panelCourse.Location = new Point(0, 30);
			this.panelCourse.Name = "panelCourse";
			this.panelCourse.Size = new Size(650, 487);
			this.panelCourse.TabIndex = 67;
			this.panelCourse.Click += new EventHandler(this.panelCourse_Click);
			this.panelCourse.MouseEnter += new EventHandler(this.panelCourse_MouseEnter);
			this.panelFormTop.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			this.panelFormTop.BackColor = Color.Transparent;
			this.panelFormTop.Controls.Add(this.lblAll);
			this.panelFormTop.Controls.Add(this.lblDzg);
			this.panelFormTop.Controls.Add(this.lblComposition);
			this.panelFormTop.Controls.Add(this.lblChinese);
			this.panelFormTop.Controls.Add(this.lblOlympiad);
			this.panelFormTop.Controls.Add(this.lblMathematics);
			this.panelFormTop.Controls.Add(this.lblEnglish);
			this.panelFormTop.Location = new Point(0, 0);
			this.panelFormTop.Name = "panelFormTop";
			this.panelFormTop.Size = new Size(184, 517);
			this.panelFormTop.TabIndex = 7;
			this.panelFormTop.Click += new EventHandler(this.panelFormTop_Click);
			this.panelFormTop.Paint += new PaintEventHandler(this.panelFormTop_Paint);
			this.panelFormTop.MouseEnter += new EventHandler(this.panelFormTop_MouseEnter);
			this.lblAll.AutoSize = true;
			this.lblAll.BackColor = Color.Transparent;
			this.lblAll.Cursor = Cursors.Hand;
			this.lblAll.Image = Properties.Resources.alllesson_on;
			this.lblAll.Location = new Point(0, 0);
			this.lblAll.Name = "lblAll";
			this.lblAll.Padding = new Padding(92, 13, 90, 14);
			this.lblAll.Size = new Size(182, 39);
			this.lblAll.TabIndex = 15;
			this.lblAll.MouseClick += new MouseEventHandler(this.lblAll_MouseClick);
			this.lblAll.MouseEnter += new EventHandler(this.lblAll_MouseEnter);
			this.lblAll.MouseLeave += new EventHandler(this.lblAll_MouseLeave);
			this.lblDzg.AutoSize = true;
			this.lblDzg.BackColor = Color.Transparent;
			this.lblDzg.Cursor = Cursors.Hand;
			this.lblDzg.Image = Properties.Resources.pbDzg;
			this.lblDzg.Location = new Point(0, 234);
			this.lblDzg.Name = "lblDzg";
			this.lblDzg.Padding = new Padding(92, 13, 90, 14);
			this.lblDzg.Size = new Size(182, 39);
			this.lblDzg.TabIndex = 14;
			this.lblDzg.MouseClick += new MouseEventHandler(this.lblDzg_MouseClick);
			this.lblDzg.MouseEnter += new EventHandler(this.lblDzg_MouseEnter);
			this.lblDzg.MouseLeave += new EventHandler(this.lblDzg_MouseLeave);
			this.lblComposition.AutoSize = true;
			this.lblComposition.BackColor = Color.Transparent;
			this.lblComposition.Cursor = Cursors.Hand;
			this.lblComposition.Image = Properties.Resources.pbComposition;
			this.lblComposition.Location = new Point(0, 156);
			this.lblComposition.Name = "lblComposition";
			this.lblComposition.Padding = new Padding(92, 13, 90, 14);
			this.lblComposition.Size = new Size(182, 39);
			this.lblComposition.TabIndex = 13;
			this.lblComposition.MouseClick += new MouseEventHandler(this.lblComposition_MouseClick);
			this.lblComposition.MouseEnter += new EventHandler(this.lblComposition_MouseEnter);
			this.lblComposition.MouseLeave += new EventHandler(this.lblComposition_MouseLeave);
			this.lblChinese.AutoSize = true;
			this.lblChinese.BackColor = Color.Transparent;
			this.lblChinese.Cursor = Cursors.Hand;
			this.lblChinese.Image = Properties.Resources.pbChinese;
			this.lblChinese.Location = new Point(0, 39);
			this.lblChinese.Name = "lblChinese";
			this.lblChinese.Padding = new Padding(92, 13, 90, 14);
			this.lblChinese.Size = new Size(182, 39);
			this.lblChinese.TabIndex = 7;
			this.lblChinese.MouseClick += new MouseEventHandler(this.lblChinese_Click);
			this.lblChinese.MouseEnter += new EventHandler(this.lblChinese_MouseEnter);
			this.lblChinese.MouseLeave += new EventHandler(this.lblChinese_MouseLeave);
			this.lblOlympiad.AutoSize = true;
			this.lblOlympiad.BackColor = Color.Transparent;
			this.lblOlympiad.Cursor = Cursors.Hand;
			this.lblOlympiad.Image = Properties.Resources.pbOlympiad;
			this.lblOlympiad.Location = new Point(0, 195);
			this.lblOlympiad.Name = "lblOlympiad";
			this.lblOlympiad.Padding = new Padding(92, 13, 90, 14);
			this.lblOlympiad.Size = new Size(182, 39);
			this.lblOlympiad.TabIndex = 12;
			this.lblOlympiad.MouseClick += new MouseEventHandler(this.lblOlympiad_MouseClick);
			this.lblOlympiad.MouseEnter += new EventHandler(this.lblOlympiad_MouseEnter);
			this.lblOlympiad.MouseLeave += new EventHandler(this.lblOlympiad_MouseLeave);
			this.lblMathematics.AutoSize = true;
			this.lblMathematics.BackColor = Color.Transparent;
			this.lblMathematics.Cursor = Cursors.Hand;
			this.lblMathematics.Image = Properties.Resources.pbMathematics;
			this.lblMathematics.Location = new Point(0, 78);
			this.lblMathematics.Name = "lblMathematics";
			this.lblMathematics.Padding = new Padding(92, 13, 90, 14);
			this.lblMathematics.Size = new Size(182, 39);
			this.lblMathematics.TabIndex = 8;
			this.lblMathematics.MouseClick += new MouseEventHandler(this.lblMathematics_Click);
			this.lblMathematics.MouseEnter += new EventHandler(this.lblMathematics_MouseEnter);
			this.lblMathematics.MouseLeave += new EventHandler(this.lblMathematics_MouseLeave);
			this.lblEnglish.AutoSize = true;
			this.lblEnglish.BackColor = Color.Transparent;
			this.lblEnglish.Cursor = Cursors.Hand;
			this.lblEnglish.Image = Properties.Resources.pbEnglish;
			this.lblEnglish.Location = new Point(0, 117);
			this.lblEnglish.Name = "lblEnglish";
			this.lblEnglish.Padding = new Padding(92, 13, 90, 14);
			this.lblEnglish.Size = new Size(182, 39);
			this.lblEnglish.TabIndex = 11;
			this.lblEnglish.MouseClick += new MouseEventHandler(this.lblEnglish_Click);
			this.lblEnglish.MouseEnter += new EventHandler(this.lblEnglish_MouseEnter);
			this.lblEnglish.MouseLeave += new EventHandler(this.lblEnglish_MouseLeave);
			this.panelEdition.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.panelEdition.Controls.Add(this.panel);
			this.panelEdition.ForeColor = Color.White;
			this.panelEdition.Location = new Point(0, 0);
			this.panelEdition.Name = "panelEdition";
			this.panelEdition.Size = new Size(650, 30);
			this.panelEdition.TabIndex = 0;
			this.panelEdition.Click += new EventHandler(this.panelEdition_Click);
			this.panelEdition.MouseEnter += new EventHandler(this.panelEdition_MouseEnter);
			this.panel.BackgroundImage = Properties.Resources.courseTopBack;
			this.panel.BackgroundImageLayout = ImageLayout.Zoom;
			this.panel.Controls.Add(this.pbE_Teacher);
			this.panel.Controls.Add(this.pbE_all);
			this.panel.Controls.Add(this.pbE_Clothbound);
			this.panel.Controls.Add(this.pbE_Simple);
			this.panel.Location = new Point(0, 0);
			this.panel.Name = "panel";
			this.panel.Size = new Size(322, 30);
			this.panel.TabIndex = 1;
			this.pbE_Teacher.BackgroundImage = Properties.Resources.jiaoshi_off;
			this.pbE_Teacher.BackgroundImageLayout = ImageLayout.Zoom;
			this.pbE_Teacher.Cursor = Cursors.Hand;
			this.pbE_Teacher.Location = new Point(250, 5);
			this.pbE_Teacher.Name = "pbE_Teacher";
			this.pbE_Teacher.Size = new Size(71, 23);
			this.pbE_Teacher.TabIndex = 4;
			this.pbE_Teacher.TabStop = false;
			this.pbE_Teacher.Click += new EventHandler(this.pbE_Teacher_Click);
			this.pbE_Teacher.MouseEnter += new EventHandler(this.pbE_Teacher_MouseEnter);
			this.pbE_Teacher.MouseLeave += new EventHandler(this.pbE_Teacher_MouseLeave);
			this.pbE_all.BackgroundImage = Properties.Resources.quanbu_on;
			this.pbE_all.BackgroundImageLayout = ImageLayout.Zoom;
			this.pbE_all.Cursor = Cursors.Hand;
			this.pbE_all.Location = new Point(5, 5);
			this.pbE_all.Name = "pbE_all";
			this.pbE_all.Size = new Size(50, 23);
			this.pbE_all.TabIndex = 1;
			this.pbE_all.TabStop = false;
			this.pbE_all.Click += new EventHandler(this.pbE_all_Click);
			this.pbE_all.MouseEnter += new EventHandler(this.pbE_all_MouseEnter);
			this.pbE_all.MouseLeave += new EventHandler(this.pbE_all_MouseLeave);
			this.pbE_Clothbound.BackgroundImage = Properties.Resources.jingzhuang_off;
			this.pbE_Clothbound.BackgroundImageLayout = ImageLayout.Zoom;
			this.pbE_Clothbound.Cursor = Cursors.Hand;
			this.pbE_Clothbound.Location = new Point(160, 5);
			this.pbE_Clothbound.Name = "pbE_Clothbound";
			this.pbE_Clothbound.Size = new Size(71, 23);
			this.pbE_Clothbound.TabIndex = 3;
			this.pbE_Clothbound.TabStop = false;
			this.pbE_Clothbound.Click += new EventHandler(this.pbE_Clothbound_Click);
			this.pbE_Clothbound.MouseEnter += new EventHandler(this.pbE_Clothbound_MouseEnter);
			this.pbE_Clothbound.MouseLeave += new EventHandler(this.pbE_Clothbound_MouseLeave);
			this.pbE_Simple.BackgroundImage = Properties.Resources.jianzhuang_off;
			this.pbE_Simple.BackgroundImageLayout = ImageLayout.Zoom;
			this.pbE_Simple.Cursor = Cursors.Hand;
			this.pbE_Simple.Location = new Point(73, 5);
			this.pbE_Simple.Name = "pbE_Simple";
			this.pbE_Simple.Size = new Size(71, 23);
			this.pbE_Simple.TabIndex = 2;
			this.pbE_Simple.TabStop = false;
			this.pbE_Simple.Click += new EventHandler(this.pbE_Simple_Click);
			this.pbE_Simple.MouseEnter += new EventHandler(this.pbE_Simple_MouseEnter);
			this.pbE_Simple.MouseLeave += new EventHandler(this.pbE_Simple_MouseLeave);
			this.panelRight.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelRight.Controls.Add(this.panelEdition);
			this.panelRight.Controls.Add(this.panelCourse);
			this.panelRight.Location = new Point(185, 0);
			this.panelRight.Name = "panelRight";
			this.panelRight.Size = new Size(650, 517);
			this.panelRight.TabIndex = 0;
			this.AutoScaleMode = AutoScaleMode.None;
			this.BackColor = Color.Transparent;
			base.Controls.Add(this.panelFormTop);
			base.Controls.Add(this.panelRight);
			base.Name = "UserCourseCatalogControl";
			base.Size = new Size(835, 517);
			base.Load += new EventHandler(this.UserCourseCatalogControl_Load);
			this.panelFormTop.ResumeLayout(false);
			this.panelFormTop.PerformLayout();
			this.panelEdition.ResumeLayout(false);
			this.panel.ResumeLayout(false);
			((ISupportInitialize)this.pbE_Teacher).EndInit();
			((ISupportInitialize)this.pbE_all).EndInit();
			((ISupportInitialize)this.pbE_Clothbound).EndInit();
			((ISupportInitialize)this.pbE_Simple).EndInit();
			this.panelRight.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
