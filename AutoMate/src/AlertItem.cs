/*
 * Holds the data for one alert as five read-write properties over private fields, with no
 * validation. The strings start null and MessageCount starts at zero until a caller sets them.
 */
namespace AutoMate
{
    public class AlertItem
    {
        string _rulename;
        int _msgCount;
        string _customMsg;
        string _srcFolder;
        string _dstFolder;
 
        public AlertItem()
        {
        }

        public string RuleName
        {
            get { return _rulename; }
            set { _rulename = value; }
        }

        /// <summary>
        /// Accepts any int, including negative values, since the setter stores the value unchanged.
        /// </summary>
        public int MessageCount
        {
            get { return _msgCount; }
            set { _msgCount = value; }
        }

        public string CustomMessage
        {
            get { return _customMsg; }
            set { _customMsg = value; }
        }

        public string SourceFolder
        {
            get { return _srcFolder; }
            set { _srcFolder = value; }
        }

        public string DestinationFolder
        {
            get { return _dstFolder; }
            set { _dstFolder = value; }
        }
    }
}
