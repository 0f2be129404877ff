/*
 * Login data holder with string fields for the ID, login name, password and three further values,
 * plus a DateTime login date, each exposed through a property with no checks.
 */
using System;

namespace ZalneRia.Model
{
    /// <summary>
    /// 用户登录类
    /// </summary>
    public class UserLoginModel
    {
        private string userID;

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        private string userLogin;

        public string UserLogin
        {
            get { return userLogin; }
            set { userLogin = value; }
        }

        private string userPass;

        public string UserPass
        {
            get { return userPass; }
            set { userPass = value; }
        }

        /// <summary>
        /// RPass is a separate string from UserPass, and nothing here compares the two or requires
        /// them to match.
        /// </summary>
        private string rPass;

        public string RPass
        {
            get { return rPass; }
            set { rPass = value; }
        }

        private string vLogin;

        public string VLogin
        {
            get { return vLogin; }
            set { vLogin = value; }
        }

        private string loginType;

        public string LoginType
        {
            get { return loginType; }
            set { loginType = value; }
        }

        /// <summary>
        /// Being a value type, an unset LoginDate reads as DateTime.MinValue rather than null,
        /// unlike every string field in this class.
        /// </summary>
        private DateTime loginDate;

        public DateTime LoginDate
        {
            get { return loginDate; }
            set { loginDate = value; }
        }
    }
}
