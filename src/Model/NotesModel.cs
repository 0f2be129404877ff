/*
 * Note record with an ID, title, content and time, all held as strings that the properties read
 * and write directly.
 */
namespace ZalneRia.Model
{
    public  class NotesModel
    {
        private string _NotesID;

        public string NotesID
        {
            get { return _NotesID; }
            set { _NotesID = value; }
        }

        private string _NotesTitle;

        public string NotesTitle
        {
            get { return _NotesTitle; }
            set { _NotesTitle = value; }
        }

        private string _NotesContent;

        public string NotesContent
        {
            get { return _NotesContent; }
            set { _NotesContent = value; }
        }

        
        /// <summary>
        /// Sorting notes by this text property compares strings, not dates, unless the value is
        /// parsed first.
        /// </summary>
        private string _NotesTime;

        public string NotesTime
        {
            get { return _NotesTime; }
            set { _NotesTime = value; }
        }
    }
}
