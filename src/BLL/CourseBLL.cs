/*
 * Reads a course catalogue kept as an XML string from SqlHelper.GetXml(), turns course elements
 * into CourseModel objects, and writes changed course attributes back through SqlHelper.SetXml().
 * Paths are positional: the Platform root's first child holds subject elements, each subject holds
 * editions, and each edition holds courses. The root's second child holds users, which only
 * GetUserCourseListByType reads. Every method parses a fresh XmlDocument, so no state is kept
 * between calls and no call order is needed. Listings filter by SubjectID and EditionID, where "0"
 * means any, by CourseID prefixes and fixed ID lists, and by CourseType being exactly "true". Most
 * failures are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using ZalneRia.Model;
using System.Collections;

namespace ZalneRia.BLL
{
    /// <summary>
    /// Holds only static methods and no fields. Each method loads the XML string itself, so methods
    /// can be called in any order and share nothing but the string SqlHelper supplies.
    /// </summary>
    public class CourseBLL
    {
        /// <summary>
        /// 获取相应科目版次列表以及根据当前用户所拥有的课程获取课程列表集合
        /// </summary>
        public static List<CourseModel> GetCourseListBySubjectByUserID(string Edition, string Subject, ArrayList array)
        {
            // Created before the try block. If the parse or the walk throws, the courses added up
            // to that point are still returned rather than nothing.
            List<CourseModel> courseList = new List<CourseModel>();
            try
            {
                // Twelve course IDs that this listing leaves out by exact match, on top of the
                // prefix rules below. GetCourseListBySubjectTrue uses the same twelve, while
                // GetCourseListBySubject uses a longer list of 44 that contains them. The list is
                // rebuilt on every call and ArrayList.Contains compares strings by value and case,
                // so "3105a" is dropped while "3105A" or "3105" is not.
                ArrayList LibraryCourseIDList = new ArrayList();
                LibraryCourseIDList.Add("3105a");
                LibraryCourseIDList.Add("3105b");
                LibraryCourseIDList.Add("3106a");
                LibraryCourseIDList.Add("3106b");
                LibraryCourseIDList.Add("3201a");
                LibraryCourseIDList.Add("3201b");
                LibraryCourseIDList.Add("3202a");
                LibraryCourseIDList.Add("3202b");
                LibraryCourseIDList.Add("3301a");
                LibraryCourseIDList.Add("3301b");
                LibraryCourseIDList.Add("3302a");
                LibraryCourseIDList.Add("3302b");
                XmlDocument xmlDoc = new XmlDocument();
                // Parses the whole catalogue anew on each call. A malformed string makes LoadXml
                // throw an XmlException, which the catch below reports, and the still-empty list
                // is returned.
                xmlDoc.LoadXml(SqlHelper.GetXml());
                // Selects the root element named Platform and takes its first child node, whose
                // children are treated as subjects. If there is no Platform element,
                // SelectSingleNode returns null and the resulting exception lands in the catch.
                // The index is positional, so the subjects container has to be Platform's first
                // child node.
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    // The direct cast assumes every child is an element. An XML comment or other
                    // non-element node here would throw InvalidCastException and end the whole
                    // scan in the catch, keeping only what was already gathered.
                    XmlElement subjectElement = (XmlElement)node1;
                    // "0" stands for every subject: each subject element is searched, and the
                    // continue at the end of this branch moves on to the next one. Any other value
                    // is compared with the SubjectID attribute in the else branch.
                    if (Subject == "0")
                    {
                        // In this branch every subject's editions are read. With Subject "0" and
                        // Edition "0" the result is the whole catalogue after the course filters.
                        XmlNodeList EditionList = subjectElement.ChildNodes;
                        foreach (XmlNode node2 in EditionList)
                        {
                            XmlElement EditionElement = (XmlElement)node2;
                            // Edition "0" takes every edition of the current subject. Any other
                            // value admits only an edition whose EditionID equals it, compared
                            // ordinally and case-sensitively.
                            if (Edition == "0")
                            {
                                // Courses are appended in document order, subject by subject and
                                // edition by edition, and the returned list keeps that order.
                                XmlNodeList courseList1 = EditionElement.ChildNodes;
                                foreach (XmlNode courseNode1 in courseList1)
                                {
                                    XmlElement courseElement1 = (XmlElement)courseNode1;
                                    // A course is kept only if its ID does not start with 14, 15,
                                    // 16, 17 or 24, does not start with c14, c15, c16, c17 or c24,
                                    // and is not one of the twelve library IDs. For example,
                                    // "21034" passes, "15034" and "c16034" fail on the prefix, and
                                    // "3201b" fails on the list. The && chain stops at the first
                                    // failing test. An ID of two characters that passes the
                                    // two-character tests makes Substring(0, 3) throw, and an
                                    // empty or missing CourseID throws at the first Substring.
                                    if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                    {
                                        // Courses listed in array, the ones the user owns, are
                                        // added whatever their CourseType. ArrayList.Contains uses
                                        // Equals, so only string entries equal to the ID match,
                                        // and an entry held as a number would not. A course ID
                                        // listed twice in array still adds the course once,
                                        // because the test runs per course element.
                                        if (array.Contains(courseElement1.GetAttribute("CourseID").ToString()))
                                        {

                                            // Any attribute missing from the element reads as an
                                            // empty string through GetAttribute, so the model's
                                            // strings are never null. CourseTestUrl and CourseLen
                                            // are not filled by this method.
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                            courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                            courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                            courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                            courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                            courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            // The edition name is read from the attribute spelled
                                            // EditoinName, and the subject's SubjectVersion goes
                                            // into CourseIVersion. The same course ID under two
                                            // editions therefore yields models that differ in
                                            // these two fields.
                                            courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                            courseList.Add(courseModel);
                                        }
                                        else
                                        {
                                            // Courses the user does not own are still listed when
                                            // their CourseType attribute is exactly "true". The
                                            // comparison is case-sensitive, so "True", or the
                                            // "False" that UpdateCourseTypeFalse writes, leaves
                                            // the course out.
                                            if ("true" == courseElement1.GetAttribute("CourseType").ToString())
                                            {
                                                CourseModel courseModel = new CourseModel();
                                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                courseList.Add(courseModel);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Subject "0" with a named Edition: each subject can contribute
                                // its own edition with that EditionID. For example, Edition "2"
                                // collects edition 2 of the first subject, then edition 2 of the
                                // next, and so on.
                                if (Edition == EditionElement.GetAttribute("EditionID"))
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                        {
                                            // Same owned-or-opened rule as the branch above:
                                            // membership in array first, then CourseType "true" as
                                            // the fallback.
                                            if (array.Contains(courseElement1.GetAttribute("CourseID").ToString()))
                                            {

                                                CourseModel courseModel = new CourseModel();
                                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                courseList.Add(courseModel);
                                            }
                                            else
                                            {
                                                if ("true" == courseElement1.GetAttribute("CourseType").ToString())
                                                {
                                                    CourseModel courseModel = new CourseModel();
                                                    courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                    courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                    courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                    courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                    courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                    courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                    courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                    courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                    courseList.Add(courseModel);
                                                }
                                            }
                                        }
                                    }
                                    // Stops at the first edition with the wanted EditionID, so a
                                    // second edition with the same ID in one subject is never
                                    // read. The outer subject loop still goes on, so other
                                    // subjects are searched.
                                    break;
                                }
                            }
                        }
                        // Moves on to the next subject. In the "0" case every subject is visited,
                        // unlike the named-subject branch, which breaks after its match.
                        continue;
                    }
                    else
                    {
                        // A named subject is matched against SubjectID. With no match at all the
                        // loop runs out and the list stays empty, which the caller cannot tell
                        // apart from a subject with no qualifying courses.
                        if (Subject == subjectElement.GetAttribute("SubjectID"))
                        {
                            // Editions of the matched subject are read with the same Edition rules
                            // as in the "0" branch.
                            XmlNodeList EditionList = subjectElement.ChildNodes;
                            foreach (XmlNode node2 in EditionList)
                            {
                                XmlElement EditionElement = (XmlElement)node2;
                                if (Edition == "0")
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                        {
                                            // Owned courses are listed regardless of CourseType,
                                            // exactly as in the other branches.
                                            if (array.Contains(courseElement1.GetAttribute("CourseID").ToString()))
                                            {

                                                CourseModel courseModel = new CourseModel();
                                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                courseList.Add(courseModel);
                                            }
                                            else
                                            {

                                                // Fallback for courses not in array: only an exact
                                                // lowercase "true" in CourseType admits them.
                                                if ("true" == courseElement1.GetAttribute("CourseType").ToString())
                                                {
                                                    CourseModel courseModel = new CourseModel();
                                                    courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                    courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                    courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                    courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                    courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                    courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                    courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                    courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                    courseList.Add(courseModel);
                                                }
                                            }
                                        }
                                    }
                                    // With Edition "0" every edition of the matched subject is
                                    // read, so the loop goes on to the next edition instead of
                                    // breaking.
                                    continue;
                                }
                                else
                                {
                                    // Named subject and named edition: the narrowest case, reading
                                    // one edition of one subject.
                                    if (Edition == EditionElement.GetAttribute("EditionID"))
                                    {
                                        XmlNodeList courseList1 = EditionElement.ChildNodes;
                                        foreach (XmlNode courseNode1 in courseList1)
                                        {
                                            XmlElement courseElement1 = (XmlElement)courseNode1;
                                            if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                            {
                                                // Ownership test again. Without it, purchased
                                                // courses whose CourseType is not "true" would
                                                // disappear from the list.
                                                if (array.Contains(courseElement1.GetAttribute("CourseID").ToString()))
                                                {

                                                    CourseModel courseModel = new CourseModel();
                                                    courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                    courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                    courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                    courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                    courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                    courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                    courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                    courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                    courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                    courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                    courseList.Add(courseModel);
                                                }
                                                else
                                                {

                                                    if ("true" == courseElement1.GetAttribute("CourseType").ToString())
                                                    {
                                                        CourseModel courseModel = new CourseModel();
                                                        courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                        courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                        courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                        courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                        courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                        courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                        courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                        courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                        courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                        courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                        courseList.Add(courseModel);
                                                    }
                                                }
                                            }
                                        }
                                        // Ends the edition scan after the first edition whose
                                        // EditionID matched.
                                        break;
                                    }
                                }
                            }
                            // Ends the subject scan after the first subject whose SubjectID
                            // matched, so a duplicate SubjectID later in the document is never
                            // read.
                            break;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Unlike the other methods, a failure here is shown to the user in a message box
                // with the full exception text, including the stack trace. Execution then falls
                // through and returns the courses gathered before the failure.
                MessageBox.Show(e.ToString());
            }
            // Never null. On success it holds the matching courses in document order, and on
            // failure the partial list.
            return courseList;
        }


        /// <summary>
        /// 获取相应科目版次列表以及有购买权的课程列表集合
        /// </summary>
        public static List<CourseModel> GetCourseListBySubjectTrue(string Edition, string Subject)
        {
            // The same twelve exact IDs as in GetCourseListBySubjectByUserID, excluded whatever
            // their CourseType.
            ArrayList LibraryCourseIDList = new ArrayList();
            LibraryCourseIDList.Add("3105a");
            LibraryCourseIDList.Add("3105b");
            LibraryCourseIDList.Add("3106a");
            LibraryCourseIDList.Add("3106b");
            LibraryCourseIDList.Add("3201a");
            LibraryCourseIDList.Add("3201b");
            LibraryCourseIDList.Add("3202a");
            LibraryCourseIDList.Add("3202b");
            LibraryCourseIDList.Add("3301a");
            LibraryCourseIDList.Add("3301b");
            LibraryCourseIDList.Add("3302a");
            LibraryCourseIDList.Add("3302b");
            // Declared outside the try, so a thrown exception still returns the courses added
            // before it.
            List<CourseModel> courseList = new List<CourseModel>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Reloads the document and walks it in the same subject, edition and course order,
                // with the same "0" wildcard rules as GetCourseListBySubjectByUserID, but takes no
                // list of owned courses.
                xmlDoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subjectElement = (XmlElement)node1;
                    if (Subject == "0")
                    {
                        XmlNodeList EditionList = subjectElement.ChildNodes;
                        foreach (XmlNode node2 in EditionList)
                        {
                            XmlElement EditionElement = (XmlElement)node2;
                            if (Edition == "0")
                            {
                                XmlNodeList courseList1 = EditionElement.ChildNodes;
                                foreach (XmlNode courseNode1 in courseList1)
                                {
                                    XmlElement courseElement1 = (XmlElement)courseNode1;
                                    // The same prefix and library-ID exclusions as the other
                                    // listings, plus one more condition: CourseType must be
                                    // exactly "true". An element with CourseID "21034" and
                                    // CourseType "true" is listed, while the same element with
                                    // "True" or "False" is not. The prefix tests run first, so an
                                    // ID of two characters still throws before the CourseType test
                                    // is reached.
                                    if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")) && "true" == courseElement1.GetAttribute("CourseType").ToString())
                                    {
                                        // The model carries the course attributes plus the
                                        // edition's EditoinName and the subject's SubjectVersion.
                                        // CourseTestUrl and CourseLen stay unset.
                                        CourseModel courseModel = new CourseModel();
                                        courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                        courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                        courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                        courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                        courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                        courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                        courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                        courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                        courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                        courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                        courseList.Add(courseModel);
                                    }
                                }
                            }
                            else
                            {
                                // When Edition is not "0", only editions whose EditionID equals it
                                // are read.
                                if (Edition == EditionElement.GetAttribute("EditionID"))
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")) && "true" == courseElement1.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                            courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                            courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                            courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                            courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                            courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                            courseList.Add(courseModel);
                                        }
                                    }
                                    // The first matching edition ends the edition scan for this
                                    // subject. The subject loop continues, because Subject is "0"
                                    // here.
                                    break;
                                }
                            }
                        }
                        // Every subject is visited when Subject is "0".
                        continue;
                    }
                    else
                    {
                        // A named subject is matched by SubjectID. The break at the end of this
                        // branch means only the first such subject is read.
                        if (Subject == subjectElement.GetAttribute("SubjectID"))
                        {
                            XmlNodeList EditionList = subjectElement.ChildNodes;
                            foreach (XmlNode node2 in EditionList)
                            {
                                XmlElement EditionElement = (XmlElement)node2;
                                if (Edition == "0")
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")) && "true" == courseElement1.GetAttribute("CourseType").ToString())
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                            courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                            courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                            courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                            courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                            courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                            courseList.Add(courseModel);
                                        }
                                    }
                                    // Edition "0" reads every edition of the matched subject, so
                                    // the loop continues rather than breaking.
                                    continue;
                                }
                                else
                                {
                                    // Named edition: compared ordinally with EditionID. The break
                                    // after it stops at the first match.
                                    if (Edition == EditionElement.GetAttribute("EditionID"))
                                    {
                                        XmlNodeList courseList1 = EditionElement.ChildNodes;
                                        foreach (XmlNode courseNode1 in courseList1)
                                        {
                                            XmlElement courseElement1 = (XmlElement)courseNode1;
                                            if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")) && "true" == courseElement1.GetAttribute("CourseType").ToString())
                                            {
                                                CourseModel courseModel = new CourseModel();
                                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                courseList.Add(courseModel);
                                            }
                                        }
                                        break;
                                    }
                                }
                            }
                            // Stops after the matched subject. Later subjects, including any with
                            // a repeated SubjectID, are not searched.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Errors are swallowed by the empty catch above, so the caller cannot tell a failed
            // load from a catalogue with no matching courses. The list is never null.
            return courseList;
        }

        /// <summary>
        /// 获取相应科目版次列表以及所有课程列表集合
        /// </summary>
        public static List<CourseModel> GetCourseListBySubject(string Edition, string Subject)
        {
            // Forty-four IDs removed by exact match: the a and b variants of 1101 to 1106, 2101 to
            // 2106 and 3101 to 3106, plus the twelve 3201 to 3302 IDs that the other listings also
            // drop. With this longer list, this method can omit IDs such as "1101a" that the other
            // two listings return.
            ArrayList LibraryCourseIDList = new ArrayList();
            LibraryCourseIDList.Add("1101a");
            LibraryCourseIDList.Add("1101b");
            LibraryCourseIDList.Add("1102a");
            LibraryCourseIDList.Add("1102b");
            LibraryCourseIDList.Add("1103a");
            LibraryCourseIDList.Add("1103b");
            LibraryCourseIDList.Add("1104a");
            LibraryCourseIDList.Add("1104b");
            LibraryCourseIDList.Add("1105a");
            LibraryCourseIDList.Add("1105b");
            LibraryCourseIDList.Add("1106a");
            LibraryCourseIDList.Add("1106b");
            LibraryCourseIDList.Add("2101a");
            LibraryCourseIDList.Add("2101b");
            LibraryCourseIDList.Add("2102a");
            LibraryCourseIDList.Add("2102b");
            LibraryCourseIDList.Add("2103a");
            LibraryCourseIDList.Add("2103b");
            LibraryCourseIDList.Add("2104a");
            LibraryCourseIDList.Add("2104b");
            LibraryCourseIDList.Add("2105a");
            LibraryCourseIDList.Add("2105b");
            LibraryCourseIDList.Add("2106a");
            LibraryCourseIDList.Add("2106b");
            LibraryCourseIDList.Add("3101a");
            LibraryCourseIDList.Add("3101b");
            LibraryCourseIDList.Add("3102a");
            LibraryCourseIDList.Add("3102b");
            LibraryCourseIDList.Add("3103a");
            LibraryCourseIDList.Add("3103b");
            LibraryCourseIDList.Add("3104a");
            LibraryCourseIDList.Add("3104b");
            LibraryCourseIDList.Add("3105a");
            LibraryCourseIDList.Add("3105b");
            LibraryCourseIDList.Add("3106a");
            LibraryCourseIDList.Add("3106b");
            LibraryCourseIDList.Add("3201a");
            LibraryCourseIDList.Add("3201b");
            LibraryCourseIDList.Add("3202a");
            LibraryCourseIDList.Add("3202b");
            LibraryCourseIDList.Add("3301a");
            LibraryCourseIDList.Add("3301b");
            LibraryCourseIDList.Add("3302a");
            LibraryCourseIDList.Add("3302b");
            // Declared outside the try so that partial results survive an exception.
            List<CourseModel> courseList = new List<CourseModel>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // Same fresh parse and same positional path as the other readers. There is no
                // ownership or CourseType input to this method.
                xmlDoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subjectElement = (XmlElement)node1;
                    if (Subject == "0")
                    {
                        XmlNodeList EditionList = subjectElement.ChildNodes;
                        foreach (XmlNode node2 in EditionList)
                        {
                            XmlElement EditionElement = (XmlElement)node2;
                            if (Edition == "0")
                            {
                                XmlNodeList courseList1 = EditionElement.ChildNodes;
                                foreach (XmlNode courseNode1 in courseList1)
                                {
                                    XmlElement courseElement1 = (XmlElement)courseNode1;
                                    // Keeps a course when its ID avoids the ten two- and
                                    // three-character prefixes and the 44 listed IDs. There is no
                                    // CourseType or ownership test, so opened and unopened courses
                                    // both appear. For instance, "1101a" is dropped by the list,
                                    // while "1107a" is kept because its prefix 11 is not excluded
                                    // and it is not listed.
                                    if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                    {
                                        CourseModel courseModel = new CourseModel();
                                        courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                        courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                        courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                        courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                        courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                        courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                        courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                        courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                        courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                        courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                        courseList.Add(courseModel);
                                    }
                                }
                            }
                            else
                            {
                                // When Edition is not "0", only an edition with an equal EditionID
                                // is read, and the break after it stops at the first one.
                                if (Edition == EditionElement.GetAttribute("EditionID"))
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                            courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                            courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                            courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                            courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                            courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                            courseList.Add(courseModel);
                                        }
                                    }
                                    break;
                                }
                            }
                        }
                        continue;
                    }
                    else
                    {
                        // A named subject: the first one with an equal SubjectID is read, and the
                        // break at the end of the branch ends the scan.
                        if (Subject == subjectElement.GetAttribute("SubjectID"))
                        {
                            XmlNodeList EditionList = subjectElement.ChildNodes;
                            foreach (XmlNode node2 in EditionList)
                            {
                                XmlElement EditionElement = (XmlElement)node2;
                                if (Edition == "0")
                                {
                                    XmlNodeList courseList1 = EditionElement.ChildNodes;
                                    foreach (XmlNode courseNode1 in courseList1)
                                    {
                                        XmlElement courseElement1 = (XmlElement)courseNode1;
                                        if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                        {
                                            CourseModel courseModel = new CourseModel();
                                            courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                            courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                            courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                            courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                            courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                            courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                            courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                            courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                            courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                            courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                            courseList.Add(courseModel);
                                        }
                                    }
                                    // Continues to the next edition so that every edition of the
                                    // matched subject is read.
                                    continue;
                                }
                                else
                                {
                                    if (Edition == EditionElement.GetAttribute("EditionID"))
                                    {
                                        XmlNodeList courseList1 = EditionElement.ChildNodes;
                                        foreach (XmlNode courseNode1 in courseList1)
                                        {
                                            XmlElement courseElement1 = (XmlElement)courseNode1;
                                            if ("14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "15" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "16" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "c14" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c15" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c16" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c17" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && "c24" != courseElement1.GetAttribute("CourseID").Substring(0, 3) && !LibraryCourseIDList.Contains(courseElement1.GetAttribute("CourseID")))
                                            {
                                                CourseModel courseModel = new CourseModel();
                                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                                courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                                courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                                courseModel.CourseVersion = EditionElement.GetAttribute("EditoinName");
                                                courseModel.CourseIVersion = subjectElement.GetAttribute("SubjectVersion");
                                                courseList.Add(courseModel);
                                            }
                                        }
                                        // First matching edition only.
                                        break;
                                    }
                                }
                            }
                            // First matching subject only.
                            break;
                        }
                    }
                }
            }
            catch
            {
            }
            // Returns the list even after a swallowed exception. It is never null but may be
            // partial or empty.
            return courseList;
        }

        /// <summary>
        /// 根据科目、版次和课程ID获取课程对象
        /// </summary>
        public static CourseModel GetCourseByID(string Subject, string Edition, string courseID)
        {
            // Created up front so that a CourseModel is returned even when nothing matches or the
            // load fails. In those cases none of its properties are assigned here, and callers can
            // only tell by inspecting them, for example an unset CourseID.
            CourseModel courseModel = new CourseModel();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subject = (XmlElement)node1;
                    // Matched exactly. Unlike the listing methods, "0" is not a wildcard here and
                    // is compared with SubjectID like any other value.
                    if (Subject == subject.GetAttribute("SubjectID"))
                    {
                        XmlNodeList EditionList = subject.ChildNodes;
                        foreach (XmlNode node2 in EditionList)
                        {
                            XmlElement Edition1 = (XmlElement)node2;
                            // Edition is also compared exactly with EditionID, and only the first
                            // matching edition is searched.
                            if (Edition == Edition1.GetAttribute("EditionID"))
                            {
                                XmlNodeList courseList1 = Edition1.ChildNodes;
                                foreach (XmlNode courseNode1 in courseList1)
                                {
                                    XmlElement courseElement1 = (XmlElement)courseNode1;
                                    // The course must be found inside that edition. An ID that
                                    // exists only under another edition or subject leaves the
                                    // model unset.
                                    if (courseID == courseElement1.GetAttribute("CourseID"))
                                    {
                                        // This overload fills the fullest set of fields, including
                                        // CourseTestUrl and CourseLen, which the listings do not
                                        // set. Missing attributes come through as empty strings.
                                        courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                        courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                        courseModel.CourseUrl = courseElement1.GetAttribute("CourseUrl");
                                        courseModel.CourseTestUrl = courseElement1.GetAttribute("CourseTestUrl");
                                        courseModel.CourseMoney = courseElement1.GetAttribute("CourseMoney");
                                        courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                        courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                        courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                        courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                        courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                        courseModel.CourseLen = courseElement1.GetAttribute("CourseLen");
                                        // Edition name from the EditoinName attribute and version
                                        // from the subject's SubjectVersion, as in the listings.
                                        courseModel.CourseVersion = Edition1.GetAttribute("EditoinName");
                                        courseModel.CourseIVersion = subject.GetAttribute("SubjectVersion");
                                        // Stops at the first course with that ID.
                                        break;
                                    }
                                }
                                // Leaves the edition loop after searching the first matching
                                // edition, whether or not the course was found in it.
                                break;
                            }
                        }
                        // Leaves the subject loop after the first matching subject, so a duplicate
                        // SubjectID further on is never searched.
                        break;
                    }
                }
            }
            catch
            {
            }
            // Never null. A failed load or parse is swallowed and yields the same unfilled model
            // as a miss.
            return courseModel;
        }


        /// <summary>
        /// 根据课程ID获取课程对象
        /// </summary>
        public static CourseModel GetCourseByID(string courseID)
        {
            // Returned even when no course matches, with none of its properties assigned here.
            CourseModel courseModel = new CourseModel();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subject = (XmlElement)node1;
                    // Searches every subject and every edition with no subject or edition filter,
                    // so the course ID alone decides the match.
                    XmlNodeList EditionList = subject.ChildNodes;
                    foreach (XmlNode node2 in EditionList)
                    {
                        XmlElement Edition1 = (XmlElement)node2;
                        XmlNodeList courseList1 = Edition1.ChildNodes;
                        foreach (XmlNode courseNode1 in courseList1)
                        {
                            XmlElement courseElement1 = (XmlElement)courseNode1;
                            // Exact, case-sensitive comparison with the CourseID attribute. There
                            // is no prefix or CourseType filter, so any course can be fetched.
                            if (courseID == courseElement1.GetAttribute("CourseID"))
                            {
                                // Fills a smaller set than the three-argument overload: CourseUrl,
                                // CourseTestUrl and CourseMoney are not set here. Of the two
                                // overloads, only the three-argument one provides them.
                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                courseModel.CourseLen = courseElement1.GetAttribute("CourseLen");
                                courseModel.CourseVersion = Edition1.GetAttribute("EditoinName");
                                courseModel.CourseIVersion = subject.GetAttribute("SubjectVersion");
                                // This break leaves only the innermost course loop, and the
                                // edition and subject loops keep going. If the same CourseID
                                // occurs in several editions, each later match overwrites the
                                // fields, so the last one in document order wins, including its
                                // CourseVersion and CourseIVersion.
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Never null. Exceptions are swallowed, and the model is returned as it stands, which
            // may already hold an earlier match if the failure came later in the walk.
            return courseModel;
        }

        /// <summary>
        /// 获取已开通的课程列表
        /// </summary>
        public static List<CourseModel> GetCourseListByType()
        {
            // Collects courses from every subject and edition, with no filter on either.
            List<CourseModel> courseList = new List<CourseModel>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subject = (XmlElement)node1;
                    XmlNodeList EditionList = subject.ChildNodes;
                    foreach (XmlNode node2 in EditionList)
                    {
                        XmlElement Edition1 = (XmlElement)node2;
                        XmlNodeList courseList1 = Edition1.ChildNodes;
                        foreach (XmlNode courseNode1 in courseList1)
                        {
                            XmlElement courseElement1 = (XmlElement)courseNode1;
                            // Keeps a course whose ID does not start with 17, 14 or 24 and whose
                            // CourseType is exactly "true". This filter is narrower than the
                            // listing methods' filter: IDs starting with 15, 16 or a c-prefix, and
                            // the library IDs, are not excluded here. For example, "15034" with
                            // CourseType "true" is included, while "14034" is not. An ID shorter
                            // than two characters makes Substring throw.
                            if ("17" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "14" != courseElement1.GetAttribute("CourseID").Substring(0, 2) && "24" != courseElement1.GetAttribute("CourseID").Substring(0, 2)
                                && "true" == courseElement1.GetAttribute("CourseType").ToString())
                            {
                                // CourseUrl, CourseMoney and CourseTestUrl are not set, while
                                // CourseLen is.
                                CourseModel courseModel = new CourseModel();
                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                courseModel.CourseLen = courseElement1.GetAttribute("CourseLen");
                                courseModel.CourseVersion = Edition1.GetAttribute("EditoinName");
                                courseModel.CourseIVersion = subject.GetAttribute("SubjectVersion");
                                courseList.Add(courseModel);
                            }
                        }
                    }
                }
            }
            catch
            {
                // Unlike the other listings, a failure discards the partial results and returns
                // null, so callers must check for null before iterating.
                courseList = null;
            }
            return courseList;
        }

        /// <summary>
        /// 获取用户已申请并已开通的课程列表
        /// </summary>
        public static List<CourseModel> GetUserCourseListByType(string userId)
        {
            // Three lists: the matches that are returned, the CourseIDs the user applied for, and
            // every opened course in the catalogue. Matching happens only after both scans
            // complete.
            List<CourseModel> courseApplyList = new List<CourseModel>();
            List<string> courseIdList = new List<string>();
            List<CourseModel> courseList = new List<CourseModel>();
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());

                // Platform's second child node holds the user elements, while the first holds the
                // subjects. The index is positional, and a document without that second child ends
                // in the empty catch with an empty result.
                XmlNodeList nodeXmlLists2 = xmlDoc.SelectSingleNode("Platform").ChildNodes[1].ChildNodes;
                foreach (XmlNode node2 in nodeXmlLists2)
                {
                    XmlElement userElement = (XmlElement)node2;
                    // Every user element with a matching UserID contributes, because the loop does
                    // not break. Duplicate user entries therefore add their IDs together.
                    if (userId == userElement.GetAttribute("UserID"))
                    {
                        // The user's first child node is taken as the container of applied
                        // courses. A matching user element with no children makes this step throw,
                        // and the method returns an empty list.
                        XmlNodeList courseApplyNodeList = userElement.ChildNodes[0].ChildNodes;
                        foreach (XmlNode courseApplyNode in courseApplyNodeList)
                        {
                            XmlElement courseApplyElement = (XmlElement)courseApplyNode;
                            // IDs are collected as written, duplicates included. A missing
                            // CourseID attribute adds an empty string, which no real course ID
                            // equals.
                            courseIdList.Add(courseApplyElement.GetAttribute("CourseID"));
                        }
                    }
                }
                // Second pass over the catalogue, through all subjects and editions, independent
                // of the user.
                XmlNodeList nodeXmlLists1 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                foreach (XmlNode node1 in nodeXmlLists1)
                {
                    XmlElement subject = (XmlElement)node1;
                    XmlNodeList EditionList = subject.ChildNodes;
                    foreach (XmlNode node2 in EditionList)
                    {
                        XmlElement Edition1 = (XmlElement)node2;
                        XmlNodeList courseList1 = Edition1.ChildNodes;
                        foreach (XmlNode courseNode1 in courseList1)
                        {
                            XmlElement courseElement1 = (XmlElement)courseNode1;
                            // Only opened courses, with CourseType exactly "true", are candidates.
                            // There is no prefix or library-ID filter here and no Substring, so
                            // IDs of any length are accepted.
                            if ("true" == courseElement1.GetAttribute("CourseType").ToString())
                            {
                                // CourseIVersion, CourseUrl and CourseMoney are not set in this
                                // method.
                                CourseModel courseModel = new CourseModel();
                                courseModel.CourseID = courseElement1.GetAttribute("CourseID");
                                courseModel.CourseName = courseElement1.GetAttribute("CourseName");
                                courseModel.CoursePlay = courseElement1.GetAttribute("CoursePlay");
                                courseModel.CourseImage = courseElement1.GetAttribute("CourseImage");
                                courseModel.CourseTime = courseElement1.GetAttribute("CourseTime");
                                courseModel.CourseContent = courseElement1.GetAttribute("CourseContent");
                                courseModel.CourseType = courseElement1.GetAttribute("CourseType");
                                courseModel.CourseLen = courseElement1.GetAttribute("CourseLen");
                                courseModel.CourseVersion = Edition1.GetAttribute("EditoinName");
                                courseList.Add(courseModel);
                            }
                        }
                    }
                }

                // Pairs each opened course with each applied ID, so result order follows the
                // catalogue, not the application order. A course is added once per equal ID, so an
                // ID applied for twice yields two entries. A CourseID present in two editions also
                // yields two, one per edition. Example: applied IDs "21034" and "21034" with one
                // opened 21034 give two entries.
                foreach (CourseModel courseModel in courseList)
                {
                    foreach (string id in courseIdList)
                    {
                        if (id == courseModel.CourseID)
                        {
                            courseApplyList.Add(courseModel);
                        }
                    }
                }
            }
            catch
            {
            }
            // Because matching runs only after both scans, any exception during the scans leaves
            // this list empty, and the empty catch hides the cause.
            return courseApplyList;
        }

        /// <summary>
        /// 更新课程属性
        /// </summary>
        public static void UpdateCourseTypeFalse()
        {
            // Sets the CourseType attribute of every course in every edition and subject to
            // "False", then saves the document. Any exception, before or during the walk, skips
            // the SetXml call, so no change is handed on.
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());

                // Same positional path to the subjects as the readers. The index loops here visit
                // the same nodes in the same order as foreach would.
                XmlNodeList nodeList0 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                for (int k = 0; k < nodeList0.Count; k++)
                {
                    XmlNodeList nodeList1 = nodeList0.Item(k).ChildNodes;
                    for (int j = 0; j < nodeList1.Count; j++)
                    {
                        XmlNodeList courseList1 = nodeList1.Item(j).ChildNodes;
                        foreach (XmlNode courseNode1 in courseList1)
                        {
                            XmlElement courseElement1 = (XmlElement)courseNode1;
                            // Writes "False" with a capital F. The readers test for the exact
                            // lowercase "true", so after this call none of them treats any course
                            // as opened until its CourseType is set to "true" again, for instance
                            // by UpdateCourseType. The cast throws on any non-element child, which
                            // aborts the save.
                            courseElement1.SetAttribute("CourseType", "False");
                        }
                    }
                }
                // The whole modified document is serialized with OuterXml and handed to SetXml in
                // one call, only after every course has been changed.
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies CoursePlay, CourseTime and CourseType from courseModel onto course elements
        /// chosen by type, then hands the whole document to SetXml. Type 0 updates the courses with
        /// the same ID. Types 1 and 3 map the model's ID prefix to related IDs. Type 2 matches IDs
        /// formed from _CD plus one trailing character. Any other type changes nothing but still
        /// saves. Every course in the document is tested, so several elements can be updated in one
        /// call.
        /// </summary>
        public static void UpdateCourseType(CourseModel courseModel, int type)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(SqlHelper.GetXml());

                // Walks every subject, edition and course by position. The type test is repeated
                // for each course, so the chosen rule is applied across the whole catalogue.
                XmlNodeList nodeList0 = xmlDoc.SelectSingleNode("Platform").ChildNodes[0].ChildNodes;
                for (int k = 0; k < nodeList0.Count; k++)
                {
                    XmlNodeList nodeList1 = nodeList0.Item(k).ChildNodes;
                    for (int j = 0; j < nodeList1.Count; j++)
                    {
                        XmlNodeList courseList1 = nodeList1.Item(j).ChildNodes;
                        foreach (XmlNode courseNode1 in courseList1)
                        {
                            XmlElement courseElement1 = (XmlElement)courseNode1;
                            if (type == 0)
                            {
                                // Exact ID match: every course element whose CourseID equals the
                                // model's is updated, including copies under several editions.
                                if (courseModel.CourseID == courseElement1.GetAttribute("CourseID"))
                                {
                                    courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                }
                            }
                            else if (type == 1)
                            {
                                // Type 1 reads the model's first two characters as a prefix and
                                // characters 2 to 4 as a three-character suffix. Example: "14105"
                                // gives suffix "105" and updates courses "12105" and "42105". For
                                // the prefixes handled here the ID needs at least five characters;
                                // otherwise Substring(2, 3) throws on the first course, the catch
                                // swallows it, and SetXml is never called.
                                if (courseModel.CourseID.Substring(0, 2) == "14")
                                {
                                    // The 14 prefix maps to 12 and 42. Since those targets differ,
                                    // else-if still lets each element match at most one of them,
                                    // while elements of both kinds can be updated across the
                                    // document.
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("42" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }

                                // This if starts a new chain rather than continuing the 14 test,
                                // so it is evaluated for every model ID. The 15 prefix maps to 12
                                // and 22.
                                if (courseModel.CourseID.Substring(0, 2) == "15")
                                {
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "24")
                                {
                                    // A 24 prefix maps to 22 and 52. For example, "24105" updates
                                    // "22105" and "52105".
                                    if ("22" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("52" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "16")
                                {
                                    // A 16 prefix maps to three targets: 12, 22 and 32.
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("32" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 2) == "17")
                                {
                                    // A 17 prefix maps to 12, 22 and 31. Model IDs with any other
                                    // prefix update nothing under type 1.
                                    if ("12" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("31" + courseModel.CourseID.Substring(2, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                            }
                            else if (type == 2)
                            {
                                // Type 2 ignores the model's first two characters and compares
                                // each course ID with its last character removed. An empty
                                // CourseID gives Substring(0, -1), which throws and aborts the
                                // save.
                                string courseId = courseElement1.GetAttribute("CourseID").ToString();
                                courseId = courseId.Substring(0, courseId.Length - 1);
                                // Example: model ID "14105" builds "32105_CD". An element
                                // "32105_CDa" trims to "32105_CD" and matches, while "32105_CD"
                                // itself trims to "32105_C" and does not. The model ID needs at
                                // least five characters.
                                if ("32" + courseModel.CourseID.Substring(2, 3) + "_CD" == courseId)
                                {
                                    courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                }

                                // A separate if, though an element can equal only one of the two
                                // strings. This one targets the 33 family, for example an element
                                // "33105_CDb" for model "14105".
                                if ("33" + courseModel.CourseID.Substring(2, 3) + "_CD" == courseId)
                                {
                                    courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                    courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                    courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                }
                            }
                            else if (type == 3)
                            {
                                // Type 3 is type 1 for model IDs that carry a leading c. The
                                // prefix is three characters and the suffix is characters 3 to 5,
                                // so the ID needs at least six characters. Example: "c14105"
                                // updates "12105" and "42105", since the target IDs have no c.
                                if (courseModel.CourseID.Substring(0, 3) == "c14")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("42" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }

                                // As with type 1, c15 starts its own chain and maps to 12 and 22.
                                if (courseModel.CourseID.Substring(0, 3) == "c15")
                                {
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c24")
                                {
                                    // c24 maps to 22 and 52. For example, "c24105" updates "22105"
                                    // and "52105".
                                    if ("22" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("52" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c16")
                                {
                                    // c16 maps to three targets: 12, 22 and 32.
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("32" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                                else if (courseModel.CourseID.Substring(0, 3) == "c17")
                                {
                                    // c17 maps to 12, 22 and 31. Any other three-character prefix
                                    // changes nothing under type 3.
                                    if ("12" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("22" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                    else if ("31" + courseModel.CourseID.Substring(3, 3) == courseElement1.GetAttribute("CourseID"))
                                    {
                                        courseElement1.SetAttribute("CoursePlay", courseModel.CoursePlay);
                                        courseElement1.SetAttribute("CourseTime", courseModel.CourseTime);
                                        courseElement1.SetAttribute("CourseType", courseModel.CourseType);
                                    }
                                }
                            }
                        }
                    }
                }
                // Saves once, after the whole walk. If any step above threw, the catch skips this
                // call and the edits made to the in-memory document are dropped. When no element
                // matched, the unchanged document is still handed to SetXml.
                SqlHelper.SetXml(xmlDoc.OuterXml);
            }
            catch
            {
            }
        }
    }
}
