/*
 * Most static methods here wrap one HTTP endpoint each under a single base address. Each builds a
 * form-encoded body from its arguments, posts it with a fresh WebClient and parses the reply as a
 * JSON object. Any failure becomes a null result. The two login calls store a new GUID in the
 * shared static loginID and send it, and UserIsLogin later sends that same value back, so a login
 * call has to come first for the check to mean anything. GetCourseByUserID is the only request
 * that post-processes its reply, expanding each returned course code through BindCourse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net;
using System.IO;
using System.Security.Cryptography;

namespace ZalneRia.BLL
{
    /// <summary>
    /// Holds no instance state; every member is static, so all callers share the base address and
    /// the current loginID.
    /// </summary>
    public class NUserBLL
    {
        #region 属性

        /// <summary>
        /// Every endpoint path below is appended to this base, and the paths start without a slash,
        /// so this value needs its trailing slash.
        /// </summary>
        private static string htmlUrl = "http://platform.example/";

        /// <summary>
        /// Process-wide login token, empty until UserLogin or UserPhone runs. Each of those calls
        /// replaces it with a new GUID string before its request, even when the request then fails.
        /// UserIsLogin reads it, so only the most recent login's value is ever checked.
        /// </summary>
        public static string loginID = "";
        #endregion

        #region 实例方法

        #region 签名

        /// <summary>
        /// Hashes the UTF-8 bytes of the input with SHA-1 and returns 40 upper-case hex characters,
        /// two per byte; for example a byte of 10 formats as "0a" and becomes "0A". Unlike the
        /// request methods it has no try block, so a null input throws to the caller.
        /// </summary>
        public static string GetSHA1(string strEnc)
        {
            var sha1 = SHA1.Create();
            var bytes_sha1_in = System.Text.Encoding.UTF8.GetBytes(strEnc);
            var bytes_sha1_out = sha1.ComputeHash(bytes_sha1_in);
            string str_sha1_out = "";
            for (int i = 0; i < bytes_sha1_out.Length; i++)
            {
                str_sha1_out += bytes_sha1_out[i].ToString("x2").ToUpperInvariant();
            }

            return str_sha1_out;
        }

        #endregion

        #region 注册方法

        /// <summary>
        /// 获取验证码
        /// </summary>
        public static JObject GetPhoneCode(string phone, string type)
        {
            // Each JObject-returning method below follows this shape. Any exception lands in the
            // catch and comes back as null, whether it comes from the network, from a non-JSON
            // reply or from a reply that is a JSON array rather than an object. Callers must
            // null-check before reading fields.
            try
            {
                // Field values are joined without escaping here; only the methods that call
                // WebUtility.UrlEncode escape a value.
                string _args = "phone=" + phone + "&type=" + type;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                // UploadString sends a POST by default, with the body encoded by the UTF-8 setting
                // above.
                string strResult = wc.UploadString(htmlUrl + "api/User/PhoneCode", _args);
                wc.Dispose();

                // An empty reply deserializes to null and the cast passes null through, so a null
                // result can also mean the server answered with nothing.
                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 注册账号接口
        /// </summary>
        public static JObject InsertUser(string phone, string code, string codeid)
        {
            try
            {

                string _args = "phone=" + phone + "&code=" + code + "&codeid=" + codeid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                // The reply object is returned unchanged, so the caller has to read success or
                // failure from its fields.
                string strResult = wc.UploadString(htmlUrl + "api/User/UserRegister", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }




        /// <summary>
        /// 更新账号接口
        /// </summary>
        public static JObject UpdateUser(string userid, string username, string userpass, string usertype)
        {
            try
            {

                // Only username is percent-encoded, so spaces, '&', '=' or non-ASCII characters in
                // it reach the server intact; the other three values are sent exactly as passed.
                string _args = "userid=" + userid + "&username=" + WebUtility.UrlEncode(username) + "&userpass=" + userpass
                  + "&usertype=" + usertype;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserInfo", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 找回密码接口 - 验证码
        /// </summary>
        public static JObject UpdateUserPass(string phone, string code, string codeid)
        {
            try
            {

                // Sends the same three fields as InsertUser to a different endpoint; no password
                // travels in this call, and UpdateUserPassTo carries it instead.
                string _args = "phone=" + phone + "&code=" + code + "&codeid=" + codeid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserPassword", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 找回密码接口 - 修改密码
        /// </summary>
        public static JObject UpdateUserPassTo(string userid, string userpass)
        {
            try
            {

                // Carries only userid and userpass, with no code or codeid from an earlier
                // UpdateUserPass call.
                string _args = "userid=" + userid + "&userpass=" + userpass;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserSetPassword", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 用户登录

        /// <summary>
        /// 账号密码登录
        /// </summary>
        public static JObject UserLogin(string username, string userpass)
        {
            try
            {
                // The GUID is stored before the request so the value sent here is the one
                // UserIsLogin sends later; it stays assigned even if the post below throws.
                NUserBLL.loginID = Guid.NewGuid().ToString();

                // username is percent-encoded while userpass and the GUID are not; a GUID's hex
                // digits and hyphens need no escaping anyway.
                string _args = "username=" + WebUtility.UrlEncode(username) + "&userpass=" + userpass + "&loginID=" + NUserBLL.loginID;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserLogin", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 手机验证码登录
        /// </summary>
        public static JObject UserPhone(string phone, string code)
        {
            try
            {
                // Replaces any token left by UserLogin, so whichever login ran last decides what
                // UserIsLogin sends.
                NUserBLL.loginID = Guid.NewGuid().ToString();

                string _args = "phone=" + phone + "&code=" + code + "&loginID=" + NUserBLL.loginID;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserPhone", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 订单接口

        /// <summary>
        /// 添加订单接口
        /// </summary>
        public static JObject InsertOrder(string ordername, string orderprice, string orderpay, string userid, string courseid)
        {
            try
            {

                // All five order fields, price and payment included, are sent as the strings
                // given, with no number formatting or encoding done here.
                string _args = "ordername=" + ordername + "&orderprice=" + orderprice + "&orderpay=" + orderpay + "&userid="
                    + userid + "&courseid=" + courseid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/InsertOrder", _args);
                wc.Dispose();

                JObject item = (JObject)JsonConvert.DeserializeObject(strResult);

                return item;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 修改订单接口
        /// </summary>
        public static JObject UpdateOrder(string orderno, string type)
        {
            try
            {

                // The type string is passed through unchanged alongside the order number.
                string _args = "orderno=" + orderno + "&type=" + type;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UpdateOrder", _args);
                wc.Dispose();

                JObject item = (JObject)JsonConvert.DeserializeObject(strResult);

                return item;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 激活课程接口

        /// <summary>
        /// 播放器检查订单接口
        /// </summary>
        public static JObject TestingOrder(string orderno)
        {
            try
            {

                // Only the order number is posted; the reply object is returned without
                // inspection.
                string _args = "orderno=" + orderno;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/TestingOrder", _args);
                wc.Dispose();

                JObject item = (JObject)JsonConvert.DeserializeObject(strResult);

                return item;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 激活用户课程
        /// </summary>
        public static JObject UpdateActivateno(string activateno, string userid, string courseid)
        {
            try
            {

                // Links an activation number to a user and a course in one post; all three values
                // go unencoded.
                string _args = "activateno=" + activateno + "&userid=" + userid + "&courseid=" + courseid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UpdateActivateno", _args);
                wc.Dispose();

                JObject item = (JObject)JsonConvert.DeserializeObject(strResult);

                return item;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 课程接口

        /// <summary>
        /// 获取课程信息
        /// </summary>
        public static JObject GetCourseByID(string courseid)
        {
            try
            {

                // Single-course lookup; unlike GetCourseByUserID, the reply is returned raw with
                // no code expansion.
                string _args = "courseid=" + courseid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/CourseByID", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取课程信息集合
        /// </summary>
        public static ArrayList GetCourseByUserID(string userid)
        {
            try
            {
                // A reply that parses but is not marked successful yields this empty list, while
                // an exception yields null, so callers can tell the two apart.
                ArrayList coursesid = new ArrayList();

                string _args = "userid=" + userid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/CourseByUserID", _args);
                wc.Dispose();

                JObject item = (JObject)JsonConvert.DeserializeObject(strResult);

                // issuccess is compared as text against "1". If the key is missing,
                // item["issuccess"] is null and ToString throws, which the catch turns into a null
                // result.
                if (item != null && item["issuccess"].ToString() == "1")
                {
                    // message must be a JSON array here; any other shape makes the cast throw,
                    // again giving null.
                    JArray courseitems = (JArray)item["message"];

                    foreach (JToken courseitem in courseitems)
                    {
                        // For a string token, ToString yields its bare text without quotes, which
                        // is the form BindCourse slices by position.
                        string str = courseitem.ToString();

                        ArrayList _courseid = BindCourse(str);

                        // Codes from every returned entry are appended in order, and duplicates
                        // across entries are kept.
                        coursesid.AddRange(_courseid);
                    }
                }

                return coursesid;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Expands one course code into derived codes by position. The prefix is three characters
        /// when the code starts with "c", otherwise two. The three characters after that prefix
        /// form a suffix, which is glued onto each new two-digit prefix. For example "14123" gives
        /// "12123" and "42123", and "c14123" gives the same pair. An unlisted prefix falls through
        /// to the first five characters unchanged.
        /// </summary>
        private static ArrayList BindCourse(string cid)
        {
            ArrayList lists = new ArrayList();

            // A code too short for the slices below throws ArgumentOutOfRangeException, and
            // GetCourseByUserID's catch then discards the whole list. Plain codes need five
            // characters and "c" codes six, and the default case needs five.
            string id = cid.Substring(0, 1) == "c" ? cid.Substring(0, 3) : cid.Substring(0, 2);

            switch (id)
            {
                case "14":
                    {
                        lists.Add("12" + cid.Substring(2, 3));
                        lists.Add("42" + cid.Substring(2, 3));
                        break;
                    }
                case "15":
                    {
                        lists.Add("12" + cid.Substring(2, 3));
                        lists.Add("22" + cid.Substring(2, 3));
                        break;
                    }
                case "24":
                    {
                        lists.Add("22" + cid.Substring(2, 3));
                        lists.Add("52" + cid.Substring(2, 3));
                        break;
                    }
                case "16":
                    {
                        lists.Add("12" + cid.Substring(2, 3));
                        lists.Add("22" + cid.Substring(2, 3));
                        lists.Add("32" + cid.Substring(2, 3));
                        break;
                    }
                case "17":
                    {
                        lists.Add("12" + cid.Substring(2, 3));
                        lists.Add("22" + cid.Substring(2, 3));
                        lists.Add("31" + cid.Substring(2, 3));
                        break;
                    }
                // Each "c" case mirrors the plain case with the same digits but reads its suffix
                // one character later, starting at index 3.
                case "c14":
                    {
                        lists.Add("12" + cid.Substring(3, 3));
                        lists.Add("42" + cid.Substring(3, 3));
                        break;
                    }
                case "c15":
                    {
                        lists.Add("12" + cid.Substring(3, 3));
                        lists.Add("22" + cid.Substring(3, 3));
                        break;
                    }
                case "c24":
                    {
                        lists.Add("22" + cid.Substring(3, 3));
                        lists.Add("52" + cid.Substring(3, 3));
                        break;
                    }
                case "c16":
                    {
                        lists.Add("12" + cid.Substring(3, 3));
                        lists.Add("22" + cid.Substring(3, 3));
                        lists.Add("32" + cid.Substring(3, 3));
                        break;
                    }
                case "c17":
                    {
                        lists.Add("12" + cid.Substring(3, 3));
                        lists.Add("22" + cid.Substring(3, 3));
                        lists.Add("31" + cid.Substring(3, 3));
                        break;
                    }
                // A "c" code with an unlisted prefix also lands here, so it keeps its leading "c"
                // among the five characters returned.
                default:
                    {
                        lists.Add(cid.Substring(0, 5));
                        break;
                    }
            }

            return lists;
        }

        #endregion

        #region 反馈信息接口

        /// <summary>
        /// 添加用户反馈
        /// </summary>
        public static JObject InsertFeedback(string userid, string content)
        {
            try
            {

                // content is percent-encoded so free text with spaces, line breaks or '&' stays a
                // single field; userid is sent as given.
                string _args = "userid=" + userid + "&content=" + WebUtility.UrlEncode(content);

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/Feedback/Create", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 课程成绩

        /// <summary>
        /// 获取课程集合
        /// </summary>
        public static JObject ScoreList(string userid)
        {
            try
            {

                // ScoreList and GetScoreByID both send only userid and differ just in the endpoint
                // they post to.
                string _args = "userid=" + userid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserScoreList", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 获取课程成绩
        /// </summary>
        public static JObject GetScoreByID(string userid)
        {
            try
            {

                string _args = "userid=" + userid;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/GetScoreByID", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region 判断用户是否登录

        /// <summary>
        /// 判断用户是否登录
        /// </summary>
        public static JObject UserIsLogin()
        {
            try
            {

                // Sends whatever loginID currently holds; before any login call that is the empty
                // string, so the field goes out with no value.
                string _args ="loginID=" + NUserBLL.loginID;

                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                wc.Encoding = System.Text.Encoding.UTF8;
                string strResult = wc.UploadString(htmlUrl + "api/User/UserIsLogin", _args);
                wc.Dispose();

                return (JObject)JsonConvert.DeserializeObject(strResult);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #endregion
    }
}
