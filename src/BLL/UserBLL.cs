/*
 * Manages login entries stored as User elements under the Platform root's second child; attributes
 * hold ID, password, save and login flags, login type and last login date. Each method loads the
 * whole document through SqlHelper.GetXml, edits it, and writes it back with SqlHelper.SetXml.
 * When anything in a method throws, its catch calls UpdateXml, which overwrites the user's data
 * file with the copy in the startup directory, replacing every stored user together with their
 * courses, notes and records. GetUserList also returns null in that case; otherwise it lists users
 * with the most recent login first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using System.IO;

namespace ZalneRia.BLL
{
    public class UserBLL
    {
        /// <summary>
        /// 得到用户登录的列表
        /// </summary>
        /// <returns></returns>
        public static List<Model.UserLoginModel> GetUserList()
        {
            List<Model.UserLoginModel> userList = new List<Model.UserLoginModel>();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    Model.UserLoginModel model = new Model.UserLoginModel();
                    model.UserLogin = eUser.GetAttribute("UserID");
                    model.UserPass = eUser.GetAttribute("UserPass");
                    model.RPass = eUser.GetAttribute("IsSavePass");
                    model.VLogin = eUser.GetAttribute("IsLogin");
                    model.LoginType = eUser.GetAttribute("LoginType");
                    // Parsed with the current culture; a missing attribute gives an empty string,
                    // which throws FormatException and sends the method into the reset below.
                    model.LoginDate = Convert.ToDateTime(eUser.GetAttribute("LoginDate"));
                    userList.Add(model);
                }
                // Bubble sort into descending login time: login days 1, 3, 2 become 3, 1, 2 at j =
                // 0 and then 3, 2, 1 at j = 1. The strict comparison leaves users with equal times
                // in file order.
                Model.UserLoginModel tmp = new Model.UserLoginModel();
                for (int i = 0; i < userList.Count; i++)
                {
                    for (int j = 0; j < userList.Count - 1; j++)
                    {
                        if (userList[j].LoginDate < userList[j + 1].LoginDate)
                        {
                            tmp = userList[j];
                            userList[j] = userList[j + 1];
                            userList[j + 1] = tmp;
                        }
                    }
                }
            }
            catch
            {
                // The data file is replaced with the startup copy and null is returned, so callers
                // must check for null.
                UpdateXml();
                userList = null;
            }
            return userList;
        }


        /// <summary>
        /// 该方法用于修改指定用户的登录类型。
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="loginType"></param>
        public static void UpdUserByLoginId(string userID, string loginType)
        {
            // Changes only the first user whose ID matches; the file is rewritten even when none
            // matches.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userID == eUser.GetAttribute("UserID"))
                    {
                        eUser.SetAttribute("LoginType", loginType);
                        break;
                    }
                }
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch
            {
                UpdateXml();
            }
        }


        /// <summary>
        /// 该方法用于更新用户登录的文件
        /// </summary>
        /// <param name="model"></param>
        public static void UpdUser(Model.UserLoginModel model)
        {
            // Marks the matching user as given and resets IsLogin and LoginType to "False" on
            // every other user. Because there is no break, every user with that ID is updated.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (model.UserLogin == eUser.GetAttribute("UserID"))
                    {
                        eUser.SetAttribute("UserID", model.UserLogin);
                        // An empty password leaves the stored one in place.
                        if (model.UserPass != "")
                        {
                            eUser.SetAttribute("UserPass", model.UserPass);
                        }
                        // Always stored as "False", whatever the model's RPass value is.
                        eUser.SetAttribute("IsSavePass", "False");
                        // This format is read back by Convert.ToDateTime in GetUserList.
                        eUser.SetAttribute("LoginDate", model.LoginDate.ToString("yyyy-MM-dd HH:mm:ss"));
                        eUser.SetAttribute("IsLogin", model.VLogin);
                        eUser.SetAttribute("LoginType", model.LoginType);
                    }
                    else
                    {
                        eUser.SetAttribute("IsLogin", "False");
                        eUser.SetAttribute("LoginType", "False");
                    }
                }
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch
            {
                UpdateXml();
            }
        }


        /// <summary>
        /// Adds a Course element with the given ID under the matching user's first child node,
        /// unless one with that ID is already there.
        /// </summary>
        public static void UpdUserCourse(string userId, string courseID)
        {
            try
            {
                bool isUpdate = true;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());

                XmlNodeList users = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                        XmlNodeList courses = eUser.ChildNodes.Item(0).ChildNodes;
                        foreach (XmlNode course in courses)
                        {
                            XmlElement eCourse = (XmlElement)course;
                            if (courseID == eCourse.GetAttribute("CourseID"))
                            {
                                // A match means the course already exists; the flag makes the
                                // outer loop stop before appending a duplicate.
                                isUpdate = false;
                                eCourse.SetAttribute("CourseID", courseID);
                                break;
                            }
                        }
                        if (!isUpdate)
                            break;

                        XmlElement ecourseNode = xmlDoc.CreateElement("Course");
                        ecourseNode.SetAttribute("CourseID", courseID);

                        eUser.ChildNodes.Item(0).AppendChild(ecourseNode);
                        break;
                    }
                }
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
                UpdateXml();
            }
        }

        /// <summary>
        /// 该方法用于写入新增用户的登录信息。
        /// </summary>
        /// <param name="model"></param>
        public static void AddLoginNameXml(Model.UserLoginModel model)
        {
            // Appends a new User element with no check for an existing user of the same ID.
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNode rootNode = doc.SelectSingleNode("Platform").ChildNodes.Item(1);
                XmlElement eUser = doc.CreateElement("User");
                eUser.SetAttribute("UserID", model.UserID);
                eUser.SetAttribute("UserPass", model.UserPass);
                eUser.SetAttribute("IsSavePass", model.RPass);
                eUser.SetAttribute("IsLogin", model.VLogin);
                eUser.SetAttribute("LoginType", model.LoginType);
                eUser.SetAttribute("LoginDate", model.LoginDate.ToString("yyyy-MM-dd HH:mm:ss"));

                // The three containers are appended in this order, which fixes the positions 0, 1
                // and 2 at which the other methods reach a user's child nodes by index.
                XmlElement eCourse = doc.CreateElement("CourseTable");
                eCourse.SetAttribute("CourseID", "1");
                eCourse.SetAttribute("CourseName", "课程列表");
                eUser.AppendChild(eCourse);

                XmlElement eNotes = doc.CreateElement("NotesTable");
                eNotes.SetAttribute("NotesID", "2");
                eNotes.SetAttribute("NotesName", "学习笔记");
                eUser.AppendChild(eNotes);

                XmlElement eRecords = doc.CreateElement("RecordsTable");
                eRecords.SetAttribute("RecordsID", "3");
                eRecords.SetAttribute("RecordsName", "学习记录");
                eUser.AppendChild(eRecords);
                rootNode.AppendChild(eUser);
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch
            {
                UpdateXml();
            }
        }

        /// <summary>
        /// 该方法用于将程序目录下的数据文件复制到用户数据目录，覆盖原有文件。
        /// </summary>
        private static void UpdateXml()
        {
            // This method has no try block, so if the startup copy is missing, File.Copy throws
            // out of the caller's catch.
            string sPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZalneRia";
            if (!Directory.Exists(sPath))
            {
                Directory.CreateDirectory(sPath);
            }
            sPath = sPath + "\\PlatformData.zenretro";
            
            string spPath = Application.StartupPath + "\\PlatformData.zenretro";
            // The third argument overwrites the existing file, discarding all saved data.
            File.Copy(spPath, sPath, true);
        }
    }
}
