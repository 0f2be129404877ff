/*
 * A settings window with two tabs: basic settings, which holds an exit-prompt check box, and an
 * about panel with the version and a website label. The box mirrors one node of the XML settings
 * string from BLL.SqlHelper; load reads that node and every click writes the whole document back.
 * setTab records the active tab so that leaving a button restores the right image. The borderless
 * window is dragged with the left mouse button through p, and Paint draws its border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace ZalneRia
{
    public partial class FormSetUp : Form
    {
        #region//全局变量
        //全局变量
         
        Point p= new Point();
        /// <summary>
        /// 1 is basic settings and 2 is about. Only the two tab clicks set it, and the mouse-leave
        /// handlers read it.
        /// </summary>
        private int setTab = 1;
        public FormSetUp()
        {
            InitializeComponent();
            // cbExit is declared with the designer fields but built here, after
            // InitializeComponent. It is added to the form itself rather than panel1, so each tab
            // click sets its Visible directly.
            this.cbExit = new System.Windows.Forms.CheckBox();
            this.cbExit.AutoSize = true;
            this.cbExit.BackColor = System.Drawing.Color.Transparent;
            this.cbExit.ForeColor = System.Drawing.Color.FromArgb(101, 101, 101);
            this.cbExit.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbExit.Location = new System.Drawing.Point(150, 50);
            this.cbExit.Name = "cbExit";
            this.cbExit.Size = new System.Drawing.Size(84, 24);
            this.cbExit.TabIndex = 2;
            this.cbExit.Text = "退出提示";
            this.cbExit.UseVisualStyleBackColor = false;
            this.cbExit.Click += new System.EventHandler(this.cbExit_Click);
            this.Controls.Add(this.cbExit);
        }
        #endregion

        #region//基本设置
        /// <summary>
        /// Loads the settings XML, writes true or false into the fourth child of Platform's fifth
        /// child, and saves the whole document. The node is found only by position, so a reordered
        /// XML touches a different setting. Any failure, such as too few children, is swallowed and
        /// nothing is saved.
        /// </summary>
        private void cbExit_Click(object sender, EventArgs e)
        {//退出是否提示
            try
            {
                string strSetXml = BLL.SqlHelper.GetXml();
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(strSetXml);
                if (cbExit.Checked)
                {
                   xDoc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml = "true";
                }
                else
                {
                    xDoc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml = "false";
                }
                BLL.SqlHelper.SetXml(xDoc.OuterXml);
            }
            catch
            { }
        }

        private void FormSetUp_Load(object sender, EventArgs e)
        {
            // The assembly version replaces the label's designer text. The about panel starts
            // hidden so the window opens on basic settings, which matches setTab 1.
            lblVerion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.panel1.Visible = false;
            try
            {
                string strSetXml =  BLL.SqlHelper.GetXml();
                XmlDocument xDoc = new XmlDocument();
                xDoc.LoadXml(strSetXml);
                // Convert.ToBoolean accepts true or false in any case. Any other text throws, the
                // exception is caught, and the box keeps its unchecked default.
                cbExit.Checked = Convert.ToBoolean(xDoc.SelectSingleNode("Platform").ChildNodes.Item(4).ChildNodes.Item(3).InnerXml);
            }
            catch { }
        }

        private void pbExit_MouseEnter(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.close_on;
        }

        private void pbExit_MouseLeave(object sender, EventArgs e)
        {
            pbExit.BackgroundImage = global::ZalneRia.Properties.Resources.close_off;
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormSetUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                p = e.Location;
            }
        }

        private void FormSetUp_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moving by the cursor's offset from the press point keeps that point under the
                // cursor. For example, a press at (50,10) and a cursor now at (60,15) shift the
                // window 10 right and 5 down.
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }

        private void FormSetUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                this.Left = this.Left + e.X - p.X;
                this.Top = this.Top + e.Y - p.Y;
            }
        }


        //鼠标事件
        private void pbSet_MouseEnter(object sender, EventArgs e)
        {
            pbSet.BackgroundImage = PlatformDataBLL.GetImageByName("jibensetting_on");
        }

        private void pbSet_MouseLeave(object sender, EventArgs e)
        {
            // On leave, this image stays lit only while basic settings is the active tab.
            if (this.setTab == 1)
            { pbSet.BackgroundImage = PlatformDataBLL.GetImageByName("jibensetting_on"); }
            else
            { pbSet.BackgroundImage = PlatformDataBLL.GetImageByName("jibensetting_off"); }
        }

        private void pbZenretro_MouseEnter(object sender, EventArgs e)
        {
            pbZenretro.BackgroundImage = PlatformDataBLL.GetImageByName("about_us_on");
        }

        private void pbZenretro_MouseLeave(object sender, EventArgs e)
        {
            if (this.setTab == 2)
            { pbZenretro.BackgroundImage = PlatformDataBLL.GetImageByName("about_us_on"); }
            else
            { pbZenretro.BackgroundImage = PlatformDataBLL.GetImageByName("about_us_off"); }
        }

        private void pbSet_Click(object sender, EventArgs e)
        {
            // A tab click sets both images, so the other tab cannot stay lit from hovering, and
            // only this tab's content is shown.
            this.setTab = 1;
            pbSet.BackgroundImage = PlatformDataBLL.GetImageByName("jibensetting_on");
            pbZenretro.BackgroundImage = PlatformDataBLL.GetImageByName("about_us_off");
            this.panel1.Visible = false;
            this.cbExit.Visible = true;
        }

        private void pbZenretro_Click(object sender, EventArgs e)
        {
            this.setTab = 2;
            pbSet.BackgroundImage = PlatformDataBLL.GetImageByName("jibensetting_off");
            pbZenretro.BackgroundImage = PlatformDataBLL.GetImageByName("about_us_on");
            this.panel1.Visible = true;

            this.cbExit.Visible = false;
        }

        private void lblweb_Click(object sender, EventArgs e)
        {
            // Opens the site through the shell's default handler for the address.
            System.Diagnostics.Process.Start("http://www.platform.example/");
        }

        private void FormSetUp_Paint(object sender, PaintEventArgs e)
        {
            // Left, right and bottom get a 1-pixel gray line. The top has width 0 and no style, so
            // nothing is drawn there.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,//左边
Color.White, 0, ButtonBorderStyle.None,//上边
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid,//右边
Color.FromArgb(191, 191, 191), 1, ButtonBorderStyle.Solid);//底边
        }
        #endregion
    }
}
