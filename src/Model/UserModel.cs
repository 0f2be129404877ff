/*
 * User profile holder in which every field is a string, covering identity, contact details,
 * location, timestamps and grade data. Each property reads and writes its private field directly,
 * so no value is validated, defaulted or converted, and an unset field reads as null. Callers that
 * need dates, numbers or consistent location values must parse and check them themselves.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// 用户登录的信息
    /// </summary>
    public class UserModel
    {
        /// <summary>
        /// The ID and UserLoginName are separate strings, and no rule here ties one to the other.
        /// </summary>
        private string userID;

        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// The login name is stored as given, with no trimming or case normalization, so equality
        /// checks are exact and case-sensitive.
        /// </summary>
        private string userLoginName;

        public string UserLoginName
        {
            get { return userLoginName; }
            set { userLoginName = value; }
        }
        private string userContent;

        public string UserContent
        {
            get { return userContent; }
            set { userContent = value; }
        }
        private string userNickName;

        public string UserNickName
        {
            get { return userNickName; }
            set { userNickName = value; }
        }

        private string userName;

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        private string userImg;

        public string UserImg
        {
            get { return userImg; }
            set { userImg = value; }
        }

        private string userSex;

        public string UserSex
        {
            get { return userSex; }
            set { userSex = value; }
        }

        /// <summary>
        /// The birthday is text, so its date format is whatever the caller writes, and sorting by
        /// it compares characters rather than dates.
        /// </summary>
        private string userBirthday;

        public string UserBirthday
        {
            get { return userBirthday; }
            set { userBirthday = value; }
        }

        /// <summary>
        /// Keeping the phone number as a string preserves leading zeros and symbols such as "+"
        /// that a numeric type would drop.
        /// </summary>
        private string userPhone;

        public string UserPhone
        {
            get { return userPhone; }
            set { userPhone = value; }
        }

        private string userMsn;

        public string UserMsn
        {
            get { return userMsn; }
            set { userMsn = value; }
        }

        /// <summary>
        /// The email is not format-checked, so an empty or malformed address is accepted.
        /// </summary>
        private string userEmail;

        public string UserEmail
        {
            get { return userEmail; }
            set { userEmail = value; }
        }

        private string userSchoolName;

        public string UserSchoolName
        {
            get { return userSchoolName; }
            set { userSchoolName = value; }
        }

        /// <summary>
        /// UserYear is text, so year arithmetic needs parsing first.
        /// </summary>
        private string userYear;

        public string UserYear
        {
            get { return userYear; }
            set { userYear = value; }
        }

        /// <summary>
        /// Province, city and area are three independent strings, and setting one never updates or
        /// checks the others, so mismatched combinations are possible.
        /// </summary>
        private string userProvice;

        public string UserProvice
        {
            get { return userProvice; }
            set { userProvice = value; }
        }

        private string userCity;

        public string UserCity
        {
            get { return userCity; }
            set { userCity = value; }
        }

        private string userAreas;

        public string UserAreas
        {
            get { return userAreas; }
            set { userAreas = value; }
        }

        private string userAddress;

        public string UserAddress
        {
            get { return userAddress; }
            set { userAddress = value; }
        }

        /// <summary>
        /// The add time and online time are unparsed strings, so durations or comparisons between
        /// them require conversion first.
        /// </summary>
        private string userAddTime;

        public string UserAddTime
        {
            get { return userAddTime; }
            set { userAddTime = value; }
        }

        private string userOnlinTime;

        public string UserOnlinTime
        {
            get { return userOnlinTime; }
            set { userOnlinTime = value; }
        }

        

        /// <summary>
        /// This field is stored apart from UserGradeTitle, and changing one does not recompute the
        /// other.
        /// </summary>
        private string userGrowUp;

        public string UserGrowUp
        {
            get { return userGrowUp; }
            set { userGrowUp = value; }
        }

        private string userGradeTitle;

        public string UserGradeTitle
        {
            get { return userGradeTitle; }
            set { userGradeTitle = value; }
        }
    }
}
