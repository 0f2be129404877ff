/*
 * Record entry with an ID, name, start and end times, a record time and content, all held as
 * strings that the properties pass straight through to their fields.
 */
namespace ZalneRia.Model
{
    public class RecordsModel
    {
        private string _RecordsID;

        public string RecordsID
        {
            get { return _RecordsID; }
            set { _RecordsID = value; }
        }

        private string _RecordsName;

        public string RecordsName

        {
            get { return _RecordsName; }
            set { _RecordsName = value; }
        }

        /// <summary>
        /// Start and end are independent strings, so nothing here checks that either parses as a
        /// date or that the end comes after the start.
        /// </summary>
        private string _BeginTime;

        public string BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }

        private string _EndTime;

        public string EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Another unparsed time string, with no link to BeginTime or EndTime kept by this class.
        /// </summary>
        private string _RecordsTime;

        public string RecordsTime
        {
            get { return _RecordsTime; }
            set { _RecordsTime = value; }
        }

        private string _RecordsContent;

        public string RecordsContent
        {
            get { return _RecordsContent; }
            set { _RecordsContent = value; }
        }
    }
}
