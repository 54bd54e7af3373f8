/*
 * Carries one message's sender, recipient, subject, received time and two identifiers as six
 * read-write string properties with no validation. Every value starts null until set.
 */
namespace AutoMate
{
    public class PreviewItem
    {
        string _from;
        string _to;
        string _subject;
        string _received;
        string _entryid;
        string _storeid;

        public PreviewItem()
        {
        }

        public string From
        {
            get { return _from; }
            set { _from = value; }
        }

        public string To
        {
            get { return _to; }
            set { _to = value; }
        }

        public string Subject    
        {
            get { return _subject; }
            set { _subject = value; }
        }

        /// <summary>
        /// Kept as text, so any date formatting or parsing happens wherever this is set or read.
        /// </summary>
        public string Received  
        {
            get { return _received; }
            set { _received = value; }
        }

        public string EntryID    
        {
            get { return _entryid; }
            set { _entryid = value; }
        }

        public string StoreID    
        {
            get { return _storeid; }
            set { _storeid = value; }
        }
    }
}
