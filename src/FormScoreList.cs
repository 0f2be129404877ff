/*
 * Shows the logged-in user's score history. On load it shows the stored score total, fetches the
 * user's score records through NUserBLL, and builds one row panel per record inside
 * panelScoreList. Each row holds four labels for name, role, message and score. An empty name is
 * replaced by a masked phone number, and the role code is turned into a text label.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalneRia.BLL;

namespace ZalneRia
{
    //窗体类
    public partial class FormScoreList : Form
    {
        public FormScoreList()
        {
            InitializeComponent();
        }
        private void FormScoreList_Load(object sender, EventArgs e)
        {
            BindScoreList();
        }
        //绑积分列表
        private void BindScoreList()
        {
            string userid = FormUserLogin.userid;
            // An empty id means no one is logged in, so nothing is fetched and the total label
            // keeps the designer's "0".
            if (userid != "")
            {
                lblScoreNum.Text = FormUserLogin.usersrcore;
                // Only a non-null result whose issuccess field is "1" is used. Its message field
                // carries the rows as JSON text, which is parsed a second time below.
                JObject result = NUserBLL.ScoreList(userid);
                if (result != null && result["issuccess"].ToString() == "1")
                {
                    string rows = result["message"].ToString();
                    JArray json = (JArray)JsonConvert.DeserializeObject(rows);
                    int rowCount = json.Count;
                    // Each row is 43 px tall, so 5 rows give 215 px, the designer height. The
                    // scrolled panel grows with the list once it passes its 500 px.
                    panelScoreList.Height = 43 * rowCount;
                    // Example: 9 rows end at 137 + 9 × 43 = 524 px, so panelList becomes 524 px
                    // tall. With 2 rows the list ends at 223 px, and the 500 px height is kept.
                    panelList.Height = Math.Max(panelList.Height, panelScoreList.Bottom);
                    for (int i = 0; i < rowCount; i++)
                    {

                        string uname = json[i]["UserName"].ToString();
                        string uphone;
                        // With no user name, the phone number stands in. The six characters from
                        // index 3 are replaced by asterisks, so 13812345678 shows as 138******78.
                        // Replace acts on every occurrence of those six characters, and Substring
                        // needs a phone of at least nine characters.
                        if (uname == "")
                        {
                            uphone = json[i]["UserPhone"].ToString();
                            uname = uphone.Substring(3, 6);
                            uname = uphone.Replace(uname, "******");
                        }
                        string urole = json[i]["UserType"].ToString();
                        // Role codes 1 to 4 map to student, parent, teacher and school. Any other
                        // value leaves the role column blank.
                        switch (urole)
                        {
                            case "1":
                                urole = "学生"; break;
                            case "2":
                                urole = "家长"; break;
                            case "3":
                                urole = "教师"; break;
                            case "4":
                                urole = "学校"; break;
                            default:
                                urole = ""; break;
                        }
                        string umsg = json[i]["UserMsg"].ToString();
                        string unum = json[i]["UserScore"].ToString();

                        // The panelScore and label fields are reassigned on every pass, so after
                        // the loop they refer only to the last row. Each row sits at y = i × 43
                        // inside panelScoreList.
                        panelScore = new Panel();
                        panelScore.Size = new Size(619, 43);
                        panelScore.Location = new Point(0, i * 43);
                        lblUname = new Label();
                        lblUname.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                        lblUname.ForeColor = Color.FromArgb(102, 102, 102);
                        lblUname.Location = new Point(12, 15);
                        lblUname.Text = uname;
                        lblUrole = new Label();
                        lblUrole.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                        lblUrole.ForeColor = Color.FromArgb(102, 102, 102);
                        lblUrole.Location = new Point(126, 15);
                        lblUrole.Text = urole;
                        lblUmsg = new Label();
                        lblUmsg.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                        lblUmsg.ForeColor = Color.FromArgb(102, 102, 102);
                        lblUmsg.Location = new Point(231, 15);
                        lblUmsg.Text = umsg;
                        lblUnum = new Label();
                        lblUnum.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular);
                        // The score column uses the same orange as the total label set in the
                        // designer.
                        lblUnum.ForeColor = Color.FromArgb(246, 133, 27);
                        lblUnum.Location = new Point(509, 15);
                        lblUnum.Text = unum;
                        panelScore.Controls.Add(lblUname);
                        panelScore.Controls.Add(lblUrole);
                        panelScore.Controls.Add(lblUmsg);
                        panelScore.Controls.Add(lblUnum);
                        panelScoreList.Controls.Add(panelScore);
                    }
                }
            }
        }
    }
}
