/*
 * Scans one mail folder for one rule, picking the folder from ScanFolder: the default Inbox, Sent
 * Items, or the rule's own source folder found by its entry and store ids. Execute lists the
 * items, wraps each in an OutlookItem and passes it to Matches, which chains the address, text,
 * category, importance, read, flag, verb, attachment, size and age tests and stops at the first
 * that fails. Preview rows pile up in PreviewItems and alerts in AlertMessages across Execute
 * calls, so one engine can gather the results of several rules. Dispose empties only the preview
 * list.
 */
using System;
using System.Collections.Generic;
using Outlook = Interop.Outlook;
using Redemption;

namespace AutoMate
{
    /// <summary>
    /// Runs one rule over one folder: every message that meets all of the rule's conditions is
    /// added to PreviewItems in a preview, or has the rule's actions applied in a run.
    /// </summary>
    public class RuleEngine : IDisposable
    {
        public enum ScanFolderType { reScanFolderInbox, reScanFolderSentItems, reScanFolderCustom }

        private AddinModule _addin;
        /// <summary>
        /// Set this before Execute: Matches reads it too, to choose whether the From list is tested
        /// against the sender or the To recipients.
        /// </summary>
        private ScanFolderType _scanfolder = ScanFolderType.reScanFolderInbox;
        private List<PreviewItem> _previewitems = new List<PreviewItem>();
        private List<AlertItem> _alertmessages = new List<AlertItem>();

        public RuleEngine(AddinModule addin)
        {
            this._addin = addin;
        }

        public ScanFolderType ScanFolder
        {
            get { return this._scanfolder; }
            set { this._scanfolder = value; }
        }

        public List<PreviewItem> PreviewItems
        {
            get { return this._previewitems; }
        }

        public List<AlertItem> AlertMessages
        {
            get { return this._alertmessages; }
        }

        /// <summary>
        /// AlertMessages and the add-in reference are left as they are, and no host object is
        /// released here.
        /// </summary>
        public void Dispose()
        {
            this._previewitems.Clear();
        }

