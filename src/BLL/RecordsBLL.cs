/*
 * Reads and changes per-user learning records kept in the platform XML that SqlHelper loads and
 * saves. Each method loads the whole document with SqlHelper.GetXml and walks to the second child
 * of the Platform root, which holds the User elements. It then finds the User whose UserID
 * attribute matches and uses that user's second child node as the container of record elements.
 * Changing methods write the whole document back with SqlHelper.SetXml, so every call is a full
 * read, edit and rewrite of the file. Exceptions are swallowed: reads return what they gathered or
 * their default, and a write that fails before SetXml leaves the file as it was.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;

namespace ZalneRia.BLL
{
    public class RecordsBLL
    {     
        /// <summary>
        /// 获取用户对应的学习记录列表
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static List<Model.RecordsModel> GetLearningRecordsList(string userId)
        {
            // Stays empty when no user matches or the data cannot be read, so callers get an empty
            // list rather than null.
            List<Model.RecordsModel> list = new List<Model.RecordsModel>();
            try
            {
                XmlDocument doc = new XmlDocument();
                // If the stored data cannot be read or parsed, the exception lands in the catch
                // below and the empty list is returned.
                doc.LoadXml(SqlHelper.GetXml());
                // Navigation is by position, not by element name, so the order of Platform's child
                // nodes in the file must not change.
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    // A child node that is not an element makes this cast throw, which ends the
                    // whole method through the catch.
                    XmlElement eUser = (XmlElement)user;
                    // There is no break, so if two users shared an ID their records would be
                    // merged into one list.
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                        XmlNodeList tmpRecords = eUser.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode record in tmpRecords)
                        {
                            XmlElement eRecords = (XmlElement)record;
                            Model.RecordsModel model = new Model.RecordsModel();
                            model.RecordsID = eRecords.GetAttribute("RecordsID");
                            model.RecordsName = eRecords.GetAttribute("RecordsName");
                            model.BeginTime = eRecords.GetAttribute("BeginTime");
                            model.EndTime = eRecords.GetAttribute("EndTime");
                            model.RecordsTime = eRecords.GetAttribute("RecordsTime");
                            // The record's body is kept as element text, while its ID, name and
                            // times are attributes.
                            model.RecordsContent = eRecords.InnerText;
                            list.Add(model);
                        }
                    }
                }
            }
            catch { }
            return list;
        }

        /// <summary>
        /// 获取下一条学习记录的编号
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static int GetLearningRecordsCount(string userId)
        {
            // Starts at 1 so a user with no records, or a user that is not found, gets 1 as the
            // first record number.
            int count = 1;
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                        XmlNodeList tmpRecords = eUser.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode record in tmpRecords)
                        {
                            XmlElement eRecords = (XmlElement)record;
                            // Overwritten on each record, so the result follows the last record in
                            // document order, not the largest ID: IDs 1, 2, 5 give 6, but IDs 5, 2
                            // give 3. An empty or non-numeric ID throws FormatException, and the
                            // value reached so far is returned.
                            count = Convert.ToInt32(eRecords.GetAttribute("RecordsID")) + 1;
                        }
                    }
                }
            }
            catch { }
            return count;
        }


        /// <summary>
        /// 该方法传入对应的用户ID和对对象，将其保存到本地文件中。
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="records"></param>
        public static void AddLearningRecords(string userId, Model.RecordsModel records)
        {
            // Appends the record after the user's existing records; the RecordsID is stored as
            // given and is not checked for duplicates. GetLearningRecordsCount gives the number
            // that follows the last record.
            try
            {
                XmlDocument doc = new XmlDocument();
                
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                       XmlNode recordsTable = eUser.ChildNodes.Item(1);
                       XmlElement eRecords = doc.CreateElement("Records");
                       eRecords.SetAttribute("RecordsID",records.RecordsID);
                       eRecords.SetAttribute("RecordsName",records.RecordsName);
                       eRecords.InnerText = records.RecordsContent;
                       eRecords.SetAttribute("BeginTime",records.BeginTime);
                       eRecords.SetAttribute("EndTime",records.EndTime);
                       eRecords.SetAttribute("RecordsTime", records.RecordsTime);
                       
                       recordsTable.AppendChild(eRecords);
                       // Only the first matching user receives the record.
                       break;
                    }
                }
                // Runs even when no user matched, rewriting the file with unchanged content.
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch {}
            
        }

        /// <summary>
        /// 该方法用于学习记录的删除。
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="list"></param>
        public static void DelLearningRecordsXml(string userId, System.Collections.ArrayList list)
        {
            try
            {
                // Matches are collected first and removed afterwards, because ChildNodes is a live
                // list and removing nodes while enumerating it would shift positions and skip
                // elements.
                ArrayList delRecords = new ArrayList();
                XmlDocument doc = new XmlDocument();               
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                        XmlNode recordsTable = eUser.ChildNodes.Item(1);
                        XmlNodeList tmpRecords = eUser.ChildNodes.Item(1).ChildNodes;
                        foreach (XmlNode record in tmpRecords)
                        {
                            XmlElement eRecords = (XmlElement)record;
                            string recordID = eRecords.GetAttribute("RecordsID");
                            // ArrayList.Contains compares with Equals, so the list must hold the
                            // IDs as strings: an int 3 does not match the attribute value "3".
                            if (list.Contains(recordID))
                            {
                                delRecords.Add(eRecords);
                            }
                        }
                        for (int i = 0; i < delRecords.Count; i++)
                        {
                            XmlElement eRecord = (XmlElement)delRecords[i];
                            recordsTable.RemoveChild(eRecord);
                        }
                    } 
                }
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch { }
        }

        /// <summary>
        /// Clears every child of the matched user's second child node in one step and saves the
        /// document.
        /// </summary>
        public static void DelAllLearningRecordsXml(string userId)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(SqlHelper.GetXml());
                XmlNodeList users = doc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                foreach (XmlNode user in users)
                {
                    XmlElement eUser = (XmlElement)user;
                    if (userId == eUser.GetAttribute("UserID"))
                    {
                        XmlNode recordsTable = eUser.ChildNodes.Item(1);
                        // RemoveAll drops the container's own attributes as well as its child
                        // records.
                        recordsTable.RemoveAll();
                        break;
                    }
                }
                SqlHelper.SetXml(doc.OuterXml);
            }
            catch { }
        }
    }
}
