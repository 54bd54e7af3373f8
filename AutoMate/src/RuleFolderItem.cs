/*
 * Holds one rule name and folder name pair in one of two forms: an age id with a flag, or an
 * address type, display name and SMTP address. Only the two names can change after construction.
 * ToString gives the rule name, which is what a list control holding the item displays.
 */
namespace Utility
{
    /// <summary>
    /// One rule and folder pair offered by the setup wizard: by message age (AgeID) or by person
    /// (address type, display name and SMTP address). The lists show the rule name.
    /// </summary>
    public class RuleFolderItem
    {
        private string _ruleName;
        private string _folderName;
        private int _ageID;
        private bool _first;
        private string _addrType;
        private string _displayName;
        private string _smtp;

        /// <summary>
        /// Age form: AddrType, DisplayName and SMTP stay null.
        /// </summary>
        public RuleFolderItem(string ruleName, string folderName, int ageID, bool first)
        {
            this._ruleName = ruleName;
            this._folderName = folderName;
            this._ageID = ageID;
            this._first = first;
        }

        /// <summary>
        /// Person form: AgeID stays 0 and First stays false.
        /// </summary>
        public RuleFolderItem(string ruleName, string folderName, string addrType, string displayName, string smtp)
        {
            this._ruleName = ruleName;
            this._folderName = folderName;
            this._addrType = addrType;
            this._displayName = displayName;
            this._smtp = smtp;
        }

        public string RuleName
        {
            get { return this._ruleName; }
            set { this._ruleName = value; }
        }

        public string FolderName
        {
            get { return this._folderName; }
            set { this._folderName = value; }
        }

        public int AgeID
        {
            get { return this._ageID; }
        }

        public bool First
        {
            get { return this._first; }
        }

        public string AddrType
        {
            get { return this._addrType; }
        }

        public string DisplayName
        {
            get { return this._displayName; }
        }

        public string SMTP
        {
            get { return this._smtp; }
        }

        public override string ToString()
        {
            return this._ruleName;
        }
    }
}
