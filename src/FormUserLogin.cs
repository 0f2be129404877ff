/*
 * Hosts a borderless login dialog whose content panel shows one step control at a time: login, two
 * registration steps and two password steps. The step controls raise static events. Load
 * subscribes this form's handlers, each of which swaps the background image, resizes the form and
 * panels, and replaces the content with a new step control; FormClosed unsubscribes them.
 * Finishing login or a final step raises the static userLoginClick event, sets DialogResult to OK
 * and closes the form. Signed-in user details are kept in static fields, and the form can be
 * dragged by its background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;
using ZalneRia.LoginControl;

namespace ZalneRia
{
    public partial class FormUserLogin : Form
    {
        /// <summary>
        /// Static, so every dialog instance and other classes share one set of values that outlive
        /// the form. Whether username is non-empty is what the login and first registration
        /// handlers test.
        /// </summary>
        public static String userid = "";//登录的ID
        public static String username = "";//登录的用户名
        public static String userrole = "";//登录的角色
        public static String usersrcore = "0";//登录的用户积分
        /// <summary>
        /// The message label of the latest dialog. Each instance makes its own, so a label
        /// disposed with an earlier dialog is never added to a new one.
        /// </summary>
        public static Label lblShowMsg = new Label();

        public FormUserLogin()
        {
            InitializeComponent();
            // The label goes on panelLogin rather than panelConent, so it survives the
            // Controls.Clear that each step switch runs on the content panel; it starts hidden.
            lblShowMsg = new Label();
            lblShowMsg.AutoSize = true;
            lblShowMsg.Font = new System.Drawing.Font("微软雅黑", 9F);
            lblShowMsg.ForeColor =System.Drawing.Color.FromArgb(230,0,18);
            lblShowMsg.Location = new System.Drawing.Point(56, 112);
            lblShowMsg.Name = "lblShowMsg";
            lblShowMsg.Size = new System.Drawing.Size(56, 17);
            lblShowMsg.TabIndex = 16;
            lblShowMsg.Text = "网络异常";
            lblShowMsg.Visible = false;
            panelLogin.Controls.Add(lblShowMsg);
        }

        private void pbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Hover images come by name from PlatformDataBLL rather than from the resources the
        /// designer assigned.
        /// </summary>
        private void pbClose_MouseEnter(object sender, EventArgs e)
        {
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("mclose-on");
        }

        private void pbClose_MouseLeave(object sender, EventArgs e)
        {
            pbClose.BackgroundImage = PlatformDataBLL.GetImageByName("mclose-off");
        }

        private void FormUserLogin_Load(object sender, EventArgs e)
        {
            // Clears the static values of the step controls before the first step is shown, so a
            // new dialog does not start with what an earlier one left in them.
            UserLoginControl.LoginIndex = "0";
            UserLoginPassControl.username = "";
            UserLoginPassControl.userpass = "";
            UserLoginPhoneControl.phone = "";
            UserLoginPhoneControl.code = "";
            // The step events are static, so the handlers attach to the control types rather than
            // to one instance. Whichever control of that type raises them reaches this form, until
            // FormUserLogin_FormClosed detaches them.
            UserLoginControl.picBoxLogin += new UserLoginControl.PicBoxLogin(UserLoginControl_picBoxLogin);
            UserLoginControl.labelRegister += new UserLoginControl.LabelRegister(UserLoginControl_labelRegister);
            UserLoginControl.labelPassUp += new UserLoginControl.LabelPassUp(UserLoginControl_labelPassUp);

            UserRegisterControl.labelLogin += new UserRegisterControl.LabelLogin(UserRegisterControl_labelLogin);
            UserRegisterControl.labelNext += new UserRegisterControl.LabelNext(UserRegisterControl_labelNext);

            UserRegister2Control.picBoxOk += new UserRegister2Control.PicBoxOk(UserRegister2Control_picBoxOk);

            UserPasswordControl.labelLogin += new UserPasswordControl.LabelLogin(UserPasswordControl_labelLogin);
            UserPasswordControl.labelNext += new UserPasswordControl.LabelNext(UserPasswordControl_labelNext);
            UserPassword2Control.picBoxOk += new UserPassword2Control.PicBoxOk(UserPassword2Control_picBoxOk);

            // Sets up the login layout: a 378 by 452 form with panelLogin 450 high at y 1, leaving
            // a one-pixel strip of the form's grey back colour on each edge. The same values are
            // applied again whenever the dialog returns to login.
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("loginbg");
            this.Width = 378;
            this.Height = 452;
            panelLogin.Height = 450;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 112);
            panelConent.Location = new System.Drawing.Point(56, 132);
            panelConent.Size = new System.Drawing.Size(265, 300);
            panelConent.Controls.Clear();
            UserLoginControl UserLogin = new UserLoginControl();
            panelConent.Controls.Add(UserLogin);
        }

        /// <summary>
        /// Removing with new delegate instances works because delegates compare equal by target and
        /// method. Without these removals the static events would keep this closed form reachable,
        /// and its handlers would still run when a later dialog's step controls raise them.
        /// </summary>
        private void FormUserLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            UserLoginControl.picBoxLogin -= new UserLoginControl.PicBoxLogin(UserLoginControl_picBoxLogin);
            UserLoginControl.labelRegister -= new UserLoginControl.LabelRegister(UserLoginControl_labelRegister);
            UserLoginControl.labelPassUp -= new UserLoginControl.LabelPassUp(UserLoginControl_labelPassUp);

            UserRegisterControl.labelLogin -= new UserRegisterControl.LabelLogin(UserRegisterControl_labelLogin);
            UserRegisterControl.labelNext -= new UserRegisterControl.LabelNext(UserRegisterControl_labelNext);

            UserRegister2Control.picBoxOk -= new UserRegister2Control.PicBoxOk(UserRegister2Control_picBoxOk);

            UserPasswordControl.labelLogin -= new UserPasswordControl.LabelLogin(UserPasswordControl_labelLogin);
            UserPasswordControl.labelNext -= new UserPasswordControl.LabelNext(UserPasswordControl_labelNext);
            UserPassword2Control.picBoxOk -= new UserPassword2Control.PicBoxOk(UserPassword2Control_picBoxOk);
        }

        public delegate void UserLoginClick(object sender, EventArgs e);  //定义委托
        /// <summary>
        /// Backing field for userLoginClick; it is null when nothing is subscribed, which is why
        /// every raiser checks it first.
        /// </summary>
        private static UserLoginClick loginClickHandler;  //事件委托
        /// <summary>
        /// Subscriptions are added and removed without a lock. Each pass reads the current
        /// delegate, builds the combined or reduced one, and swaps it in with CompareExchange only
        /// if no other thread replaced the field in between, retrying otherwise. Being static, a
        /// subscriber stays attached across dialog instances until it removes itself.
        /// </summary>
        public static event UserLoginClick userLoginClick
        {
            add
            {
                UserLoginClick oldHandler, newHandler, compareHandler;
                oldHandler = loginClickHandler;
                do
                {
                    compareHandler = oldHandler;
                    newHandler = (UserLoginClick)Delegate.Combine(compareHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<UserLoginClick>(ref loginClickHandler, newHandler, compareHandler);
                } while (oldHandler != compareHandler);
            }
            remove
            {
                UserLoginClick oldHandler, newHandler, compareHandler;
                oldHandler = loginClickHandler;
                do
                {
                    compareHandler = oldHandler;
                    newHandler = (UserLoginClick)Delegate.Remove(compareHandler, value);
                    oldHandler = System.Threading.Interlocked.CompareExchange<UserLoginClick>(ref loginClickHandler, newHandler, compareHandler);
                } while (oldHandler != compareHandler);
            }
        }

        /// <summary>
        /// Raised by the login step. When username already holds a value, the login counts as done:
        /// userLoginClick subscribers get the same sender and arguments, DialogResult becomes OK
        /// and the form closes. Otherwise the form switches to the second registration step in the
        /// taller 498-pixel layout.
        /// </summary>
        private void UserLoginControl_picBoxLogin(object sender, EventArgs e)
        {
            if (username != "")
            {
                if (loginClickHandler != null)
                {
                    loginClickHandler(sender, e);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            // The close picture is not offered on this step.
            pbClose.Visible = false;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("registerbg2");
            this.Width = 378;
            this.Height = 498;
            panelLogin.Height = 496;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 120);
            panelConent.Location = new System.Drawing.Point(56, 137);
            panelConent.Size = new System.Drawing.Size(265, 340);
            panelConent.Controls.Clear();
            UserRegister2Control UserRegister = new UserRegister2Control();
            panelConent.Controls.Add(UserRegister);
        }

        /// <summary>
        /// Both final steps end the dialog the same way: notify subscribers, set DialogResult to
        /// OK, then close, so a caller that used ShowDialog receives OK.
        /// </summary>
        private void UserRegister2Control_picBoxOk(object sender, EventArgs e)
        {
            if (loginClickHandler != null)
            {
                loginClickHandler(sender, e);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void UserPassword2Control_picBoxOk(object sender, EventArgs e)
        {
            if (loginClickHandler != null)
            {
                loginClickHandler(sender, e);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Returning to login from the first password step rebuilds exactly the layout Load
        /// creates, with a fresh UserLoginControl.
        /// </summary>
        private void UserPasswordControl_labelLogin(object sender, EventArgs e)
        {
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("loginbg");
            this.Width = 378;
            this.Height = 452;
            panelLogin.Height = 450;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 112);
            panelConent.Location = new System.Drawing.Point(56, 132);
            panelConent.Size = new System.Drawing.Size(265, 300);
            panelConent.Controls.Clear();
            UserLoginControl UserLogin = new UserLoginControl();
            panelConent.Controls.Add(UserLogin);
        }
        /// <summary>
        /// The same login layout as Load; these values have to stay matched with the other two
        /// places that build it.
        /// </summary>
        private void UserRegisterControl_labelLogin(object sender, EventArgs e)
        {
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("loginbg");
            this.Width = 378;
            this.Height = 452;
            panelLogin.Height = 450;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 112);
            panelConent.Location = new System.Drawing.Point(56, 132);
            panelConent.Size = new System.Drawing.Size(265, 300);
            panelConent.Controls.Clear();
            UserLoginControl UserLogin = new UserLoginControl();
            panelConent.Controls.Add(UserLogin);
        }

        /// <summary>
        /// First registration step: a 387-high form with panelLogin 385 high, a content panel 240
        /// high starting at y 137, and the message label above it at y 120.
        /// </summary>
        private void UserLoginControl_labelRegister(object sender, EventArgs e)
        {
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("registerbg");
            this.Width = 378;
            this.Height = 387;
            panelLogin.Height = 385;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 120);
            panelConent.Location = new System.Drawing.Point(56, 137);
            panelConent.Size = new System.Drawing.Size(265, 240);
            panelConent.Controls.Clear();
            UserRegisterControl UserRegister = new UserRegisterControl();
            panelConent.Controls.Add(UserRegister);
        }

        /// <summary>
        /// Same test as UserLoginControl_picBoxLogin: a non-empty username finishes the dialog at
        /// once, and otherwise the second registration step replaces the first.
        /// </summary>
        private void UserRegisterControl_labelNext(object sender, EventArgs e)
        {
            if (username != "")
            {
                if (loginClickHandler != null)
                {
                    loginClickHandler(sender, e);
                }
                this.DialogResult = DialogResult.OK;
                this.Close();
                return;
            }
            pbClose.Visible = false;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("registerbg2");
            this.Width = 378;
            this.Height = 498;
            panelLogin.Height = 496;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 120);
            panelConent.Location = new System.Drawing.Point(56, 137);
            panelConent.Size = new System.Drawing.Size(265, 340);
            panelConent.Controls.Clear();
            UserRegister2Control UserRegister = new UserRegister2Control();
            panelConent.Controls.Add(UserRegister);
        }

        /// <summary>
        /// Both password steps share one 377-high layout and differ only in the background image
        /// and the step control added. The message label sits 17 pixels above the content panel, at
        /// y 132 against 149.
        /// </summary>
        private void UserLoginControl_labelPassUp(object sender, EventArgs e)
        {
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("password-bg01");
            this.Width = 378;
            this.Height = 377;
            panelLogin.Height = 375;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 132);
            panelConent.Location = new System.Drawing.Point(56,149);
            panelConent.Size = new System.Drawing.Size(265, 220);
            panelConent.Controls.Clear();
            UserPasswordControl UserPassword = new UserPasswordControl();
            panelConent.Controls.Add(UserPassword);
        }

        /// <summary>
        /// Second password step; its UserPassword2Control raises picBoxOk, which ends the dialog
        /// through UserPassword2Control_picBoxOk.
        /// </summary>
        private void UserPasswordControl_labelNext(object sender, EventArgs e)
        {
            pbClose.Visible = true;
            panelLogin.BackgroundImage = PlatformDataBLL.GetImageByName("password-bg02");
            this.Width = 378;
            this.Height = 377;
            panelLogin.Height = 375;
            lblShowMsg.Visible = false;
            lblShowMsg.Location = new System.Drawing.Point(56, 132);
            panelConent.Location = new System.Drawing.Point(56, 149);
            panelConent.Size = new System.Drawing.Size(265, 220);
            panelConent.Controls.Clear();
            UserPassword2Control UserPassword = new UserPassword2Control();
            panelConent.Controls.Add(UserPassword);
        }
        #region 移动窗体
        /// <summary>
        /// Press point in the coordinates of whichever control got the press. The form and
        /// panelLogin both route their mouse events here, and one drag's down and move events come
        /// from the same control, so the offset stays consistent.
        /// </summary>
        private Point p;//声明一个Point类型变量
        private void FormUserLogin_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.p = e.Location;
            }//写按下事件
        }

        /// <summary>
        /// Shifts the form by the pointer's distance from the press point, so the grabbed spot
        /// follows the cursor: pressed at (30, 20) and moved to (34, 20), the form moves 4 pixels
        /// right.
        /// </summary>
        private void FormUserLogin_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Left = base.Left + (e.X - this.p.X);
                base.Top = base.Top + (e.Y - this.p.Y);
            }
        }

        /// <summary>
        /// On release, the last remaining offset is applied as well.
        /// </summary>
        private void FormUserLogin_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                base.Left = base.Left + (e.X - this.p.X);
                base.Top = base.Top + (e.Y - this.p.Y);
            }
        }
        #endregion
    }
}
