/*
 * Keeps per-user study notes inside one XML document fetched with SqlHelper.GetXml. Under the
 * Platform root, the second child holds one element per user, keyed by a UserID attribute. Each
 * user's third child holds Notes elements, with NotesID, NotesTitle and NotesTime attributes and
 * the content as inner text. Readers parse the document and copy matching notes into NotesModel
 * objects. Writers parse it, edit the tree in memory and hand the whole serialized document to
 * SqlHelper.SetXml. Every method swallows exceptions, so a failed read returns an empty result and
 * a write that throws before SetXml stores nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Collections;
using ZalneRia.Model;
using ZalneRia;

namespace ZalneRia.BLL
{
    /// <summary>
    /// Stateless: each call re-reads the document, so an edit by one method reaches the next only
    /// once SetXml has stored it.
    /// </summary>
    public class NotesBLL
    {

        /// <summary>
        /// 获取笔记信息列表
        /// </summary>
        public static List<NotesModel> GetStudyNotesList(string userId)
        {
            // Returned even on failure, so an empty list cannot be told apart from a user with no
            // notes, a missing user or an unreadable document.
            List<NotesModel> notes = new List<NotesModel>();

            try
            {
                string xmlString = SqlHelper.GetXml();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);
                // Item(1) here and Item(2) below pick children by position, so node order in the
                // stored XML is part of the contract. A missing node there throws, and so does a
                // non-element child at these positions; the catch absorbs either.
                XmlNodeList noteUserList = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;


                foreach (XmlNode noteUser in noteUserList)
                {
                    XmlElement userNode = (XmlElement)noteUser;

                    // No break after a match, so if several user elements share this UserID their
                    // notes are all collected, in document order.
                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNodeList noteList = userNode.ChildNodes.Item(2).ChildNodes;

                        foreach (XmlNode note in noteList)
                        {
                            XmlElement noteNode = (XmlElement)note;
                            NotesModel notesModel = new NotesModel();
                            notesModel.NotesID = noteNode.GetAttribute("NotesID");
                            notesModel.NotesTitle = noteNode.GetAttribute("NotesTitle");
                            // The note body comes from the element's text content, while the other
                            // three fields come from attributes.
                            notesModel.NotesContent = noteNode.InnerText;
                            notesModel.NotesTime = noteNode.GetAttribute("NotesTime");
                            notes.Add(notesModel);
                        }
                    }
                }
            }
            catch
            {
            }

            return notes;
        }

        /// <summary>
        /// 获取教师一个笔记
        /// </summary>
        public static NotesModel GetStudyNotesByID(string userId, string NotesID)
        {
            // Left unfilled when the user or note is not found, so callers check its fields rather
            // than testing for null.
            NotesModel notesModel = new NotesModel();

            try
            {
                string xmlString = SqlHelper.GetXml();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);
                XmlNodeList noteUserList = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                foreach (XmlNode noteUser in noteUserList)
                {
                    XmlElement userNode = (XmlElement)noteUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNodeList noteList = userNode.ChildNodes.Item(2).ChildNodes;

                        foreach (XmlNode note in noteList)
                        {
                            XmlElement noteNode = (XmlElement)note;

                            // Only the first note with this NotesID is copied; later duplicates,
                            // which AddStudyNotes can create, are ignored.
                            if (NotesID == noteNode.GetAttribute("NotesID"))
                            {
                                notesModel.NotesID = noteNode.GetAttribute("NotesID");
                                notesModel.NotesTitle = noteNode.GetAttribute("NotesTitle");
                                notesModel.NotesContent = noteNode.InnerText;
                                notesModel.NotesTime = noteNode.GetAttribute("NotesTime");
                                break;
                            }
                        }

                        // Stops at the first user with this UserID, unlike GetStudyNotesList,
                        // which reads every matching user.
                        break;
                    }
                }
            }
            catch
            {
            }

            return notesModel;
        }




        /// <summary>
        /// 获取教师一个笔记上一条
        /// </summary>
        public static NotesModel GetStudyNotesUpByID(string userId, string NotesID)
        {
            NotesModel notesModel = new NotesModel();

            try
            {
                string xmlString = SqlHelper.GetXml();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);
                XmlNodeList noteUserList = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;

                foreach (XmlNode noteUser in noteUserList)
                {
                    XmlElement userNode = (XmlElement)noteUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNodeList noteList = userNode.ChildNodes.Item(2).ChildNodes;

                        // Finds the note just before NotesID in document order by overwriting the
                        // model with each note until the match is reached. With notes A, B, C,
                        // asking for C returns B and asking for A returns an unfilled model. An id
                        // that is not present returns C, the last note.
                        foreach (XmlNode note in noteList)
                        {
                            XmlElement noteNode = (XmlElement)note;

                            if (NotesID == noteNode.GetAttribute("NotesID"))
                            {
                                // Breaks before copying, so the matched note itself is never
                                // taken.
                                break;
                            }
                            notesModel.NotesID = noteNode.GetAttribute("NotesID");
                            notesModel.NotesTitle = noteNode.GetAttribute("NotesTitle");
                            notesModel.NotesContent = noteNode.InnerText;
                            notesModel.NotesTime = noteNode.GetAttribute("NotesTime");
                           
                        }

                        break;
                    }
                }
            }
            catch
            {
            }

            return notesModel;
        }




        /// <summary>
        /// 修改教师笔记
        /// </summary>
        public static void UpdateStudyNotes(string userId, NotesModel notes)
        {
            try
            {
                //获取课程Xml
                string xmlString = SqlHelper.GetXml();

                //部分刷新课程Xml
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);
                XmlNodeList noteUserlist = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode noteUser in noteUserlist)
                {
                    XmlElement userNode = (XmlElement)noteUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNodeList noteList = userNode.ChildNodes.Item(2).ChildNodes;
                        foreach (XmlNode note in noteList)
                        {
                            XmlElement noteNode = (XmlElement)note;
                            //判断笔记ID
                            if (notes.NotesID == noteNode.GetAttribute("NotesID"))
                            {
                                // Every note with this NotesID is rewritten, not just the first,
                                // because the inner loop has no break; setting NotesID again
                                // writes back the value it already matched.
                                noteNode.SetAttribute("NotesID", notes.NotesID);
                                noteNode.SetAttribute("NotesTitle", notes.NotesTitle);
                                noteNode.InnerText = notes.NotesContent;
                                noteNode.SetAttribute("NotesTime", notes.NotesTime);
                            }
                        }
                        // The loop ends after the first matching user. The document is uploaded
                        // even when no user or note matched, so SetXml then receives an unchanged
                        // tree.
                        break;
                    }
                }

                //上传课程Xml 
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 添加教师笔记
        /// </summary>
        public static void AddStudyNotes(string userId, NotesModel notes)
        {
            try
            {
                //获取课程Xml
                string xmlString = SqlHelper.GetXml();

                //部分刷新课程Xml
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);
                XmlNodeList teacherUserlist = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode teacherUser in teacherUserlist)
                {
                    XmlElement userNode = (XmlElement)teacherUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNode notesTable = userNode.ChildNodes.Item(2);
                        // The new Notes element goes to the end of the user's notes with no check
                        // on NotesID, so duplicates are possible. Reads then return the first
                        // copy, while UpdateStudyNotes rewrites all of them.
                        XmlElement noteElement = xmlDoc.CreateElement("Notes");
                        noteElement.SetAttribute("NotesID", notes.NotesID);
                        noteElement.SetAttribute("NotesTitle", notes.NotesTitle);
                        noteElement.InnerText = notes.NotesContent;
                        noteElement.SetAttribute("NotesTime", notes.NotesTime);
                        notesTable.AppendChild(noteElement);
                        break;
                    }
                }
                //上传课程Xml 
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 删除教师笔记
        /// </summary>
        public static void DelStudyNotesXml(string userId, ArrayList list)
        {
            try
            {
                // Matches are gathered first and removed afterwards because noteList is a live
                // view of the children; removing inside the foreach would shift positions and
                // disturb the enumeration.
                ArrayList delnotes = new ArrayList();

                //获取课程Xml
                string xmlString = SqlHelper.GetXml();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);

                XmlNodeList teacherUserlist = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode teacherUser in teacherUserlist)
                {
                    XmlElement userNode = (XmlElement)teacherUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNodeList noteList = userNode.ChildNodes.Item(2).ChildNodes;
                        XmlNode notesTable = userNode.ChildNodes.Item(2);


                        foreach (XmlNode note in noteList)
                        {
                            XmlElement noteNode = (XmlElement)note;
                            string noteId = noteNode.GetAttribute("NotesID");
                            //删除的笔记添加进ArrayList
                            if (list.Contains(noteId))
                            {
                                delnotes.Add(noteNode);
                            }
                        }
                        for (int i = 0; i < delnotes.Count; i++)
                        {
                            XmlElement delnote = (XmlElement)delnotes[i];
                            notesTable.RemoveChild(delnote);
                        }
                        break;
                    }
                }

                //上传课程Xml 
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }

        }

        /// <summary>
        /// 删除全部教师笔记
        /// </summary>
        public static void DelAllStudyNotesXml(string userId)
        {
            try
            {
                //获取课程Xml
                string xmlString = SqlHelper.GetXml();
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(xmlString);

                XmlNodeList teacherUserlist = xmlDoc.SelectSingleNode("Platform").ChildNodes.Item(1).ChildNodes;
                foreach (XmlNode teacherUser in teacherUserlist)
                {
                    XmlElement userNode = (XmlElement)teacherUser;

                    if (userId == userNode.GetAttribute("UserID"))
                    {
                        XmlNode notesTable = userNode.ChildNodes.Item(2);
                        // RemoveAll clears the child notes and any attributes on the container
                        // element itself. The empty element stays in place, so later AddStudyNotes
                        // calls still find it at position 2.
                        notesTable.RemoveAll();
                        break;
                    }
                }

                //上传课程Xml 
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }

        }

    }
}
