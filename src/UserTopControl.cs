/*
 * Builds the top bar of the main window, with the page, course, resource and help tab images, the
 * window buttons and a user area that shows the logged-in name and a role icon. Most clicks and
 * hovers are passed on through static events that the host subscribes to. This control swaps tab
 * images and updates the static SelectTab, while the subscribers build the pages and move, resize
 * or close the form. On load it subscribes to static login and logout events of other forms, tries
 * an automatic login from stored credentials, loads the hover images into imgList and starts a
 * background thread that checks the session each second. Login state lives in static fields of
 * FormUserLogin, which the login handlers read and write; after a change, UpdateTab raises the
 * current tab's event so that page is rebuilt.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.LoginControl;
using ZalneRia.Model;

namespace ZalneRia
{
	public class UserTopControl : UserControl
	{
		/// <summary>
		/// These delegate types back the static events declared below; each event passes along the
		/// sender and event arguments of the control that raised it.
		/// </summary>
		public delegate void GetUserRight(object sender, EventArgs e);

		public delegate void AddPageControl(object sender, MouseEventArgs e);

		public delegate void AddCenterControl(object sender, MouseEventArgs e);

		public delegate void AddCourseControl(object sender, MouseEventArgs e);

		public delegate void AddResourceControl(object sender, MouseEventArgs e);

		public delegate void AddHelpControl(object sender, MouseEventArgs e);

		public delegate void FormWeb(object sender, MouseEventArgs e);

		public delegate void FormSet(object sender, MouseEventArgs e);

		public delegate void FormMin(object sender, MouseEventArgs e);

		public delegate void FormMax(object sender, MouseEventArgs e);

		public delegate void FormExit(object sender, MouseEventArgs e);

		public delegate void PictureBox_MaxEnter(object sender, EventArgs e);

		public delegate void PictureBox_MaxLeave(object sender, EventArgs e);

		public delegate void FormMouseDown(object sender, MouseEventArgs e);

		public delegate void FormMouseMove(object sender, MouseEventArgs e);

		public delegate void FormMouseUp(object sender, MouseEventArgs e);

		public delegate void PanelTopMouseEnter(object sender, EventArgs e);

		public delegate void PanelTopMouseClick(object sender, EventArgs e);

		public delegate void PanelScoreMouseEnter(object sender, EventArgs e);

		public delegate void PanelBindMouseEnter(object sender, MouseEventArgs e);

		/// <summary>
		/// Static, so every instance shares it. It holds the id of the active tab. In this file
		/// only GetTabContral changes it, and UpdateTab reads it to choose which tab event to
		/// raise.
		/// </summary>
		public static int SelectTab = 1;

		/// <summary>
		/// The tab ids 1 to 5 are compared with SelectTab everywhere.
		/// </summary>
		private int IsPage = 1;

		private int IsIndividual = 2;

		private int IsCourseCatalo = 3;

		private int IsResource = 4;

		private int IsHelp = 5;

		public bool bLogin = false;

		public Thread thrTop;

		/// <summary>
		/// Hover and selection images, indexed by the position of each name in the list built by
		/// GetBackImageList. Even indexes hold highlighted images and the odd index after each
		/// holds the plain one, for example 4 and 5 for the course tab. It is filled during Load,
		/// so the handlers that index it rely on Load having run.
		/// </summary>
		private List<Image> imgList;

		/// <summary>
		/// Runs UserIsLogin. It is marked IsBackground, so it does not keep the process alive once
		/// the foreground threads end.
		/// </summary>
		private Thread thrIsLogin;

		private IContainer components;

		private PictureBox pbPage;

		private PictureBox pbHelp;

		private PictureBox pbCourse;

		private PictureBox pbExit;

		private PictureBox pbSetUp;

		private PictureBox pbMin;

		private PictureBox pbMax;

		private Label lblUser;

		private ToolTip toolTipSet;

		private PictureBox pbResource;

		private Panel panelTopRight;

		private PictureBox pbTitleName;

		private PictureBox pbUser;

		private PictureBox pbScore;

		private Panel panelTop;

		private PictureBox pbBind;

		/// <summary>
		/// All events are static, so subscribers attach to the class rather than to one instance,
		/// and a handler receives raises from any instance of the control.
		/// </summary>
		public static event GetUserRight getUserRight;

		public static event AddPageControl addPageControl_Click;

		public static event AddCenterControl addCenterControl_Click;

		public static event AddCourseControl addCourseControl_Click;

		public static event AddResourceControl addResourceControl_Click;

		public static event AddHelpControl addHelpControl_Click;

		public static event FormWeb formWeb_Click;

		public static event FormSet formSet_Click;

		public static event FormMin formMin_Click;

		public static event FormMax formMax_Click;

		public static event FormExit formExit_Click;

		public static event PictureBox_MaxEnter pictureBox_MaxEnter;

		public static event PictureBox_MaxLeave pictureBox_MaxLeave;

		public static event FormMouseDown formMouseDown_Click;

		public static event FormMouseMove formMouseMove_Click;

		public static event FormMouseUp formMouseUp_Click;

		public static event PanelTopMouseEnter panelTopMouseEnter;

		public static event PanelTopMouseClick panelTopMouseClick;

		public static event PanelScoreMouseEnter panelScoreMouseEnter;

		public static event PanelBindMouseEnter panelBindMouseEnter;

		public UserTopControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// All setup is skipped when the control has zero width or height. Each run of Load adds
		/// these handlers again, because += on a static event adds to the earlier subscriptions
		/// instead of replacing them.
		/// </summary>
		private void UserTopControl_Load(object sender, EventArgs e)
		{
			if (base.Width != 0 && base.Height != 0)
			{
				UserCourseCatalogQueryControl.picBoxLogin += UserCourseCatalogQueryControl_picBoxLogin;
				UserCourseCatalogBListControl.picBoxLogin += UserCourseCatalogBListControl_picBoxLogin;
				FormPage.htmlLogin_Click += FormPage_htmlLogin_Click;
				FormPage.userOut_Click += FormPage_userOut_Click;
				FormPage.picRecordClick += FormPage_picRecordClick;
				FormPage.picBoxLoginTo += FormPage_picBoxLoginTo;
				FormPage.picBoxLogin += FormPage_LoginClick;
				FormShow2.labelOK_Click += FormShow2_labelOK_Click;
				// Runs on the UI thread before the images are loaded. It touches only lblUser,
				// pbUser and the shared login fields, not imgList.
				IsLogin();
				GetBackImageList();
				// The polling thread is started after the automatic login, so its first check can
				// already find the user name set by IsLogin.
				thrIsLogin = new Thread(UserIsLogin);
				thrIsLogin.IsBackground = true;
				thrIsLogin.Start();
			}
		}

		/// <summary>
		/// Handles the OK of FormShow2, the dialog that UserIsLogin opens. It resets the shared
		/// login fields to their logged-out values, shows the default icon and prompt, and points
		/// the right-hand browser back at htmlUrl. Clearing username also stops UserIsLogin from
		/// polling. Unlike FormPage_userOut_Click, it shows no dialog and does not call UpdateTab.
		/// </summary>
		private void FormShow2_labelOK_Click(object sender, MouseEventArgs e)
		{
			UserLoginControl.LoginIndex = "0";
			FormUserLogin.userid = "";
			FormUserLogin.username = "";
			FormUserLogin.userrole = "";
			FormUserLogin.usersrcore = "0";
			pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
			lblUser.Text = "请登录";
			UserRightControl.wbRight.Navigate(UserRightControl.htmlUrl);
		}

		/// <summary>
		/// Polls once a second, for the life of the process, whether the session is still valid. It
		/// only asks when both a user name and a loginID are set. The warning is shown on this
		/// control's thread, and Invoke blocks this thread while it is open, so no second warning
		/// can be raised meanwhile. Any exception is swallowed so polling carries on.
		/// </summary>
		private void UserIsLogin()
		{
			while (true)
			{
				try
				{
					// Skips the server call while logged out. FormShow2_labelOK_Click and
					// FormPage_userOut_Click both clear username, which stops these checks.
					if (FormUserLogin.username != "" && NUserBLL.loginID != "")
					{
						JObject jObject = NUserBLL.UserIsLogin();
						// Only an issuccess of "0" opens the warning; a null reply or any other
						// value lets the loop go on quietly. If the issuccess key is missing, the
						// indexer yields null and ToString throws, and the catch below absorbs it.
						if (jObject != null && jObject["issuccess"].ToString() == "0")
						{
							Invoke(new MethodInvoker(delegate
							{
								FormShow2 formShow = new FormShow2("用户已在其它地方登录");
								formShow.ShowDialog();
							}));
						}
					}
				}
				catch
				{
				}
				// The sleep also runs after a swallowed exception, so failures are retried once a
				// second, not in a tight loop.
				Thread.Sleep(1000);
			}
		}

		/// <summary>
		/// Updates the user area after FormPage reports a login. A name shorter than six characters
		/// is shown whole ("demo"); a longer one is cut to five characters plus "...", so
		/// "student01" shows as "stude...". Role codes "1" to "4" each pick a named image; any
		/// other code keeps the previous icon. The method then reloads the right-hand page for this
		/// user and refreshes the current tab.
		/// </summary>
		private void FormPage_picBoxLoginTo(object sender, MouseEventArgs e)
		{
			if (FormUserLogin.username.Length < 6)
			{
				lblUser.Text = FormUserLogin.username;
			}
			else
			{
				lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
			}
			string role = FormUserLogin.userrole;
			if (role != null)
			{
				switch (role)
				{
				case "1":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
					break;
				case "2":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
					break;
				case "3":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
					break;
				case "4":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
					break;
				}
			}
			// The time-of-day suffix changes every second, so each navigation uses a different
			// URL.
			string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
			UserRightControl.wbRight.Navigate(htmlUrl);
			UpdateTab(sender, e);
		}

		/// <summary>
		/// ScoreLisShow is set before the tab switch, so the flag is already set when UpdateTab
		/// raises the page event. If the page tab is already selected, GetTabContral does nothing,
		/// but UpdateTab still raises the event, so the page is rebuilt in both cases.
		/// </summary>
		private void FormPage_picRecordClick(object sender, MouseEventArgs e)
		{
			FormScore.ScoreLisShow = true;
			GetTabContral(IsPage);
			UpdateTab(sender, e);
		}

		/// <summary>
		/// Subscribed in Load to FormPage.picBoxLogin. It selects and rebuilds the page tab without
		/// touching the user area.
		/// </summary>
		private void FormPage_LoginClick(object sender, MouseEventArgs e)
		{
			GetTabContral(IsPage);
			UpdateTab(sender, e);
		}

		/// <summary>
		/// Same user-area refresh as FormPage_picBoxLoginTo, for an event that carries
		/// HtmlElementEventArgs.
		/// </summary>
		private void FormPage_htmlLogin_Click(object sender, HtmlElementEventArgs e)
		{
			if (FormUserLogin.username.Length < 6)
			{
				lblUser.Text = FormUserLogin.username;
			}
			else
			{
				lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
			}
			string role = FormUserLogin.userrole;
			if (role != null)
			{
				switch (role)
				{
				case "1":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
					break;
				case "2":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
					break;
				case "3":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
					break;
				case "4":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
					break;
				}
			}
			string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
			UserRightControl.wbRight.Navigate(htmlUrl);
			// UpdateTab takes MouseEventArgs, so one is built with the left button, zero clicks
			// and position 0,0, and passed on in place of the HTML event data.
			MouseEventArgs e2 = new MouseEventArgs(MouseButtons.Left, 0, 0, 0, 0);
			UpdateTab(sender, e2);
		}

		private void FormPage_picBoxLogin(object sender, MouseEventArgs e)
		{
			if (FormUserLogin.username.Length < 6)
			{
				lblUser.Text = FormUserLogin.username;
			}
			else
			{
				lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
			}
			string role = FormUserLogin.userrole;
			if (role != null)
			{
				switch (role)
				{
				case "1":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
					break;
				case "2":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
					break;
				case "3":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
					break;
				case "4":
					pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
					break;
				}
			}
			string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
			UserRightControl.wbRight.Navigate(htmlUrl);
			UpdateTab(sender, e);
		}

		/// <summary>
		/// Logs out when FormPage asks. It clears the shared login fields, shows the default icon
		/// and prompt, and returns the right-hand browser to htmlUrl. The current tab is refreshed
		/// only when the confirmation dialog closes with OK; any other result leaves the tab as it
		/// was.
		/// </summary>
		private void FormPage_userOut_Click(object sender, MouseEventArgs e)
		{
			UserLoginControl.LoginIndex = "0";
			FormUserLogin.userid = "";
			FormUserLogin.username = "";
			FormUserLogin.userrole = "";
			FormUserLogin.usersrcore = "0";
			pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
			lblUser.Text = "请登录";
			UserRightControl.wbRight.Navigate(UserRightControl.htmlUrl);
			FormShow formShow = new FormShow("退出成功");
			DialogResult dialogResult = formShow.ShowDialog();
			if (dialogResult == DialogResult.OK)
			{
				UpdateTab(sender, e);
			}
		}

		/// <summary>
		/// When nobody is logged in, this opens the login dialog and then a success message. Only
		/// after both return OK does it fill the user area from the FormUserLogin static fields and
		/// refresh the current tab; cancelling either dialog changes nothing here. When a user is
		/// logged in, it only refreshes the current tab.
		/// </summary>
		private void UserCourseCatalogBListControl_picBoxLogin(object sender, MouseEventArgs e)
		{
			if (FormUserLogin.userid == "")
			{
				FormUserLogin formUserLogin = new FormUserLogin();
				DialogResult dialogResult = formUserLogin.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					FormShow formShow = new FormShow("登录成功");
					DialogResult dialogResult2 = formShow.ShowDialog();
					if (dialogResult2 == DialogResult.OK)
					{
						if (FormUserLogin.username.Length < 6)
						{
							lblUser.Text = FormUserLogin.username;
						}
						else
						{
							lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
						}
						string role = FormUserLogin.userrole;
						if (role != null)
						{
							switch (role)
							{
							case "1":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
								break;
							case "2":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
								break;
							case "3":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
								break;
							case "4":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
								break;
							}
						}
						string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
						UserRightControl.wbRight.Navigate(htmlUrl);
						UpdateTab(sender, e);
					}
				}
			}
			else
			{
				UpdateTab(sender, e);
			}
		}

		/// <summary>
		/// Same flow as UserCourseCatalogBListControl_picBoxLogin, for the query control's event.
		/// </summary>
		private void UserCourseCatalogQueryControl_picBoxLogin(object sender, MouseEventArgs e)
		{
			if (FormUserLogin.userid == "")
			{
				FormUserLogin formUserLogin = new FormUserLogin();
				DialogResult dialogResult = formUserLogin.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					FormShow formShow = new FormShow("登录成功");
					DialogResult dialogResult2 = formShow.ShowDialog();
					if (dialogResult2 == DialogResult.OK)
					{
						if (FormUserLogin.username.Length < 6)
						{
							lblUser.Text = FormUserLogin.username;
						}
						else
						{
							lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
						}
						string role = FormUserLogin.userrole;
						if (role != null)
						{
							switch (role)
							{
							case "1":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
								break;
							case "2":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
								break;
							case "3":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
								break;
							case "4":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
								break;
							}
						}
						string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
						UserRightControl.wbRight.Navigate(htmlUrl);
						UpdateTab(sender, e);
					}
				}
			}
			else
			{
				UpdateTab(sender, e);
			}
		}

		/// <summary>
		/// Automatic login at startup. Among stored entries whose LoginType is "True", the loop
		/// keeps the one whose LoginDate is later than the current pick, starting from a freshly
		/// constructed model. Credentials are sent only when the chosen entry's VLogin is "True".
		/// Any exception is swallowed and leaves the default prompt in place.
		/// </summary>
		private void IsLogin()
		{
			try
			{
				UserLoginModel userLoginModel = new UserLoginModel();
				List<UserLoginModel> userList = UserBLL.GetUserList();
				if (userList != null)
				{
					for (int i = 0; i < userList.Count; i++)
					{
						if (userList[i].LoginType == "True")
						{
							if (userLoginModel == null)
							{
								userLoginModel = userList[i];
							}
							else if (userLoginModel.LoginDate < userList[i].LoginDate)
							{
								userLoginModel = userList[i];
							}
						}
					}
				}
				if (userLoginModel != null && userLoginModel.VLogin == "True")
				{
					string userLogin = userLoginModel.UserLogin;
					string userPass = userLoginModel.UserPass;
					JObject jObject = NUserBLL.UserLogin(userLogin, userPass);
					if (jObject != null)
					{
						if (jObject["issuccess"].ToString() == "1")
						{
							string message = jObject["message"].ToString();
							// The message is a comma-separated list of id, name, role code and
							// score, in that order. For example, "42,demo,1,80" sets userid to 42,
							// username to demo, userrole to 1 and usersrcore to 80. A message with
							// fewer than four fields throws, and the outer catch absorbs it.
							string[] fields = message.Split(',');
							FormUserLogin.userid = fields[0];
							FormUserLogin.username = fields[1];
							FormUserLogin.userrole = fields[2];
							FormUserLogin.usersrcore = fields[3];
							if (FormUserLogin.username.Length < 6)
							{
								lblUser.Text = FormUserLogin.username;
							}
							else
							{
								lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
							}
							string role = FormUserLogin.userrole;
							if (role != null)
							{
								switch (role)
								{
								case "1":
									pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
									break;
								case "2":
									pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
									break;
								case "3":
									pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
									break;
								case "4":
									pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
									break;
								}
							}
							string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
							UserRightControl.wbRight.Navigate(htmlUrl);
						}
						else
						{
							// A rejected login shows the default icon and prompt; a null reply
							// changes nothing.
							pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("user");
							lblUser.Text = "请登录";
						}
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Raises the event for whichever tab SelectTab names, so the host rebuilds that page for
		/// the new login state, then raises getUserRight if anyone subscribed. For example, with
		/// SelectTab 3 only addCourseControl_Click fires. A value outside 1 to 5 raises no tab
		/// event but still raises getUserRight.
		/// </summary>
		private void UpdateTab(object sender, MouseEventArgs e)
		{
			if (SelectTab == IsPage)
			{
				addPageControl_Click(sender, e);
			}
			else if (SelectTab == IsIndividual)
			{
				addCenterControl_Click(sender, e);
			}
			else if (SelectTab == IsCourseCatalo)
			{
				addCourseControl_Click(sender, e);
			}
			else if (SelectTab == IsResource)
			{
				addResourceControl_Click(sender, e);
			}
			else if (SelectTab == IsHelp)
			{
				addHelpControl_Click(sender, e);
			}
			if (getUserRight != null)
			{
				getUserRight(sender, e);
			}
		}

		private void FormInstallation_btnExit_Click(object sender, MouseEventArgs e)
		{
			UpdateTab(sender, e);
		}

		/// <summary>
		/// The handlers index imgList by the positions of these names, for example 16 and 17 for
		/// setting-on and setting-off and 24 and 25 for close-on and close-off. Inserting or
		/// reordering a name shifts every later index.
		/// </summary>
		private void GetBackImageList()
		{
			List<string> list = new List<string>();
			list.Add("mylesson-on");
			list.Add("mylesson-off");
			list.Add("topCenterEnter");
			list.Add("topCenter");
			list.Add("buy-on");
			list.Add("buy-off");
			list.Add("testpaper-on");
			list.Add("testpaper-off");
			list.Add("help-on");
			list.Add("help-off");
			list.Add("topLoginEnter");
			list.Add("topLogin");
			list.Add("topRegisterEnter");
			list.Add("topRegister");
			list.Add("topUrlEnter");
			list.Add("topUrl");
			list.Add("setting-on");
			list.Add("setting-off");
			list.Add("minisize-on");
			list.Add("minisize-off");
			list.Add("Enlarge-on");
			list.Add("Enlarge-off");
			list.Add("narrow-on");
			list.Add("narrow-off");
			list.Add("close-on");
			list.Add("close-off");
			imgList = PlatformDataBLL.GetImageList(list);
		}

		/// <summary>
		/// Choosing the tab that is already selected does nothing. Otherwise all four tab images
		/// become plain (indexes 1, 5, 7, 9) and the chosen tab gets its highlighted image (0, 4,
		/// 6, 8); for IsIndividual (2) none is highlighted. For example, going from 1 to 4 leaves
		/// pbPage on index 1 and sets pbResource to index 6.
		/// </summary>
		private void GetTabContral(int TabIndex)
		{
			if (SelectTab != TabIndex)
			{
				pbPage.BackgroundImage = imgList[1];
				pbCourse.BackgroundImage = imgList[5];
				pbResource.BackgroundImage = imgList[7];
				pbHelp.BackgroundImage = imgList[9];
				if (TabIndex == IsPage)
				{
					pbPage.BackgroundImage = imgList[0];
				}
				else if (TabIndex != IsIndividual)
				{
					if (TabIndex == IsCourseCatalo)
					{
						pbCourse.BackgroundImage = imgList[4];
					}
					else if (TabIndex == IsResource)
					{
						pbResource.BackgroundImage = imgList[6];
					}
					else if (TabIndex == IsHelp)
					{
						pbHelp.BackgroundImage = imgList[8];
					}
				}
				// Updated after the images, so UpdateTab and the leave handlers see the new tab
				// from here on.
				SelectTab = TabIndex;
			}
		}

		/// <summary>
		/// Acts only on a left click on a tab that is not already selected, so clicking the active
		/// tab never rebuilds its page. The page event is raised after GetTabContral has updated
		/// SelectTab.
		/// </summary>
		private void pbPage_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectTab != IsPage)
			{
				GetTabContral(IsPage);
				if (addPageControl_Click != null)
				{
					addPageControl_Click(sender, e);
				}
			}
		}

		private void pbCenter_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectTab != IsIndividual)
			{
				GetTabContral(IsIndividual);
				if (addCenterControl_Click != null)
				{
					addCenterControl_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Same pattern as pbPage_Click, for the course tab.
		/// </summary>
		private void pbCourse_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectTab != IsCourseCatalo)
			{
				GetTabContral(IsCourseCatalo);
				if (addCourseControl_Click != null)
				{
					addCourseControl_Click(sender, e);
				}
			}
		}

		private void pbResource_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectTab != IsResource)
			{
				GetTabContral(IsResource);
				if (addResourceControl_Click != null)
				{
					addResourceControl_Click(sender, e);
				}
			}
		}

		private void pbHelp_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && SelectTab != IsHelp)
			{
				GetTabContral(IsHelp);
				if (addHelpControl_Click != null)
				{
					addHelpControl_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Hovering always shows the highlighted image; the leave handler then keeps it only if
		/// this tab is the selected one.
		/// </summary>
		private void pbPage_MouseEnter(object sender, EventArgs e)
		{
			pbPage.BackgroundImage = imgList[0];
		}

		/// <summary>
		/// Restores the plain image unless this tab is selected, so the highlight set on hover does
		/// not stay on an inactive tab.
		/// </summary>
		private void pbPage_MouseLeave(object sender, EventArgs e)
		{
			if (SelectTab != IsPage)
			{
				pbPage.BackgroundImage = imgList[1];
			}
			else
			{
				pbPage.BackgroundImage = imgList[0];
			}
		}

		private void pbCenter_MouseEnter(object sender, EventArgs e)
		{
		}

		private void pbCenter_MouseLeave(object sender, EventArgs e)
		{
		}

		private void pbCourse_MouseEnter(object sender, EventArgs e)
		{
			pbCourse.BackgroundImage = imgList[4];
		}

		private void pbCourse_MouseLeave(object sender, EventArgs e)
		{
			if (SelectTab != IsCourseCatalo)
			{
				pbCourse.BackgroundImage = imgList[5];
			}
			else
			{
				pbCourse.BackgroundImage = imgList[4];
			}
		}

		private void pbResource_MouseEnter(object sender, EventArgs e)
		{
			pbResource.BackgroundImage = imgList[6];
		}

		private void pbResource_MouseLeave(object sender, EventArgs e)
		{
			if (SelectTab != IsResource)
			{
				pbResource.BackgroundImage = imgList[7];
			}
			else
			{
				pbResource.BackgroundImage = imgList[6];
			}
		}

		/// <summary>
		/// Besides setting the highlight, hovering the help tab raises panelTopMouseEnter, as
		/// panelTop_MouseEnter does.
		/// </summary>
		private void pbHelp_MouseEnter(object sender, EventArgs e)
		{
			pbHelp.BackgroundImage = imgList[8];
			if (panelTopMouseEnter != null)
			{
				panelTopMouseEnter(sender, e);
			}
		}

		private void pbHelp_MouseLeave(object sender, EventArgs e)
		{
			if (SelectTab != IsHelp)
			{
				pbHelp.BackgroundImage = imgList[9];
			}
			else
			{
				pbHelp.BackgroundImage = imgList[8];
			}
		}

		private void lblWeb_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formWeb_Click != null)
			{
				formWeb_Click(sender, e);
			}
		}

		private void lblWeb_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Process.Start("http://www.learnportal.example/");
			}
		}

		private void pbSetUp_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formSet_Click != null)
			{
				formSet_Click(sender, e);
			}
		}

		private void pbMin_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMin_Click != null)
			{
				formMin_Click(sender, e);
			}
		}

		private void pbMax_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMax_Click != null)
			{
				formMax_Click(sender, e);
			}
		}

		private void pbExit_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formExit_Click != null)
			{
				formExit_Click(sender, e);
			}
		}

		/// <summary>
		/// The window buttons have no selected state, so entering and leaving only swap between the
		/// on and off images: 16/17 here, 18/19 for pbMin and 24/25 for pbExit.
		/// </summary>
		private void pbSetUp_MouseEnter(object sender, EventArgs e)
		{
			pbSetUp.BackgroundImage = imgList[16];
		}

		private void pbSetUp_MouseLeave(object sender, EventArgs e)
		{
			pbSetUp.BackgroundImage = imgList[17];
		}

		private void pbMin_MouseEnter(object sender, EventArgs e)
		{
			pbMin.BackgroundImage = imgList[18];
		}

		private void pbMin_MouseLeave(object sender, EventArgs e)
		{
			pbMin.BackgroundImage = imgList[19];
		}

		/// <summary>
		/// No image is set here; the hover look of the maximise button is left to subscribers of
		/// pictureBox_MaxEnter and pictureBox_MaxLeave.
		/// </summary>
		private void pbMax_MouseEnter(object sender, EventArgs e)
		{
			if (pictureBox_MaxEnter != null)
			{
				pictureBox_MaxEnter(sender, e);
			}
		}

		private void pbMax_MouseLeave(object sender, EventArgs e)
		{
			if (pictureBox_MaxLeave != null)
			{
				pictureBox_MaxLeave(sender, e);
			}
		}

		private void pbExit_MouseEnter(object sender, EventArgs e)
		{
			pbExit.BackgroundImage = imgList[24];
		}

		private void pbExit_MouseLeave(object sender, EventArgs e)
		{
			pbExit.BackgroundImage = imgList[25];
		}

		/// <summary>
		/// panelTop and pbTitleName share these three handlers, and panelTopRight has its own
		/// copies below. Pressing, moving and releasing on the bar background pass each step of a
		/// drag to the matching form-level event.
		/// </summary>
		private void panelTopCenter_MouseDown(object sender, MouseEventArgs e)
		{
			if (formMouseDown_Click != null)
			{
				formMouseDown_Click(sender, e);
			}
		}

		private void panelTopCenter_MouseMove(object sender, MouseEventArgs e)
		{
			if (formMouseMove_Click != null)
			{
				formMouseMove_Click(sender, e);
			}
		}

		private void panelTopCenter_MouseUp(object sender, MouseEventArgs e)
		{
			if (formMouseUp_Click != null)
			{
				formMouseUp_Click(sender, e);
			}
		}

		/// <summary>
		/// Same forwarding as the panelTopCenter handlers, for panelTopRight.
		/// </summary>
		private void panelTopRight_MouseDown(object sender, MouseEventArgs e)
		{
			if (formMouseDown_Click != null)
			{
				formMouseDown_Click(sender, e);
			}
		}

		private void panelTopRight_MouseMove(object sender, MouseEventArgs e)
		{
			if (formMouseMove_Click != null)
			{
				formMouseMove_Click(sender, e);
			}
		}

		private void panelTopRight_MouseUp(object sender, MouseEventArgs e)
		{
			if (formMouseUp_Click != null)
			{
				formMouseUp_Click(sender, e);
			}
		}

		private void pbImgBack_MouseDown(object sender, MouseEventArgs e)
		{
			if (formMouseDown_Click != null)
			{
				formMouseDown_Click(sender, e);
			}
		}

		private void pbImgBack_MouseMove(object sender, MouseEventArgs e)
		{
			if (formMouseMove_Click != null)
			{
				formMouseMove_Click(sender, e);
			}
		}

		private void pbImgBack_MouseUp(object sender, MouseEventArgs e)
		{
			if (formMouseUp_Click != null)
			{
				formMouseUp_Click(sender, e);
			}
		}

		private void panelLoginBack_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// A left double-click on panelTop or on the title image raises formMax_Click, the same
		/// event the maximise button raises.
		/// </summary>
		private void panelTopCenter_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMax_Click != null)
			{
				formMax_Click(sender, e);
			}
		}

		private void panelTopBg_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMax_Click != null)
			{
				formMax_Click(sender, e);
			}
		}

		/// <summary>
		/// Same double-click forwarding, for panelTopRight.
		/// </summary>
		private void panelTopRight_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMax_Click != null)
			{
				formMax_Click(sender, e);
			}
		}

		private void pbImgBack_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left && formMax_Click != null)
			{
				formMax_Click(sender, e);
			}
		}

		private void GetLoginVisble()
		{
			while (!bLogin)
			{
				string userLogin = "";
				string userPass = "";
				JObject jObject = NUserBLL.UserLogin(userLogin, userPass);
				if (jObject != null)
				{
					if (jObject["issuccess"].ToString() == "1")
					{
						string message = jObject["message"].ToString();
						string[] fields = message.Split(',');
						FormUserLogin.userid = fields[0];
						FormUserLogin.username = fields[1];
						FormUserLogin.userrole = fields[2];
						if (userLogin.Length < 6)
						{
							lblUser.Text = FormUserLogin.username;
						}
						else
						{
							lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
						}
						switch (FormUserLogin.userrole)
						{
						case "1":
							pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
							break;
						case "2":
							pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
							break;
						case "3":
							pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
							break;
						case "4":
							pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
							break;
						}
					}
					else
					{
						FormUserLogin.lblShowMsg.Text = "登录失败！";
						FormUserLogin.lblShowMsg.Visible = true;
					}
				}
			}
		}

		private void pbImgBack_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
		}

		private void panelTopCenter_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
		}

		private void panelTopRight_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
		}

		/// <summary>
		/// panelTopMouseClick is raised first on every click, whether or not a user is logged in.
		/// The login dialog follows only when userid is empty, and a click while logged in does
		/// nothing more.
		/// </summary>
		private void lblUser_Click(object sender, MouseEventArgs e)
		{
			if (panelTopMouseClick != null)
			{
				panelTopMouseClick(sender, e);
			}
			if (FormUserLogin.userid == "")
			{
				FormUserLogin formUserLogin = new FormUserLogin();
				DialogResult dialogResult = formUserLogin.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					FormShow formShow = new FormShow("登录成功");
					DialogResult dialogResult2 = formShow.ShowDialog();
					if (dialogResult2 == DialogResult.OK)
					{
						if (FormUserLogin.username.Length < 6)
						{
							lblUser.Text = FormUserLogin.username;
						}
						else
						{
							lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
						}
						string role = FormUserLogin.userrole;
						if (role != null)
						{
							switch (role)
							{
							case "1":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
								break;
							case "2":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
								break;
							case "3":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
								break;
							case "4":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
								break;
							}
						}
						string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
						UserRightControl.wbRight.Navigate(htmlUrl);
						UpdateTab(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Same as lblUser_Click, for the user icon.
		/// </summary>
		private void pbUser_Click(object sender, MouseEventArgs e)
		{
			if (panelTopMouseClick != null)
			{
				panelTopMouseClick(sender, e);
			}
			if (FormUserLogin.userid == "")
			{
				FormUserLogin formUserLogin = new FormUserLogin();
				DialogResult dialogResult = formUserLogin.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					FormShow formShow = new FormShow("登录成功");
					DialogResult dialogResult2 = formShow.ShowDialog();
					if (dialogResult2 == DialogResult.OK)
					{
						if (FormUserLogin.username.Length < 6)
						{
							lblUser.Text = FormUserLogin.username;
						}
						else
						{
							lblUser.Text = FormUserLogin.username.Substring(0, 5) + "...";
						}
						string role = FormUserLogin.userrole;
						if (role != null)
						{
							switch (role)
							{
							case "1":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("student");
								break;
							case "2":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
								break;
							case "3":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
								break;
							case "4":
								pbUser.BackgroundImage = PlatformDataBLL.GetImageByName("school");
								break;
							}
						}
						string htmlUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("hhmmssrrr");
						UserRightControl.wbRight.Navigate(htmlUrl);
						UpdateTab(sender, e);
					}
				}
			}
		}

		/// <summary>
		/// Shared by panelTop, panelTopRight, pbTitleName, lblUser and pbUser. It sets this
		/// control's own cursor to the arrow, while children with a hand cursor keep theirs, and
		/// raises panelTopMouseEnter.
		/// </summary>
		private void panelTop_MouseEnter(object sender, EventArgs e)
		{
			base.Cursor = Cursors.Arrow;
			if (panelTopMouseEnter != null)
			{
				panelTopMouseEnter(sender, e);
			}
		}

		/// <summary>
		/// Shared by panelTop, panelTopRight and pbTitleName.
		/// </summary>
		private void panelTop_MouseClick(object sender, MouseEventArgs e)
		{
			if (panelTopMouseClick != null)
			{
				panelTopMouseClick(sender, e);
			}
		}

		/// <summary>
		/// pbScore has no click handler; only hovering over it raises an event.
		/// </summary>
		private void pbScore_MouseEnter(object sender, EventArgs e)
		{
			if (panelScoreMouseEnter != null)
			{
				panelScoreMouseEnter(sender, e);
			}
		}

		/// <summary>
		/// Passes a click on pbBind to the panelBindMouseEnter subscribers.
		/// </summary>
		private void pbBind_Click(object sender, MouseEventArgs e)
		{
			if (panelBindMouseEnter != null)
			{
				panelBindMouseEnter(sender, e);
			}
		}

		/// <summary>
		/// components holds only toolTipSet. The picture boxes and panels are disposed through the
		/// Controls collection by the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a bar 1024 by 125 pixels. The window buttons and user area are anchored
		/// top-right, so they stay at the right edge when the bar widens, while the four tabs keep
		/// fixed positions from x 230 to 658. pbPage starts with its highlighted image, matching
		/// SelectTab's initial value of 1. Every child is placed inside panelTop, and the Load
		/// handler is wired here, so setup waits until the control is loaded.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			toolTipSet = new ToolTip(components);
			pbSetUp = new PictureBox();
			pbMin = new PictureBox();
			pbExit = new PictureBox();
			pbMax = new PictureBox();
			panelTopRight = new Panel();
			pbResource = new PictureBox();
			lblUser = new Label();
			pbHelp = new PictureBox();
			pbCourse = new PictureBox();
			pbPage = new PictureBox();
			pbTitleName = new PictureBox();
			pbUser = new PictureBox();
			pbScore = new PictureBox();
			panelTop = new Panel();
			pbBind = new PictureBox();
			((ISupportInitialize)pbSetUp).BeginInit();
			((ISupportInitialize)pbMin).BeginInit();
			((ISupportInitialize)pbExit).BeginInit();
			((ISupportInitialize)pbMax).BeginInit();
			((ISupportInitialize)pbResource).BeginInit();
			((ISupportInitialize)pbHelp).BeginInit();
			((ISupportInitialize)pbCourse).BeginInit();
			((ISupportInitialize)pbPage).BeginInit();
			((ISupportInitialize)pbTitleName).BeginInit();
			((ISupportInitialize)pbUser).BeginInit();
			((ISupportInitialize)pbScore).BeginInit();
			panelTop.SuspendLayout();
			((ISupportInitialize)pbBind).BeginInit();
			SuspendLayout();
			pbSetUp.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbSetUp.BackgroundImage = Properties.Resources.setting_off;
			pbSetUp.Cursor = Cursors.Hand;
			pbSetUp.Location = new Point(900, 2);
			pbSetUp.Name = "pbSetUp";
			pbSetUp.Size = new Size(30, 30);
			pbSetUp.TabIndex = 47;
			pbSetUp.TabStop = false;
			toolTipSet.SetToolTip(pbSetUp, "设置");
			pbSetUp.MouseClick += pbSetUp_Click;
			pbSetUp.MouseEnter += pbSetUp_MouseEnter;
			pbSetUp.MouseLeave += pbSetUp_MouseLeave;
			pbMin.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbMin.BackgroundImage = Properties.Resources.minisize_off;
			pbMin.Cursor = Cursors.Hand;
			pbMin.Location = new Point(930, 2);
			pbMin.Name = "pbMin";
			pbMin.Size = new Size(30, 30);
			pbMin.TabIndex = 48;
			pbMin.TabStop = false;
			toolTipSet.SetToolTip(pbMin, "最小化");
			pbMin.MouseClick += pbMin_Click;
			pbMin.MouseEnter += pbMin_MouseEnter;
			pbMin.MouseLeave += pbMin_MouseLeave;
			pbExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbExit.BackgroundImage = Properties.Resources.close_off;
			pbExit.Cursor = Cursors.Hand;
			pbExit.Location = new Point(990, 2);
			pbExit.Name = "pbExit";
			pbExit.Size = new Size(30, 30);
			pbExit.TabIndex = 50;
			pbExit.TabStop = false;
			toolTipSet.SetToolTip(pbExit, "退出");
			pbExit.MouseClick += pbExit_Click;
			pbExit.MouseEnter += pbExit_MouseEnter;
			pbExit.MouseLeave += pbExit_MouseLeave;
			pbMax.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbMax.BackgroundImage = Properties.Resources.Enlarge_off;
			pbMax.Cursor = Cursors.Hand;
			pbMax.Location = new Point(960, 2);
			pbMax.Name = "pbMax";
			pbMax.Size = new Size(30, 30);
			pbMax.TabIndex = 49;
			pbMax.TabStop = false;
			toolTipSet.SetToolTip(pbMax, "最大化");
			pbMax.MouseClick += pbMax_Click;
			pbMax.MouseEnter += pbMax_MouseEnter;
			pbMax.MouseLeave += pbMax_MouseLeave;
			panelTopRight.BackgroundImage = Properties.Resources.pic1;
			panelTopRight.Location = new Point(1, 34);
			panelTopRight.Name = "panelTopRight";
			panelTopRight.Size = new Size(189, 91);
			panelTopRight.TabIndex = 2;
			panelTopRight.MouseClick += panelTop_MouseClick;
			panelTopRight.MouseDoubleClick += panelTopRight_MouseDoubleClick;
			panelTopRight.MouseDown += panelTopRight_MouseDown;
			panelTopRight.MouseEnter += panelTop_MouseEnter;
			panelTopRight.MouseMove += panelTopRight_MouseMove;
			panelTopRight.MouseUp += panelTopRight_MouseUp;
			pbResource.BackgroundImage = Properties.Resources.testpaper_off;
			pbResource.Cursor = Cursors.Hand;
			pbResource.Location = new Point(444, 21);
			pbResource.Name = "pbResource";
			pbResource.Size = new Size(107, 104);
			pbResource.SizeMode = PictureBoxSizeMode.AutoSize;
			pbResource.TabIndex = 58;
			pbResource.TabStop = false;
			pbResource.MouseClick += pbResource_MouseClick;
			pbResource.MouseEnter += pbResource_MouseEnter;
			pbResource.MouseLeave += pbResource_MouseLeave;
			lblUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			lblUser.AutoSize = true;
			lblUser.Cursor = Cursors.Hand;
			lblUser.Font = new Font("微软雅黑", 10.5f);
			lblUser.ForeColor = Color.White;
			lblUser.Location = new Point(844, 7);
			lblUser.Name = "lblUser";
			lblUser.Size = new Size(51, 20);
			lblUser.TabIndex = 56;
			lblUser.Text = "请登录";
			lblUser.MouseClick += lblUser_Click;
			lblUser.MouseEnter += panelTop_MouseEnter;
			pbHelp.BackColor = Color.Transparent;
			pbHelp.BackgroundImage = Properties.Resources.help_off;
			pbHelp.Cursor = Cursors.Hand;
			pbHelp.Location = new Point(551, 21);
			pbHelp.Name = "pbHelp";
			pbHelp.Size = new Size(107, 104);
			pbHelp.SizeMode = PictureBoxSizeMode.AutoSize;
			pbHelp.TabIndex = 41;
			pbHelp.TabStop = false;
			pbHelp.MouseClick += pbHelp_Click;
			pbHelp.MouseEnter += pbHelp_MouseEnter;
			pbHelp.MouseLeave += pbHelp_MouseLeave;
			pbCourse.BackColor = Color.Transparent;
			pbCourse.BackgroundImage = Properties.Resources.buy_off;
			pbCourse.Cursor = Cursors.Hand;
			pbCourse.Location = new Point(337, 21);
			pbCourse.Name = "pbCourse";
			pbCourse.Size = new Size(107, 104);
			pbCourse.SizeMode = PictureBoxSizeMode.AutoSize;
			pbCourse.TabIndex = 40;
			pbCourse.TabStop = false;
			pbCourse.MouseClick += pbCourse_Click;
			pbCourse.MouseEnter += pbCourse_MouseEnter;
			pbCourse.MouseLeave += pbCourse_MouseLeave;
			pbPage.BackColor = Color.Transparent;
			pbPage.BackgroundImage = Properties.Resources.mylesson_on;
			pbPage.Cursor = Cursors.Hand;
			pbPage.Location = new Point(230, 21);
			pbPage.Name = "pbPage";
			pbPage.Size = new Size(107, 104);
			pbPage.SizeMode = PictureBoxSizeMode.AutoSize;
			pbPage.TabIndex = 38;
			pbPage.TabStop = false;
			pbPage.MouseClick += pbPage_Click;
			pbPage.MouseEnter += pbPage_MouseEnter;
			pbPage.MouseLeave += pbPage_MouseLeave;
			pbTitleName.BackgroundImage = Properties.Resources.logo;
			pbTitleName.Location = new Point(1, 3);
			pbTitleName.Name = "pbTitleName";
			pbTitleName.Size = new Size(226, 27);
			pbTitleName.TabIndex = 59;
			pbTitleName.TabStop = false;
			pbTitleName.MouseClick += panelTop_MouseClick;
			pbTitleName.MouseDoubleClick += panelTopCenter_MouseDoubleClick;
			pbTitleName.MouseDown += panelTopCenter_MouseDown;
			pbTitleName.MouseEnter += panelTop_MouseEnter;
			pbTitleName.MouseMove += panelTopCenter_MouseMove;
			pbTitleName.MouseUp += panelTopCenter_MouseUp;
			pbUser.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbUser.BackgroundImage = Properties.Resources.user;
			pbUser.BackgroundImageLayout = ImageLayout.Stretch;
			pbUser.Cursor = Cursors.Hand;
			pbUser.Location = new Point(810, 3);
			pbUser.Name = "pbUser";
			pbUser.Size = new Size(29, 28);
			pbUser.TabIndex = 60;
			pbUser.TabStop = false;
			pbUser.MouseClick += pbUser_Click;
			pbUser.MouseEnter += panelTop_MouseEnter;
			pbScore.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbScore.BackgroundImage = Properties.Resources.score;
			pbScore.Cursor = Cursors.Hand;
			pbScore.Location = new Point(777, 3);
			pbScore.Name = "pbScore";
			pbScore.Size = new Size(28, 28);
			pbScore.TabIndex = 61;
			pbScore.TabStop = false;
			pbScore.MouseEnter += pbScore_MouseEnter;
			panelTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			panelTop.Controls.Add(pbBind);
			panelTop.Controls.Add(pbScore);
			panelTop.Controls.Add(pbUser);
			panelTop.Controls.Add(pbSetUp);
			panelTop.Controls.Add(pbMin);
			panelTop.Controls.Add(pbExit);
			panelTop.Controls.Add(pbMax);
			panelTop.Controls.Add(lblUser);
			panelTop.Controls.Add(panelTopRight);
			panelTop.Controls.Add(pbResource);
			panelTop.Controls.Add(pbTitleName);
			panelTop.Controls.Add(pbHelp);
			panelTop.Controls.Add(pbPage);
			panelTop.Controls.Add(pbCourse);
			panelTop.Location = new Point(0, 0);
			panelTop.Name = "panelTop";
			panelTop.Size = new Size(1024, 125);
			panelTop.TabIndex = 62;
			panelTop.MouseClick += panelTop_MouseClick;
			panelTop.MouseDoubleClick += panelTopCenter_MouseDoubleClick;
			panelTop.MouseDown += panelTopCenter_MouseDown;
			panelTop.MouseEnter += panelTop_MouseEnter;
			panelTop.MouseMove += panelTopCenter_MouseMove;
			panelTop.MouseUp += panelTopCenter_MouseUp;
			pbBind.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			pbBind.BackgroundImage = Properties.Resources.bindcourse;
			pbBind.Cursor = Cursors.Hand;
			pbBind.Location = new Point(744, 3);
			pbBind.Name = "pbBind";
			pbBind.Size = new Size(28, 28);
			pbBind.TabIndex = 63;
			pbBind.TabStop = false;
			pbBind.MouseClick += pbBind_Click;
			base.AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.Transparent;
			BackgroundImage = Properties.Resources.bar_bg;
			base.Controls.Add(panelTop);
			base.Name = "UserTopControl";
			base.Size = new Size(1024, 125);
			base.Load += UserTopControl_Load;
			((ISupportInitialize)pbSetUp).EndInit();
			((ISupportInitialize)pbMin).EndInit();
			((ISupportInitialize)pbExit).EndInit();
			((ISupportInitialize)pbMax).EndInit();
			((ISupportInitialize)pbResource).EndInit();
			((ISupportInitialize)pbHelp).EndInit();
			((ISupportInitialize)pbCourse).EndInit();
			((ISupportInitialize)pbPage).EndInit();
			((ISupportInitialize)pbTitleName).EndInit();
			((ISupportInitialize)pbUser).EndInit();
			((ISupportInitialize)pbScore).EndInit();
			panelTop.ResumeLayout(false);
			panelTop.PerformLayout();
			((ISupportInitialize)pbBind).EndInit();
			ResumeLayout(false);
		}
	}
}
