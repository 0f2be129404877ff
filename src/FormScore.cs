/*
 * Shows the signed-in user's name, role icon and score, all read from static FormUserLogin fields,
 * and then refreshes the score from the server when the form loads. A changed score updates the
 * shared cached value and reloads the right-hand browser pane. The invitation button switches to
 * an image fetched from the web, and a flag keeps the hover handlers from replacing that image.
 * Left clicks on the record button are passed on through a static event, so other code can react
 * without holding this form.
 */
namespace ZalneRia
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using ZalneRia.BLL;
    using ZalneRia.Properties;

    public class FormScore : Form
    {
        /// <summary>
        /// Set once the invitation image has been replaced; it is never reset, so hover images stop
        /// changing from then on.
        /// </summary>
        private bool qrCodeShown;
        /// <summary>
        /// Static, so subscribers are shared across every FormScore instance and stay attached when
        /// a form closes.
        /// </summary>
        public static event PicRecordClick picRecordClick;
        private IContainer components = null;
        public static bool ScoreLisShow = false;
        private PictureBox pbShop;
        private PictureBox pbRecord;
        private Label lblScroe;
        private Label lblUserName;
        private PictureBox pbUserRole;
        private Label lblInvitationMsg;
        private PictureBox pbInvitation;

        public FormScore()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormScore_Load(object sender, EventArgs e)
        {
            this.lblUserName.Text = FormUserLogin.username;
            string userrole = FormUserLogin.userrole;
            // Role codes "1" to "4" choose an icon; any other value keeps the designer's default
            // student image.
            if (userrole != null)
            {
                switch (userrole)
                {
                    case "1":
                        this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("student");
                        break;
                    case "2":
                        this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("parent");
                        break;
                    case "3":
                        this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("teacher");
                        break;
                    case "4":
                        this.pbUserRole.BackgroundImage = PlatformDataBLL.GetImageByName("school");
                        break;
                }
            }
            // The cached score is shown first, so the label still has a value if the server call
            // fails or reports failure.
            this.lblScroe.Text = "积分：" + FormUserLogin.usersrcore;
            Newtonsoft.Json.Linq.JObject jobj = NUserBLL.GetScoreByID(FormUserLogin.userid);
            // When issuccess is "1", the current score is carried in "message".
            if ((jobj != null) && (jobj["issuccess"].ToString() == "1"))
            {
                string score = jobj["message"].ToString();
                // Only a changed score updates the shared cache and reloads the right pane; an
                // unchanged score causes no navigation.
                if (score != FormUserLogin.usersrcore)
                {
                    FormUserLogin.usersrcore = score;
                    this.lblScroe.Text = "积分：" + FormUserLogin.usersrcore;
                    // Appends a time stamp such as 140307125 (from HHmmssfff) so each URL differs
                    // and the browser fetches a fresh page.
                    string rightUrl = UserRightControl.htmlUrl2 + "?userid=" + FormUserLogin.userid + "&r=" + DateTime.Now.ToString("HHmmssfff");
                    UserRightControl.wbRight.Navigate(rightUrl);
                }
            }
        }

        private void InitializeComponent()
        {
            this.pbShop = new PictureBox();
            this.pbRecord = new PictureBox();
            this.lblScroe = new Label();
            this.lblUserName = new Label();
            this.pbUserRole = new PictureBox();
            this.lblInvitationMsg = new Label();
            this.pbInvitation = new PictureBox();
            ((ISupportInitialize) this.pbShop).BeginInit();
            ((ISupportInitialize) this.pbRecord).BeginInit();
            ((ISupportInitialize) this.pbUserRole).BeginInit();
            ((ISupportInitialize) this.pbInvitation).BeginInit();
            base.SuspendLayout();
            this.pbShop.BackColor = Color.Transparent;
            this.pbShop.BackgroundImage = Resources.shopfalse;
            this.pbShop.Location = new Point(183, 90);
            this.pbShop.Name = "pbShop";
            this.pbShop.Size = new Size(106, 37);
            this.pbShop.TabIndex = 10;
            this.pbShop.TabStop = false;
            this.pbRecord.BackColor = Color.Transparent;
            this.pbRecord.BackgroundImage = Resources.yaoqing_off;
            this.pbRecord.Cursor = Cursors.Hand;
            this.pbRecord.Location = new Point(39, 90);
            this.pbRecord.Name = "pbRecord";
            this.pbRecord.Size = new Size(106, 37);
            this.pbRecord.TabIndex = 9;
            this.pbRecord.TabStop = false;
            this.pbRecord.MouseClick += new MouseEventHandler(this.pbRecord_MouseClick);
            this.pbRecord.MouseEnter += new EventHandler(this.pbRecord_MouseEnter);
            this.pbRecord.MouseLeave += new EventHandler(this.pbRecord_MouseLeave);
            this.lblScroe.AutoSize = true;
            this.lblScroe.BackColor = Color.Transparent;
            this.lblScroe.Font = new Font("微软雅黑", 10.5f);
            this.lblScroe.ForeColor = Color.FromArgb(245, 122, 20);
            this.lblScroe.Location = new Point(94, 60);
            this.lblScroe.Name = "lblScroe";
            this.lblScroe.Size = new Size(59, 20);
            this.lblScroe.TabIndex = 8;
            this.lblScroe.Text = "积分：0";
            this.lblUserName.AutoSize = true;
            this.lblUserName.BackColor = Color.Transparent;
            this.lblUserName.Font = new Font("微软雅黑", 10.5f);
            this.lblUserName.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblUserName.Location = new Point(94, 30);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new Size(37, 20);
            this.lblUserName.TabIndex = 7;
            this.lblUserName.Text = "张三";
            this.pbUserRole.BackColor = Color.Transparent;
            this.pbUserRole.BackgroundImage = Resources.student;
            this.pbUserRole.BackgroundImageLayout = ImageLayout.Zoom;
            this.pbUserRole.Location = new Point(35, 30);
            this.pbUserRole.Name = "pbUserRole";
            this.pbUserRole.Size = new Size(40, 40);
            this.pbUserRole.TabIndex = 6;
            this.pbUserRole.TabStop = false;
            this.lblInvitationMsg.AutoSize = true;
            this.lblInvitationMsg.BackColor = Color.Transparent;
            this.lblInvitationMsg.Font = new Font("微软雅黑", 12f);
            this.lblInvitationMsg.ForeColor = Color.FromArgb(101, 101, 101);
            this.lblInvitationMsg.Location = new Point(72, 160);
            this.lblInvitationMsg.Name = "lblInvitationMsg";
            this.lblInvitationMsg.Size = new Size(186, 21);
            this.lblInvitationMsg.TabIndex = 12;
            this.lblInvitationMsg.Text = "送好友课程，赚积分奖励";
            this.pbInvitation.BackColor = Color.Transparent;
            this.pbInvitation.BackgroundImage = Resources.Invitation_off;
            this.pbInvitation.Cursor = Cursors.Hand;
            this.pbInvitation.Location = new Point(57, 210);
            this.pbInvitation.Name = "pbInvitation";
            this.pbInvitation.Size = new Size(215, 41);
            this.pbInvitation.TabIndex = 11;
            this.pbInvitation.TabStop = false;
            this.pbInvitation.MouseClick += new MouseEventHandler(this.pbInvitation_Click);
            this.pbInvitation.MouseEnter += new EventHandler(this.pbInvitation_MouseEnter);
            this.pbInvitation.MouseLeave += new EventHandler(this.pbInvitation_MouseLeave);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(26, 178, 253);
            this.BackgroundImage = Resources.scorebg2;
            base.ClientSize = new Size(328, 444);
            base.Controls.Add(this.lblInvitationMsg);
            base.Controls.Add(this.pbInvitation);
            base.Controls.Add(this.pbShop);
            base.Controls.Add(this.pbRecord);
            base.Controls.Add(this.lblScroe);
            base.Controls.Add(this.lblUserName);
            base.Controls.Add(this.pbUserRole);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "FormScore";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "分销";
            base.Load += new EventHandler(this.FormScore_Load);
            ((ISupportInitialize) this.pbShop).EndInit();
            ((ISupportInitialize) this.pbRecord).EndInit();
            ((ISupportInitialize) this.pbUserRole).EndInit();
            ((ISupportInitialize) this.pbInvitation).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void pbInvitation_Click(object sender, MouseEventArgs e)
        {
            this.qrCodeShown = true;
            // The label is widened and moved up to fit the longer text above the square image.
            this.lblInvitationMsg.Size = new Size(230, 21);
            this.lblInvitationMsg.Location = new Point(30, 150);
            this.lblInvitationMsg.Text = "微信扫一扫，送好友课程，赚积分奖励";
            this.pbInvitation.Size = new Size(117, 117);
            this.pbInvitation.Location = new Point(112, 180);
            string url = "http://platform.example/home/GetUserImage";
            // Sends the user id as parameter u; the returned image replaces the button's
            // background.
            string parameters = "u=" + FormUserLogin.userid;
            this.pbInvitation.BackgroundImage = PlatformDataBLL.GetWebImage(url, parameters);
            this.pbInvitation.BackgroundImageLayout = ImageLayout.Zoom;
        }

        private void pbInvitation_MouseEnter(object sender, EventArgs e)
        {
            if (!this.qrCodeShown)
            {
                // Reloads the hover image by name on every enter, but only while the fetched image
                // is not shown.
                this.pbInvitation.BackgroundImage = PlatformDataBLL.GetImageByName("Invitation-on");
            }
        }

        private void pbInvitation_MouseLeave(object sender, EventArgs e)
        {
            if (!this.qrCodeShown)
            {
                this.pbInvitation.BackgroundImage = PlatformDataBLL.GetImageByName("Invitation-off");
            }
        }

        private void pbRecord_MouseClick(object sender, MouseEventArgs e)
        {
            // Forwards only left clicks, and only when a subscriber is attached.
            if ((e.Button == MouseButtons.Left) && (picRecordClick != null))
            {
                picRecordClick(sender, e);
            }
        }

        private void pbRecord_MouseEnter(object sender, EventArgs e)
        {
            this.pbRecord.BackgroundImage = PlatformDataBLL.GetImageByName("yaoqing-on");
        }

        private void pbRecord_MouseLeave(object sender, EventArgs e)
        {
            this.pbRecord.BackgroundImage = PlatformDataBLL.GetImageByName("yaoqing-off");
        }

        /// <summary>
        /// Uses the same signature as the mouse handlers, so the sender and event arguments pass
        /// through unchanged.
        /// </summary>
        public delegate void PicRecordClick(object sender, MouseEventArgs e);
    }
}
