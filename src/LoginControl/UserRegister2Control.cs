/*
 * Runs a registration form inside the login window. It collects a user name, a password, a
 * confirmation of that password and one of four roles. While the fields change, it keeps the
 * confirm button's image and the IsNext flag in step with whether everything is filled in. On
 * confirm it checks the input, turns the role into a code and passes the password through
 * NUserBLL.GetSHA1. It then sends the details to NUserBLL.UpdateUser under FormUserLogin.userid.
 * On success it copies the reply into FormUserLogin's static fields, shows a dialog and raises
 * picBoxOk if that dialog returns OK; any error text goes to the shared FormUserLogin.lblShowMsg.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using ZalneRia.BLL;
namespace ZalneRia.LoginControl
{
    public class UserRegister2Control : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Gate for pbOK_Click. It is set true only when all three text boxes are non-empty and a
        /// role has been picked, and each text change clears it before checking again.
        /// </summary>
        private bool IsNext = false;

        /// <summary>
        /// Handler signature for picBoxOk, matching EventHandler so the confirm click's sender and
        /// args can be passed straight on.
        /// </summary>
        public delegate void PicBoxOk(object sender, EventArgs e);
        /// <summary>
        /// Static, so a subscriber hears the registration success from any instance of this
        /// control; it is raised only after the success dialog closes with OK.
        /// </summary>
        public static event PicBoxOk picBoxOk;

        /// <summary>
        /// "0" means the password is masked with the eyes-off image, "1" means it is shown with
        /// eyes-on; the toggle's switch ignores any other value.
        /// </summary>
        string UserPassIndex = "0";

        /// <summary>
        /// Same "0"/"1" mask state for the confirmation box, kept apart from the password box so
        /// each eye button toggles only its own field.
        /// </summary>
        string UserIsPassIndex = "0";
        /// <summary>
        /// "0" means the role drop-down panel is hidden, "1" means it is open; the arrow, the role
        /// label and a role pick all read or reset it.
        /// </summary>
        string UserRoleIndex = "0";

        /// <summary>
        /// The start-up states set in InitializeComponent agree with the field defaults above: both
        /// boxes masked with eyes-off, arrow image combo_s, and role panel hidden.
        /// </summary>
        public UserRegister2Control()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #region 事件，切换密码输入框的输入类型，加载时光标聚焦，清空后提示文字的显示隐藏
        /// <summary>
        /// Flips the mask state and swaps the eye image and UseSystemPasswordChar together, so the
        /// icon always matches whether the text is readable.
        /// </summary>
        private void pbUserPass_Click(object sender, EventArgs e)
        {  

            switch (this.UserPassIndex)
            {
                case "0":
                    this.UserPassIndex = "1";
                    this.pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtUserPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    this.UserPassIndex = "0";
                    this.pbUserPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtUserPass.UseSystemPasswordChar = true;
                    break;
            }
        }

        private void pbIsPass_Click(object sender, EventArgs e)
        {

            switch (this.UserIsPassIndex)
            {
                case "0":
                    this.UserIsPassIndex = "1";
                    this.pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-on");
                    this.txtIsPass.UseSystemPasswordChar = false;
                    break;
                case "1":
                    this.UserIsPassIndex = "0";
                    this.pbIsPass.BackgroundImage = PlatformDataBLL.GetImageByName("eyes-off");
                    this.txtIsPass.UseSystemPasswordChar = true;
                    break;
            }
        }

        /// <summary>
        /// Hover highlight shared by the four role picture boxes; the cast relies on it being wired
        /// only to PictureBoxes, and a name outside the four cases changes nothing.
        /// </summary>
        private void pbUserRoleType_MouseEnter(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            switch (pb.Name)
            {
                case "pbStudent":
                    this.pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-on");
                    break;
                case "pbParent":
                    this.pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-on");
                    break;
                case "pbTeacher":
                    this.pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-on");
                    break;
                case "pbSchool":
                    this.pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-on");
                    break;
            }
        }

        private void pbUserRoleType_MouseLeave(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            switch (pb.Name)
            {
                case "pbStudent":
                    this.pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-off");
                    break;
                case "pbParent":
                    this.pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-off");
                    break;
                case "pbTeacher":
                    this.pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-off");
                    break;
                case "pbSchool":
                    this.pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-off");
                    break;
            }
        }

        /// <summary>
        /// Selecting a role does three things in turn: it highlights only the clicked box and
        /// writes its two-character name into lblUserRole, it re-checks whether the form is
        /// complete, and it closes the drop-down.
        /// </summary>
        private void pbUserRoleType_Click(object sender, EventArgs e)
        {
            PictureBox pb = (PictureBox)sender;
            #region 全部选项初始
            // All four boxes go back to off first, so after the switch exactly one shows the on
            // image.
            this.pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-off");
            this.pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-off");
            this.pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-off");
            this.pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-off");
            #endregion 全部选项初始
            #region 根据被点击对象进行相关属性改变
            switch (pb.Name)
            {
                case "pbStudent":
                    this.pbStudent.BackgroundImage = PlatformDataBLL.GetImageByName("student-on");
                    this.lblUserRole.Text = "学生";
                    break;
                case "pbParent":
                    this.pbParent.BackgroundImage = PlatformDataBLL.GetImageByName("parent-on");
                    this.lblUserRole.Text = "家长";
                    break;
                case "pbTeacher":
                    this.pbTeacher.BackgroundImage = PlatformDataBLL.GetImageByName("teacher-on");
                    this.lblUserRole.Text = "教师";
                    break;
                case "pbSchool":
                    this.pbSchool.BackgroundImage = PlatformDataBLL.GetImageByName("school-on");
                    this.lblUserRole.Text = "学校";
                    break;
            }
            #endregion 根据被点击对象进行相关属性改变
            #region 表单检验相关提示调整
            // Length == 2 separates a chosen role from the placeholder: "请选择身份" has 5 characters,
            // each role name 2. Unlike the text handlers, this branch also turns the button off
            // and clears IsNext when the form is incomplete.
            if (this.txtUserName.Text != "" && this.txtUserPass.Text != "" && this.txtIsPass.Text != "" && this.lblUserRole.Text.Length == 2)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                this.IsNext = true;
            }
            else
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.IsNext = false;
            }
            #endregion 表单检验相关提示调整
            #region 控件相关属性变化
            // Resetting the toggle to "0" along with hiding the panel keeps the two in step;
            // otherwise the next arrow click would take the "1" branch and hide an already hidden
            // panel.
            this.UserRoleIndex = "0";
            this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");

            this.panelUserRole.Visible = false;
            #endregion 控件相关属性变化
        }
        #region 加载、相关对象焦点事件，清空后显示文字
        /// <summary>
        /// Puts the caret in the user-name box when the control loads, since that is the first
        /// field.
        /// </summary>
        private void UserRegister2Control_Load(object sender, EventArgs e)
        {
            this.txtUserName.Focus();
        }

        /// <summary>
        /// The placeholder label shows only while the box is empty. IsNext is cleared on every
        /// keystroke and set again only when all four conditions hold, so it alone decides whether
        /// confirm acts.
        /// </summary>
        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            #region 表单检验相关提示调整
            this.IsNext = false;
            if (this.txtUserName.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.lblUserName.Visible = true;
            }
            else
            {
                #region
                this.lblUserName.Visible = false;
                    if (this.txtUserName.Text != "" && this.txtUserPass.Text != "" && this.txtIsPass.Text != "" && this.lblUserRole.Text.Length == 2)
                    { 
                        this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                        this.IsNext = true;
                    }
                
                #endregion
            }
            #endregion 表单检验相关提示调整
        }

        /// <summary>
        /// The placeholder label sits over its text box (18,13 against 17,13), so clicking it
        /// passes focus to the box and hides the hint.
        /// </summary>
        private void lblUserName_Click(object sender, EventArgs e)
        {
            this.txtUserName.Focus();
            this.lblUserName.Visible = false;
        }

        /// <summary>
        /// Same handling as the user-name box, applied to the password field.
        /// </summary>
        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            #region 表单检验相关提示调整
            this.IsNext = false;
            if (this.txtUserPass.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.lblUserPass.Visible = true;
            }
            else
            {
                #region
                this.lblUserPass.Visible = false;
                 if (this.txtUserName.Text != "" && this.txtUserPass.Text != "" && this.txtIsPass.Text != "" && this.lblUserRole.Text.Length == 2 )
                    {
                        this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                        this.IsNext = true;
                    }
                
                #endregion
            }
            #endregion 表单检验相关提示调整
        }

        private void lblUserPass_Click(object sender, EventArgs e)
        {
            this.txtUserPass.Focus();
            this.lblUserPass.Visible = false;
        }

        /// <summary>
        /// Same handling again for the confirmation field; all three handlers share one
        /// completeness test.
        /// </summary>
        private void txtIsPass_TextChanged(object sender, EventArgs e)
        {
            #region 表单检验相关提示调整
            this.IsNext = false;
            if (this.txtIsPass.Text.Length == 0)
            {
                this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-off");
                this.lblIsPass.Visible = true;
            }
            else
            {
                #region
                this.lblIsPass.Visible = false;
                 if (this.txtUserName.Text != "" && this.txtUserPass.Text != "" && this.txtIsPass.Text != "" && this.lblUserRole.Text.Length == 2 )
                    { 
                        this.pbOK.BackgroundImage = PlatformDataBLL.GetImageByName("confirm-on");
                        this.IsNext = true;
                    }
                #endregion
            }
            #endregion 表单检验相关提示调整
        }

        private void lblIsPass_Click(object sender, EventArgs e)
        {
            this.txtIsPass.Focus();
            this.lblIsPass.Visible = false;
        }   
        #endregion 加载、相关对象焦点事件，清空后显示文字
        /// <summary>
        /// The arrow opens or closes the role list, using combo_n while it is open and combo_s
        /// while it is closed.
        /// </summary>
        private void pbUserRole_Click(object sender, EventArgs e)
        {
            #region 按下的按钮切换，并弹出身份选择框，松开按钮并隐藏身份选择框
            switch (this.UserRoleIndex)
            {
                case "0":
                    this.UserRoleIndex = "1";
                    this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_n");

                    this.panelUserRole.Visible = true;
                    break;
                case "1":
                    this.UserRoleIndex = "0";
                    this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");

                    this.panelUserRole.Visible = false;
                    break;
            }
            #endregion 按下的按钮切换，并弹出身份选择框，松开按钮并隐藏身份选择框
        }

        /// <summary>
        /// Wired to both the role label and the surrounding panelRole, so clicking anywhere in the
        /// role box toggles exactly as the arrow does.
        /// </summary>
        private void lblUserRole_Click(object sender, EventArgs e)
        {
            switch (this.UserRoleIndex)
            {
                case "0":
                    this.UserRoleIndex = "1";
                    this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_n");

                    this.panelUserRole.Visible = true;
                    break;
                case "1":
                    this.UserRoleIndex = "0";
                    this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("combo_s");

                    this.panelUserRole.Visible = false;
                    break;
            }
        }
        /// <summary>
        /// 点击确认按钮事件
        /// </summary>
        private void pbOK_Click(object sender, EventArgs e)
        {
                // IsNext is cleared before any check, so further clicks do nothing until a field
                // edit or a role pick sets it again.
                if (this.IsNext)
                {
                    this.IsNext = false;
                    string userName = this.txtUserName.Text;
                    string userPass = this.txtUserPass.Text;
                    string isPass = this.txtIsPass.Text;
                    string role = this.lblUserRole.Text;
                    #region 注册检测
                    // Checks run in the order name, password, confirmation, role; the first one
                    // that fails writes its message to the login form's shared label and stops.
                    if (userName == "")
                    {
                        FormUserLogin.lblShowMsg.Text = "请输入用户名！";
                        FormUserLogin.lblShowMsg.Visible = true;
                        return;
                    }
                    if (userPass == "")
                    {
                        FormUserLogin.lblShowMsg.Text = "请输入密码！";
                        FormUserLogin.lblShowMsg.Visible = true;
                        return;
                    }
                    if (isPass == "")
                    {
                        FormUserLogin.lblShowMsg.Text = "请确认密码！";
                        FormUserLogin.lblShowMsg.Visible = true;
                        return;
                    }
                    if (role == "请选择身份")
                    {
                        FormUserLogin.lblShowMsg.Text = "请选择身份！";
                        FormUserLogin.lblShowMsg.Visible = true;
                        return;
                    }
                    #endregion 注册检测
                    // Compares the plain-text values, so it must come before the password is
                    // replaced by the GetSHA1 result.
                    if (userPass == isPass)
                    {
                        #region 用一个角色代号代替文字
                        // Turns the two-character role name into the code sent to the server: 学生
                        // becomes "1", 家长 "2", 教师 "3" and 学校 "4".
                        switch (role)
                        {
                            case "学生":
                                role = "1";
                                break;
                            case "家长":
                                role = "2";
                                break;
                            case "教师":
                                role = "3";
                                break;
                            case "学校":
                                role = "4";
                                break;
                        }
                        #endregion
                        // Only the GetSHA1 result, never the typed text, is passed on to
                        // UpdateUser.
                        userPass = NUserBLL.GetSHA1(userPass);//密码加密
                        // The request is keyed on the id already held in FormUserLogin.userid, and
                        // that same id is written back on success.
                        string uid = FormUserLogin.userid;
                        JObject rmsg = NUserBLL.UpdateUser(uid, userName, userPass, role);
                        // Success means the reply's "issuccess" is "1". A null reply matches
                        // neither branch, so no message is shown.
                        if (rmsg != null && rmsg["issuccess"].ToString() == "1")
                        {
                            // The reply message must hold at least four comma-separated parts, of
                            // which parts 1 to 3 are kept. For example, "x,Tom,1,0" sets username
                            // "Tom", userrole "1" and usersrcore "0".
                            string[] info = rmsg["message"].ToString().Split(',');
                            FormUserLogin.userid = uid;
                            FormUserLogin.username = info[1];
                            FormUserLogin.userrole = info[2];
                            FormUserLogin.usersrcore = info[3];
                            // The dialog is modal and is disposed as soon as its result has been
                            // read; any result other than OK leaves the control as it is.
                            FormShow form = new FormShow("注册成功");
                            DialogResult diagr = form.ShowDialog();
                            form.Dispose();
                            switch (diagr)
                            {
                                case DialogResult.OK:
                                    #region 讲注册成功的用户帐号赋到本地变量
                                    // An event with no subscribers is null, so it is checked
                                    // before being raised.
                                    if (picBoxOk != null)
                                    {
                                        picBoxOk(sender, e);
                                    }
                                    break;
                                #endregion 讲注册成功的用户帐号赋到本地变量
                            }
                        }
                        else if (rmsg != null)
                        {
                            // When the server reports failure, its own message text is shown on
                            // the login form's label.
                            FormUserLogin.lblShowMsg.Text = rmsg["message"].ToString();
                            FormUserLogin.lblShowMsg.Visible = true;
                            return;
                        }
                        #endregion 判断密码和确定密码一致
                    }
                    else
                    {
                        FormUserLogin.lblShowMsg.Text = "确认密码不一致！";
                        FormUserLogin.lblShowMsg.Visible = true;
                    }
                }
        }

        /// <summary>
        /// Restores the placeholder when focus leaves an empty box, covering a box that was never
        /// typed in, where TextChanged would not fire.
        /// </summary>
        private void txtUserName_Leave(object sender, EventArgs e)
        {
            if (this.txtUserName.Text == "")
            {
                this.lblUserName.Visible = true;
            }
        }

        private void txtUserPass_Leave(object sender, EventArgs e)
        {
            if (this.txtUserPass.Text == "")
            {
                this.lblUserPass.Visible = true;
            }
        }

        private void txtIsPass_Leave(object sender, EventArgs e)
        {
            if (this.txtIsPass.Text == "")
            {
                this.lblIsPass.Visible = true;
            }
        }

        #region 组件设计器生成的代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed child resources are released only on an explicit Dispose, not from a
            // finalizer.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelUserRole = new System.Windows.Forms.Panel();
            this.pbSchool = new System.Windows.Forms.PictureBox();
            this.pbTeacher = new System.Windows.Forms.PictureBox();
            this.pbParent = new System.Windows.Forms.PictureBox();
            this.pbStudent = new System.Windows.Forms.PictureBox();
            this.panelRole = new System.Windows.Forms.Panel();
            this.pbUserRole = new System.Windows.Forms.PictureBox();
            this.lblUserRole = new System.Windows.Forms.Label();
            this.pbOK = new System.Windows.Forms.PictureBox();
            this.panelIsPass = new System.Windows.Forms.Panel();
            this.pbIsPass = new System.Windows.Forms.PictureBox();
            this.lblIsPass = new System.Windows.Forms.Label();
            this.txtIsPass = new System.Windows.Forms.TextBox();
            this.panelUserPass = new System.Windows.Forms.Panel();
            this.pbUserPass = new System.Windows.Forms.PictureBox();
            this.lblUserPass = new System.Windows.Forms.Label();
            this.txtUserPass = new System.Windows.Forms.TextBox();
            this.panelNameBack = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.panelUserRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbParent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudent)).BeginInit();
            this.panelRole.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserRole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).BeginInit();
            this.panelIsPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).BeginInit();
            this.panelUserPass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).BeginInit();
            this.panelNameBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelUserRole
            // 
            this.panelUserRole.Controls.Add(this.pbSchool);
            this.panelUserRole.Controls.Add(this.pbTeacher);
            this.panelUserRole.Controls.Add(this.pbParent);
            this.panelUserRole.Controls.Add(this.pbStudent);
            this.panelUserRole.Location = new System.Drawing.Point(0, 216);
            this.panelUserRole.Name = "panelUserRole";
            this.panelUserRole.Size = new System.Drawing.Size(265, 110);
            this.panelUserRole.TabIndex = 17;
            this.panelUserRole.Visible = false;
            // 
            // pbSchool
            // 
            this.pbSchool.BackgroundImage = global::ZalneRia.Properties.Resources.school_off;
            this.pbSchool.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pbSchool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSchool.Location = new System.Drawing.Point(0, 78);
            this.pbSchool.Name = "pbSchool";
            this.pbSchool.Size = new System.Drawing.Size(265, 26);
            this.pbSchool.TabIndex = 3;
            this.pbSchool.TabStop = false;
            this.pbSchool.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbSchool.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbSchool.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbTeacher
            // 
            this.pbTeacher.BackgroundImage = global::ZalneRia.Properties.Resources.teacher_off;
            this.pbTeacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbTeacher.Location = new System.Drawing.Point(0, 52);
            this.pbTeacher.Name = "pbTeacher";
            this.pbTeacher.Size = new System.Drawing.Size(265, 26);
            this.pbTeacher.TabIndex = 2;
            this.pbTeacher.TabStop = false;
            this.pbTeacher.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbTeacher.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbTeacher.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbParent
            // 
            this.pbParent.BackgroundImage = global::ZalneRia.Properties.Resources.parent_off;
            this.pbParent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbParent.Location = new System.Drawing.Point(0, 26);
            this.pbParent.Name = "pbParent";
            this.pbParent.Size = new System.Drawing.Size(265, 26);
            this.pbParent.TabIndex = 1;
            this.pbParent.TabStop = false;
            this.pbParent.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbParent.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbParent.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // pbStudent
            // 
            this.pbStudent.BackgroundImage = global::ZalneRia.Properties.Resources.student_off;
            this.pbStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbStudent.Location = new System.Drawing.Point(0, 0);
            this.pbStudent.Name = "pbStudent";
            this.pbStudent.Size = new System.Drawing.Size(265, 26);
            this.pbStudent.TabIndex = 0;
            this.pbStudent.TabStop = false;
            this.pbStudent.Click += new System.EventHandler(this.pbUserRoleType_Click);
            this.pbStudent.MouseEnter += new System.EventHandler(this.pbUserRoleType_MouseEnter);
            this.pbStudent.MouseLeave += new System.EventHandler(this.pbUserRoleType_MouseLeave);
            // 
            // panelRole
            // 
            this.panelRole.BackColor = System.Drawing.Color.Transparent;
            this.panelRole.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelRole.Controls.Add(this.pbUserRole);
            this.panelRole.Controls.Add(this.lblUserRole);
            this.panelRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.panelRole.Location = new System.Drawing.Point(0, 174);
            this.panelRole.Name = "panelRole";
            this.panelRole.Size = new System.Drawing.Size(265, 42);
            this.panelRole.TabIndex = 16;
            this.panelRole.Click += new System.EventHandler(this.lblUserRole_Click);
            // 
            // pbUserRole
            // 
            this.pbUserRole.BackgroundImage = global::ZalneRia.Properties.Resources.combo_s;
            this.pbUserRole.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserRole.Location = new System.Drawing.Point(235, 13);
            this.pbUserRole.Name = "pbUserRole";
            this.pbUserRole.Size = new System.Drawing.Size(20, 20);
            this.pbUserRole.TabIndex = 6;
            this.pbUserRole.TabStop = false;
            this.pbUserRole.Click += new System.EventHandler(this.pbUserRole_Click);
            // 
            // lblUserRole
            // 
            this.lblUserRole.AutoSize = true;
            this.lblUserRole.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserRole.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserRole.Location = new System.Drawing.Point(18, 13);
            this.lblUserRole.Name = "lblUserRole";
            this.lblUserRole.Size = new System.Drawing.Size(79, 20);
            this.lblUserRole.TabIndex = 3;
            this.lblUserRole.Text = "请选择身份";
            this.lblUserRole.Click += new System.EventHandler(this.lblUserRole_Click);
            // 
            // pbOK
            // 
            this.pbOK.BackColor = System.Drawing.Color.Transparent;
            this.pbOK.BackgroundImage = global::ZalneRia.Properties.Resources.confirm_off;
            this.pbOK.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOK.Location = new System.Drawing.Point(0, 232);
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size(265, 42);
            this.pbOK.TabIndex = 15;
            this.pbOK.TabStop = false;
            this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
            // 
            // panelIsPass
            // 
            this.panelIsPass.BackColor = System.Drawing.Color.Transparent;
            this.panelIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelIsPass.Controls.Add(this.pbIsPass);
            this.panelIsPass.Controls.Add(this.lblIsPass);
            this.panelIsPass.Controls.Add(this.txtIsPass);
            this.panelIsPass.Location = new System.Drawing.Point(0, 116);
            this.panelIsPass.Name = "panelIsPass";
            this.panelIsPass.Size = new System.Drawing.Size(265, 42);
            this.panelIsPass.TabIndex = 12;
            // 
            // pbIsPass
            // 
            this.pbIsPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbIsPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIsPass.Location = new System.Drawing.Point(235, 17);
            this.pbIsPass.Name = "pbIsPass";
            this.pbIsPass.Size = new System.Drawing.Size(19, 12);
            this.pbIsPass.TabIndex = 5;
            this.pbIsPass.TabStop = false;
            this.pbIsPass.Click += new System.EventHandler(this.pbIsPass_Click);
            // 
            // lblIsPass
            // 
            this.lblIsPass.AutoSize = true;
            this.lblIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblIsPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblIsPass.Location = new System.Drawing.Point(18, 13);
            this.lblIsPass.Name = "lblIsPass";
            this.lblIsPass.Size = new System.Drawing.Size(79, 20);
            this.lblIsPass.TabIndex = 3;
            this.lblIsPass.Text = "请确认密码";
            this.lblIsPass.Click += new System.EventHandler(this.lblIsPass_Click);
            // 
            // txtIsPass
            // 
            this.txtIsPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIsPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtIsPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtIsPass.Location = new System.Drawing.Point(17, 13);
            this.txtIsPass.MaxLength = 30;
            this.txtIsPass.Name = "txtIsPass";
            this.txtIsPass.Size = new System.Drawing.Size(210, 19);
            this.txtIsPass.TabIndex = 2;
            this.txtIsPass.UseSystemPasswordChar = true;
            this.txtIsPass.TextChanged += new System.EventHandler(this.txtIsPass_TextChanged);
            this.txtIsPass.Leave += new System.EventHandler(this.txtIsPass_Leave);
            // 
            // panelUserPass
            // 
            this.panelUserPass.BackColor = System.Drawing.Color.Transparent;
            this.panelUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelUserPass.Controls.Add(this.pbUserPass);
            this.panelUserPass.Controls.Add(this.lblUserPass);
            this.panelUserPass.Controls.Add(this.txtUserPass);
            this.panelUserPass.Location = new System.Drawing.Point(0, 58);
            this.panelUserPass.Name = "panelUserPass";
            this.panelUserPass.Size = new System.Drawing.Size(265, 42);
            this.panelUserPass.TabIndex = 11;
            // 
            // pbUserPass
            // 
            this.pbUserPass.BackgroundImage = global::ZalneRia.Properties.Resources.eyes_off;
            this.pbUserPass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUserPass.Location = new System.Drawing.Point(235, 17);
            this.pbUserPass.Name = "pbUserPass";
            this.pbUserPass.Size = new System.Drawing.Size(19, 12);
            this.pbUserPass.TabIndex = 5;
            this.pbUserPass.TabStop = false;
            this.pbUserPass.Click += new System.EventHandler(this.pbUserPass_Click);
            // 
            // lblUserPass
            // 
            this.lblUserPass.AutoSize = true;
            this.lblUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserPass.Location = new System.Drawing.Point(18, 13);
            this.lblUserPass.Name = "lblUserPass";
            this.lblUserPass.Size = new System.Drawing.Size(79, 20);
            this.lblUserPass.TabIndex = 3;
            this.lblUserPass.Text = "请输入密码";
            this.lblUserPass.Click += new System.EventHandler(this.lblUserPass_Click);
            // 
            // txtUserPass
            // 
            this.txtUserPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserPass.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtUserPass.Location = new System.Drawing.Point(17, 13);
            this.txtUserPass.MaxLength = 30;
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new System.Drawing.Size(210, 19);
            this.txtUserPass.TabIndex = 2;
            this.txtUserPass.UseSystemPasswordChar = true;
            this.txtUserPass.TextChanged += new System.EventHandler(this.txtUserPass_TextChanged);
            this.txtUserPass.Leave += new System.EventHandler(this.txtUserPass_Leave);
            // 
            // panelNameBack
            // 
            this.panelNameBack.BackgroundImage = global::ZalneRia.Properties.Resources.kuang;
            this.panelNameBack.Controls.Add(this.lblUserName);
            this.panelNameBack.Controls.Add(this.txtUserName);
            this.panelNameBack.Location = new System.Drawing.Point(0, 0);
            this.panelNameBack.Name = "panelNameBack";
            this.panelNameBack.Size = new System.Drawing.Size(265, 42);
            this.panelNameBack.TabIndex = 6;
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.lblUserName.Location = new System.Drawing.Point(18, 13);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(166, 20);
            this.lblUserName.TabIndex = 1;
            this.lblUserName.Text = "请输入用户名,可输入中文";
            this.lblUserName.Click += new System.EventHandler(this.lblUserName_Click);
            // 
            // txtUserName
            // 
            this.txtUserName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtUserName.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtUserName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(158)))), ((int)(((byte)(158)))));
            this.txtUserName.Location = new System.Drawing.Point(17, 13);
            this.txtUserName.MaxLength = 18;
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(210, 19);
            this.txtUserName.TabIndex = 0;
            this.txtUserName.TextChanged += new System.EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.Leave += new System.EventHandler(this.txtUserName_Leave);
            // 
            // UserRegister2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panelUserRole);
            this.Controls.Add(this.panelRole);
            this.Controls.Add(this.pbOK);
            this.Controls.Add(this.panelIsPass);
            this.Controls.Add(this.panelUserPass);
            this.Controls.Add(this.panelNameBack);
            this.Name = "UserRegister2Control";
            this.Size = new System.Drawing.Size(265, 340);
            this.Load += new System.EventHandler(this.UserRegister2Control_Load);
            this.panelUserRole.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbParent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStudent)).EndInit();
            this.panelRole.ResumeLayout(false);
            this.panelRole.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserRole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOK)).EndInit();
            this.panelIsPass.ResumeLayout(false);
            this.panelIsPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIsPass)).EndInit();
            this.panelUserPass.ResumeLayout(false);
            this.panelUserPass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUserPass)).EndInit();
            this.panelNameBack.ResumeLayout(false);
            this.panelNameBack.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Stays null unless the designer adds components, which is why Dispose checks it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelNameBack;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Panel panelUserPass;
        private System.Windows.Forms.Label lblUserPass;
        private System.Windows.Forms.TextBox txtUserPass;
        private System.Windows.Forms.Panel panelIsPass;
        private System.Windows.Forms.Label lblIsPass;
        private System.Windows.Forms.TextBox txtIsPass;

        /// <summary>
        /// Its background image doubles as the form's ready signal: confirm-on when complete,
        /// confirm-off otherwise.
        /// </summary>
        private System.Windows.Forms.PictureBox pbOK;
        private System.Windows.Forms.Panel panelRole;
        private System.Windows.Forms.Label lblUserRole;
        private System.Windows.Forms.PictureBox pbUserPass;
        private System.Windows.Forms.PictureBox pbIsPass;
        /// <summary>
        /// Holds the four role boxes stacked at y = 0, 26, 52 and 78, each 26 high. It sits at y =
        /// 216, directly under the 42-high role box at y = 174.
        /// </summary>
        private System.Windows.Forms.Panel panelUserRole;
        private System.Windows.Forms.PictureBox pbSchool;
        private System.Windows.Forms.PictureBox pbTeacher;
        private System.Windows.Forms.PictureBox pbParent;
        private System.Windows.Forms.PictureBox pbStudent;
        private System.Windows.Forms.PictureBox pbUserRole;

        #endregion
    }
}
