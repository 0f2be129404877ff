/*
 * Plain data holder for a file's URL, type and date, each a string property that reads and writes
 * its private field directly, so the date stays as text.
 */
namespace ZalneRia.Model
{
    public class CDFile
    {
        private string fileUrl;

        public string FileUrl
        {
            get { return fileUrl; }
            set { fileUrl = value; }
        }

        private string fileType;

        public string FileType
        {
            get { return fileType; }
            set { fileType = value; }
        }

        private string fileDate;

        public string FileDate
        {
            get { return fileDate; }
            set { fileDate = value; }
        }
    }
}