        /// <summary>
        /// Returns false only when the rule's folder could not be read, which ends a run.
        /// </summary>
        public bool Execute(Rules rule, bool preview)
        {
            // Declared outside the try because the alert and the release after it still read it.
            Outlook.MAPIFolder folder = null;
            int count = 0;
            try
            {
                Outlook._NameSpace ns = this._addin.OutlookApp.GetNamespace("MAPI");
                if (this._scanfolder == ScanFolderType.reScanFolderInbox)
                    folder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderInbox);
                else if (this._scanfolder == ScanFolderType.reScanFolderSentItems)
                    folder = ns.GetDefaultFolder(Outlook.OlDefaultFolders.olFolderSentMail);
                else
                    folder = ns.GetFolderFromID(rule.SrcEntryID, rule.SrcStoreID);

                // The messages are listed first, since moving one changes the folder's items.
                List<object> items = new List<object>();
                // Host item collections are 1-based, hence 1 through Count; nothing is moved until
                // this snapshot is complete.
                for (int i = 1; i <= folder.Items.Count; i++)
                    items.Add(folder.Items[i]);

                foreach (object olitem in items)
                {
                    using (OutlookItem item = new OutlookItem(this._addin.ActiveRDOSession, this._addin.OutlookApp, olitem))
                    {
                        // Anything that is not a mail item is skipped before any condition runs,
                        // though it is still wrapped and disposed.
                        if (item.ItemType != Outlook.OlItemType.olMailItem || !this.Matches(rule, item))
                            continue;
                        // Counts matches in a preview as well, but only a run turns the count into
                        // an alert.
                        count++;
                        if (preview)
                            this.AddPreview(item);
                        else
                            this.Act(rule, item);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception anywhere in the scan, from the folder lookup to an action on one
                // message, returns false here. Actions already applied stay, and neither an alert
                // nor the folder release follows.
                this._addin.Logger.Error("RuleEngine.Execute " + rule.RuleName + ": " + ex.Message);
                return false;
            }

            // For example, 3 matches in a preview add no alert, while 3 in a run of a rule with
            // AlertAction add one entry with MessageCount 3.
            if (!preview && rule.AlertAction && count > 0)
            {
                AlertItem alert = new AlertItem();
                alert.RuleName = rule.RuleName;
                alert.MessageCount = count;
                alert.CustomMessage = rule.AlertMessage;
                alert.SourceFolder = folder.Name;
                // With a move, the alert names the move target looked up by its ids; otherwise the
                // messages stayed in the scanned folder. A copy target is never named.
                alert.DestinationFolder = rule.MoveAction ? this.FolderName(rule.EntryIDMove, rule.StoreIDMove) : folder.Name;
                this._alertmessages.Add(alert);
            }
            // Goes through the add-in's own Marshal, which releases only COM objects and returns 0
            // for anything else.
            Marshal.ReleaseComObject(folder);
            return true;
        }

        private string FolderName(string entryid, string storeid)
        {
            // Called outside Execute's try, so a failed lookup here propagates to Execute's
            // caller.
            return this._addin.OutlookApp.GetNamespace("MAPI").GetFolderFromID(entryid, storeid).Name;
        }

        private void AddPreview(OutlookItem item)
        {
            PreviewItem pi = new PreviewItem();
            pi.From = item.From;
            pi.To = item.To;
            pi.Subject = item.Subject;
            // "g" gives the current culture's short date and short time.
            pi.Received = item.DeliveryTime.ToString("g");
            pi.EntryID = item.EntryID;
            pi.StoreID = item.StoreID;
            this._previewitems.Add(pi);
        }

        /// <summary>
        /// The actions the rule dialogs set, in the dialog's order: status, copy, then move.
        /// </summary>
        private void Act(Rules rule, OutlookItem item)
        {
            // StatusAction 0 marks the message unread; any other value marks it read.
            if (rule.StatusActionEnable)
                item.UnRead = (rule.StatusAction == 0);
            // An empty target entry id turns the action off, even when the flag is set.
            if (rule.CopyAction && rule.EntryIDCopy.Length > 0)
            {
                // The copy gets its own wrapper so it can be moved and then disposed, while the
                // original stays for the move below.
                using (OutlookItem copy = new OutlookItem(this._addin.ActiveRDOSession, this._addin.OutlookApp, item.Copy()))
                    copy.MoveRDO(rule.EntryIDCopy, rule.StoreIDCopy);
            }
            // The move comes last, so status and copy act on the message while it is still in the
            // scanned folder.
            if (rule.MoveAction && rule.EntryIDMove.Length > 0)
                item.MoveRDO(rule.EntryIDMove, rule.StoreIDMove);
        }

        private bool Matches(Rules rule, OutlookItem item)
        {
            bool sent = (this._scanfolder == ScanFolderType.reScanFolderSentItems);
            RDOMail mail = item.MailItem;

            // A type 2 rule files by person both ways: the sender in the Inbox, the recipients in
            // Sent Items.
            if (rule.RuleType == 2 && sent)
            {
                if (!AddressMatch(rule.FromAddress, Recipients(mail, 1)))
                    return false;
            }
            else if (!AddressMatch(rule.FromAddress, new List<string>(new string[] { item.From })))
            {
                return false;
            }
            // The To and Cc lists are checked in every folder, and an empty list passes.
            if (!AddressMatch(rule.ToAddress, Recipients(mail, 1)) || !AddressMatch(rule.CcAddress, Recipients(mail, 2)))
                return false;

            // Clause 3 requires an empty subject and ignores the rule's Subject text.
            if (rule.SubjectClause == 3)
            {
                if (item.Subject.Length > 0)
                    return false;
            }
            else if (!TextMatch(rule.Subject, rule.SubjectClause, item.Subject))
            {
                return false;
            }
            // A missing body, header block or category string counts as empty, so a rule with
            // terms can match it only under clause 2.
            if (!TextMatch(rule.Message, rule.MessageClause, item.Body ?? "")
                || !TextMatch(rule.Header, rule.HeaderClause, (string)item.GetMAPIField(MAPITypes.PR_TRANSPORT_MESSAGE_HEADERS) ?? "")
                || !CategoryMatch(rule.Category, rule.CategoryClause, item.Categories ?? ""))
                return false;

            // Importance 3 means don't care; otherwise the value must equal the item's value.
            if (rule.Importance != 3 && rule.Importance != item.Importance)
                return false;
            // Status 2 means don't care, 0 requires unread, and any other value requires read.
            if (rule.Status != 2 && (rule.Status == 0) != item.UnRead)
                return false;
            if (!FlagMatch(rule.FlagStatus, mail.FlagStatus, mail.FlagIcon))
                return false;
            // LastVerb 0 means don't care. A missing property gives Convert.ToInt32(null), which
            // is 0, so it then fails any nonzero rule value.
            if (rule.LastVerb != 0 && rule.LastVerb != Convert.ToInt32(item.GetMAPIField(MAPITypes.PR_LAST_VERB_EXECUTED)))
                return false;
            // AttachmentStatus 0 means don't care, 2 requires attachments, and any other value
            // requires none.
            if (rule.AttachmentStatus != 0 && (rule.AttachmentStatus == 2) != (item.Attachments.Count > 0))
                return false;
            // Keeps only messages larger than MessageSize KB. With MessageSize 50, a message of
            // 51200 bytes fails and one of 51201 passes.
            if (rule.MessageSizeEnable && Convert.ToInt32(item.GetMAPIField(MAPITypes.PR_MESSAGE_SIZE)) <= rule.MessageSize * 1024)
                return false;

            // MsgAgeID 13 means no age condition. An id that fails to load also lets the message
            // pass.
            if (rule.MsgAgeID != 13)
            {
                MsgAge age = new MsgAge();
                // A message passes only if it was delivered at least the loaded age ago. With an
                // age of 2 days, 0 hours and 0 minutes, mail delivered yesterday fails.
                if (age.LoadByPrimaryKey(rule.MsgAgeID) &&
                    item.DeliveryTime > DateTime.Now - new TimeSpan(age.Days, age.Hours, age.Minutes, 0))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// The addresses of one recipient type (1 To, 2 Cc): Exchange entries by display name,
        /// others by SMTP address.
        /// </summary>
        private static List<string> Recipients(RDOMail mail, int type)
        {
            List<string> list = new List<string>();
            foreach (RDORecipient r in mail.Recipients)
            {
                // Recipients of any other type are left out.
                if (r.Type == type)
                    list.Add(r.AddressEntry.Type == "EX" ? r.AddressEntry.Name : r.AddressEntry.SMTPAddress);
            }
            return list;
        }

        /// <summary>
        /// An empty rule list matches anything; otherwise one of the addresses must be in it.
        /// </summary>
        private static bool AddressMatch(string ruleList, List<string> addresses)
        {
            string[] wanted = Util.SplitSemiText(ruleList);
            if (wanted.Length == 0)
                return true;
            foreach (string address in addresses)
            {
                foreach (string w in wanted)
                {
                    // Each address is trimmed, and a null address compares as the empty string;
                    // rule entries are not trimmed here. Comparison is of whole strings, ignoring
                    // case.
                    if (string.Equals(w, (address ?? "").Trim(), StringComparison.OrdinalIgnoreCase))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Clause 0: every term is in the text, 1: any term is, 2: none is. Quoted phrases are one
        /// term. Empty rule text matches anything.
        /// </summary>
        private static bool TextMatch(string ruleText, int clause, string text)
        {
            string[] terms = Util.SplitQuotedText(ruleText);
            // A term matches anywhere in the text, ignoring case: "invoice" matches the subject
            // "Invoices due".
            return Clause(terms, clause, t => text.IndexOf(t, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static bool CategoryMatch(string ruleText, int clause, string categories)
        {
            // The item's categories may be separated by commas or semicolons. Both are split into
            // whole names and compared ignoring case, unlike TextMatch's substring search.
            List<string> has = new List<string>(Util.SplitSemiText(categories.Replace(',', ';')));
            return Clause(Util.SplitSemiText(ruleText), clause, c => has.Exists(h => string.Equals(h, c, StringComparison.OrdinalIgnoreCase)));
        }

        private static bool Clause(string[] terms, int clause, Predicate<string> found)
        {
            // With no terms, the test passes under every clause, 2 included.
            if (terms.Length == 0)
                return true;
            if (clause == 0)
                return Array.TrueForAll(terms, found);
            bool any = Array.Exists(terms, found);
            // Any clause other than 0 and 1 acts as 2, so none of the terms may be found.
            return clause == 1 ? any : !any;
        }

        /// <summary>
        /// 0 don't care, 9 not flagged, 2 flagged, 1 completed, 11 to 16 flagged with the icon
        /// (code - 10).
        /// </summary>
        private static bool FlagMatch(int ruleFlag, int flagStatus, int flagIcon)
        {
            if (ruleFlag == 0)
                return true;
            if (ruleFlag == 9)
                return flagStatus == 0;
            // For example, rule code 13 requires flagStatus 2 and icon 3.
            if (ruleFlag > 10)
                return flagStatus == 2 && flagIcon == ruleFlag - 10;
            // Every other code, 1 and 2 included, must equal flagStatus.
            return flagStatus == ruleFlag;
        }
    }
}
