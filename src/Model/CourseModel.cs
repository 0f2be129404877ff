/*
 * Course record whose values are all strings, including the price, so any parsing, range check or
 * validation is left to the code that fills or reads it. Each property only stores and returns its
 * private field, with no defaults or conversion, so a value that is never set reads as null.
 */
namespace ZalneRia.Model
{
    /// <summary>
    /// id,课程名称,课程相关链接,课程价格,课程图片,上传个数,视频播放所在站点，课程安装文件地址，课程内容；
    /// </summary>
    public class CourseModel
    {
        /// <summary>
        /// Text identifier; nothing here enforces uniqueness or a format, so two instances may
        /// carry the same ID.
        /// </summary>
        private string _CourseID;

        public string CourseID

        {
            get { return _CourseID; }
            set { _CourseID = value; }
        }

        private string _CourseName;

        public string CourseName

        {
            get { return _CourseName; }
            set { _CourseName = value; }
        }

        /// <summary>
        /// The price is text, so arithmetic or comparison needs parsing first, and a non-numeric or
        /// negative value is accepted as it stands.
        /// </summary>
        private string _CourseMoney;

        public string CourseMoney

        {
            get { return _CourseMoney; }
            set { _CourseMoney = value; }
        }

        /// <summary>
        /// Both this and CourseUrl are free strings with no URL format check, so an empty or
        /// relative value passes through unchanged.
        /// </summary>
        private string _CourseTestUrl;

        public string CourseTestUrl

        {
            get { return _CourseTestUrl; }
            set { _CourseTestUrl = value; }
        }
        
        private string _CourseUrl;

        public string CourseUrl
        {
            get { return _CourseUrl; }
            set { _CourseUrl = value; }
        }

        private string _CourseImage;

        public string CourseImage
        {
            get { return _CourseImage; }
            set { _CourseImage = value; }
        }

        private string _CourseTime;

        public string CourseTime
        {
            get { return _CourseTime; }
            set { _CourseTime = value; }
        }

        private string _CoursePlay;

        public string CoursePlay
        {
            get { return _CoursePlay; }
            set { _CoursePlay = value; }
        }
        private string _CourseType;

        public string CourseType
        {
            get { return _CourseType; }
            set { _CourseType = value; }
        }

        private string _CourseContent;

        public string CourseContent
        {
            get { return _CourseContent; }
            set { _CourseContent = value; }
        }
        /// <summary>
        /// CourseVersion and CourseIVersion are independent strings; comparing them as text orders
        /// "10" before "9", so numeric version checks must parse them.
        /// </summary>
        private string _CourseVersion;

        public string CourseVersion
        {
            get { return _CourseVersion; }
            set { _CourseVersion = value; }
        }

        private string _CourseIVersion;

        public string CourseIVersion
        {
            get { return _CourseIVersion; }
            set { _CourseIVersion = value; }
        }

        /// <summary>
        /// Stored as text, so a null or non-numeric length is not rejected here and must be handled
        /// by any code that computes with it.
        /// </summary>
        private string _CourseLen;

        public string CourseLen
        {
            get { return _CourseLen; }
            set { _CourseLen = value; }
        }
    }
}
