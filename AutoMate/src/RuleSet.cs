/*
 * Groups a rule-type string, a RuleEngine.ScanFolderType value and an int time into one object.
 * They are set together through the three-argument constructor or one at a time through the
 * properties.
 */
namespace AutoMate
{
    class RuleSet
    {
        string _ruletypes;
        RuleEngine.ScanFolderType _scanfoldertype;
        int _msgtime;

        /// <summary>
        /// Leaves RuleTypes null, MessageTime zero and ScanFolderType at the enum value zero.
        /// </summary>
        public RuleSet()
        {
        }

        public RuleSet(string ruletypes, RuleEngine.ScanFolderType scanfoldertype, int msgtime)
        {
            _ruletypes = ruletypes;
            _scanfoldertype = scanfoldertype;
            _msgtime = msgtime;
        }

        public string RuleTypes
        {
            get { return _ruletypes; }
            set { _ruletypes = value; }
        }

        public RuleEngine.ScanFolderType ScanFolderType
        {
            get { return _scanfoldertype; }
            set { _scanfoldertype = value; }
        }

        public int MessageTime
        {
            get { return _msgtime; }
            set { _msgtime = value; }
        }
    }
}
