/*
 * Shows an invitation panel whose picture button swaps to its hover image on mouse enter and back
 * on leave. Clicks are passed on to whatever handlers are attached to the static picBoxLogin
 * event.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    //窗体类
    public partial class FormScoreTo : Form
    {
        public FormScoreTo()
        {
            InitializeComponent();
        }
        private void FormScoreTo_Load(object sender, EventArgs e)
        {                     
        }
        private void pbInvitation_MouseEnter(object sender, EventArgs e)
        {
            this.pbInvitation.BackgroundImage = PlatformDataBLL.GetImageByName("Invitation-on");
        }
        private void pbInvitation_MouseLeave(object sender, EventArgs e)
        {
            this.pbInvitation.BackgroundImage = PlatformDataBLL.GetImageByName("Invitation-off");
        }
        //定义事件类型
        public delegate void PicBoxLogin(object sender, MouseEventArgs e);
        //定义事件成员
        static public event PicBoxLogin picBoxLogin;
        //触发事件
        private void pbInvitation_Click(object sender, MouseEventArgs e)
        {
            // The event is static, so its handlers belong to the type, not to this form instance.
            // With none attached, a click does nothing.
            if (picBoxLogin != null)
            {
                picBoxLogin(sender, e);
            }
        }
    }
}
