/*
 * Wraps one Outlook item and keeps two handles on it: the Outlook object-model object passed in or
 * looked up, and an RDOMail for the same message opened by entry ID and store ID. Most reads and
 * writes go through the RDOMail: subject, body, flags, recipients, saving, replying, deleting and
 * moving with MoveRDO. EntryID, StoreID, MessageClass, Parent, Move, PrintOut and Copy instead
 * reach the object-model item by name through reflection. Forward only sends once Recipients has
 * been given a non-empty list. The COM references stay held until Dispose releases them.
 */
namespace AutoMate
{
    using System;
    using System.Reflection;
    using System.Windows.Forms;
    using Interop.Outlook;
    using Redemption;

    // Useful to interact with the COM Interface within .NET
    public class OutlookItem : IDisposable
    {
        /// <summary>
        /// Object-model property names passed as strings to GetPropValue; InvokeMember resolves
        /// them by name at run time, so a misspelling only fails when the property is read.
        /// </summary>
        private const string OlMessageClass = "MessageClass";
        private const string OlClass = "Class";
        private const string OlCreationTime = "CreationTime";
        private const string OlSubject = "Subject";
        private const string OlParent = "Parent";
        private const string OlFormDescription = "FormDescription";
        private const string OlEntryID = "EntryID";
        private const string OlStoreID = "StoreID";

        private object m_item;
        /// <summary>
        /// The runtime type of m_item, used as the target type for every InvokeMember call; it must
        /// be set before any property is read through GetPropValue.
        /// </summary>
        private Type m_type; // Use to invoke Outlook object model
        /// <summary>
        /// Empty argument array shared by every property read in GetPropValue.
        /// </summary>
        private object[] m_args; // Use to invoke Outlook object model
        /// <summary>
        /// Cache for ItemType, valid only once m_isItemTypeInitialized is true.
        /// </summary>
        private OlItemType m_itemType;
        private bool m_isItemTypeInitialized;
        /// <summary>
        /// Addresses that Forward adds to the forwarded copy; null until the Recipients setter is
        /// called.
        /// </summary>
        private string[] _recipients;

        private RDOSession _rdoSession;
        private RDOMail _rdomail;
        private MailItem _mailitem;

        public OutlookItem(RDOSession rdoSession, _Application olapp, object item)
        {
            m_item = item;
            m_type = m_item.GetType();
            m_args = new object[0];
            m_isItemTypeInitialized = false;
            this._rdoSession = rdoSession;        
            // Parent is read through reflection, which is why m_type has to be assigned first; the
            // store ID for opening the RDOMail comes from this folder.
            var olitemFolder = this.Parent;
            try
            {
                this._rdomail = this._rdoSession.GetMessageFromID(this.EntryID, olitemFolder.StoreID, MAPITypes.MAPI_BEST_ACCESS);
            }
            finally
            {
                // The folder reference is released in finally, so it is freed even when
                // GetMessageFromID throws.
                Marshal.ReleaseComObject(olitemFolder);
            }

            // Only mail items fill _mailitem; for any other item type MailItemOOM returns null.
            if(m_item is MailItem) this._mailitem = (MailItem)m_item;            
        }

        public OutlookItem(RDOSession rdoSession, _Application olapp, string  entryid, string storeid)
        {
            // This constructor looks the item up through the MAPI namespace and opens the RDOMail
            // with the same two IDs, so it needs no parent folder.
            this.m_item = ((_NameSpace)olapp.GetNamespace("MAPI")).GetItemFromID(entryid, storeid);
            m_type = m_item.GetType();
            m_args = new object[0];
            m_isItemTypeInitialized = false;

            this._rdoSession = rdoSession;

            this._rdomail = this._rdoSession.GetMessageFromID(entryid, storeid, MAPITypes.MAPI_BEST_ACCESS);
            if (m_item is MailItem) this._mailitem = (MailItem)m_item;
        }

        /// <summary>
        /// Releases the COM references this wrapper holds; neither handle should be used after this
        /// call.
        /// </summary>
        public void Dispose()
        {        
          if (this._mailitem != null) Marshal.ReleaseComObject(this._mailitem);
          if (this._rdomail != null) Marshal.ReleaseComObject(this._rdomail);
          Marshal.ReleaseComObject(this.m_item);
        }

    public void Display(Object modal, Object hwnd)
    {
        this._rdomail.Display(modal, hwnd);        
    }

    public void Delete(int type)
    {
        this._rdomail.Delete(type);
    }

    public bool Forward()
    {
        // Returns false without sending when there are no recipients or the item is not mail; any
        // exception while forwarding also yields false.
        bool res = false;
        if (this._recipients.Length == 0 ) return res;
        if (this.ItemType != OlItemType.olMailItem ) return res;
        RDOMail rdomailItem = null;
        try
        {
            rdomailItem = this._rdomail.Forward();
            foreach (string to in this._recipients)
                rdomailItem.Recipients.Add(to);
            rdomailItem.Send();
            res = true;
        }
        catch (System.Exception)
        {
        }
        finally
        {
            // The forwarded copy is released whether or not Send succeeded.
            if (rdomailItem != null) Marshal.ReleaseComObject(rdomailItem);
        }
        return res;

    }

    public object MoveRDO(string moveEntryID, string moveStoreID)
    {
      // The destination folder is opened by its own entry ID and store ID, and its reference is
      // released right after the move; the method always returns null.
      RDOFolder folder = this._rdoSession.GetFolderFromID(moveEntryID, moveStoreID, MAPITypes.MAPI_BEST_ACCESS); 
      this._rdomail.Move(folder);
      Marshal.ReleaseComObject(folder);
        return null;
    }

    public object Move(MAPIFolder movefolder)
    {
        // Moves through the object-model Move method by name, with the target folder as its single
        // argument; the result is whatever that COM call returns.
        Object[] args = new Object[1];
        args[0] = movefolder;
        return CallMethod("Move", args);
    }

    public object PrintOut()
    {
        Object[] args = new Object[0];
        return CallMethod("PrintOut", args);
    }

    public void Save()
    {
        this._rdomail.Save();
    }

    public void SaveAs(string path, int type)
    {
        this._rdomail.SaveAs(path,type);
    }

    public object Copy()
    {
        Object[] args = new Object[0];
        return CallMethod("Copy", args);
    }

    public RDOMail Reply()
    {
        // The reply is returned unsent, and this wrapper keeps no reference to it.
        return this._rdomail.Reply();
    }

    public RDOMail ReplyAll()
    {
        return this._rdomail.ReplyAll();
    }

    public object GetMAPIField(int tag)
    {    
        // The tag is a MAPI property tag such as those in MAPITypes; the raw field value comes
        // back as an object.
        return this._rdomail.Fields[tag];
    }

    public void SetMAPIField(int tag, object value)
    {
        this._rdomail.Fields[tag] = value;
    }

    public string GetConversationTopic()
    {
        // The value is cast straight to string, so a non-string value throws InvalidCastException.
        return (string)this._rdomail.Fields[MAPITypes.PR_CONVERSATION_TOPIC];
    }
    
    public void MarkRead(bool state)
    {
        this._rdomail.MarkRead(state);
    }

    // Maintains a reference on the Outlook item
    public object Item
    {
        get { return m_item; }
    }

    /// <summary>
    /// Forward sends only when this yields olMailItem.
    /// </summary>
    public OlItemType ItemType
    {
        get
        {
            // The type is worked out once and cached; an item matching none of the branches (a
            // meeting request, a report) gets a value that is no OlItemType, so it is not mail.
            if (m_isItemTypeInitialized)
                return m_itemType;

            if (m_item is MailItem)
            {
                m_itemType = OlItemType.olMailItem;
            }
            else if (m_item is NoteItem)
            {
                m_itemType = OlItemType.olNoteItem;
            }
            else if (m_item is AppointmentItem)
            {
                m_itemType = OlItemType.olAppointmentItem;
            }
            else if (m_item is PostItem)
            {
                m_itemType = OlItemType.olPostItem;
            }
            else if(m_item is ContactItem)
            {
                m_itemType = OlItemType.olContactItem;
            }
            else if (m_item is TaskItem)
            {
                m_itemType = OlItemType.olTaskItem;
            }
            else if (m_item is JournalItem)
            {
                m_itemType = OlItemType.olJournalItem;
            }
            else if (m_item is DistListItem)
            {
                m_itemType = OlItemType.olDistributionListItem;
            }
            else
            {
                m_itemType = (OlItemType)(-1);
            }

            m_isItemTypeInitialized = true;            
            return m_itemType;
        }
    }

    public MailItem MailItemOOM
    {
        get { return this._mailitem; }
    }

    public RDOMail MailItem
    {
      get { return this._rdomail; }
    }

    public RDOAttachments Attachments
    {
      get { return this._rdomail.Attachments; }
    }

    public string[] Recipients
    {
        get { return this._recipients; }
        set { this._recipients = value; }
    }

    public string DisplayTo
    {
        get { return this._rdomail.To; }
    }

    public string Categories
    {
      get { return this._rdomail.Categories; }
      set { this._rdomail.Categories = value; }
    }

    public string ToListForSQLQuery
    {
        get
        {
            string toList = "";

            // Exchange entries (type "EX") give their display name, others their SMTP address;
            // each is quoted, with embedded single quotes doubled.
            try
            {
                foreach (RDORecipient r in this._rdomail.Recipients)
                {
                    if (r.Type == MAPITypes.MAPI_TO)
                    {
                        if (r.AddressEntry.Type == "EX")
                        {
                            toList += "'" + (r.AddressEntry.Name ?? string.Empty).Replace("'", "''") + "', ";
                        }
                        else
                        {
                            toList += "'" + (r.AddressEntry.SMTPAddress ?? string.Empty).Replace("'", "''") + "', ";
                        }
                    }
                }
                // This counts all recipients, not just To ones, so a message with only Cc
                // recipients leaves toList empty and Substring throws; the catch then returns "".
                if (this._rdomail.Recipients.Count > 0)
                {
                    // Drops the trailing ", ". For To recipients a and b'c the loop builds "'a',
                    // 'b''c', ", which becomes "'a', 'b''c'".
                    toList = toList.Substring(0, toList.Length - 2);
                }
            }
            catch (System.Exception)
            {
                toList = "";
            }

            return toList;
        }
    }

    public string To
    {
        get
        {
            string to = "";
            try
            {
                // Only the first To recipient is returned; a message without one gives an empty
                // string, as does any exception.
                foreach (RDORecipient r in this._rdomail.Recipients)
                {
                    if (r.Type == MAPITypes.MAPI_TO)
                    {
                        to = (r.AddressEntry.Type == "EX") ? r.AddressEntry.Name : r.AddressEntry.SMTPAddress;
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                to = "";
            }         

            return to;
        }
    }
    public string Cc
    {
        get
        {
            string cc = "";
            try
            {
                // Mirrors To but takes the first Cc recipient.
                foreach (RDORecipient r in this._rdomail.Recipients)
                {
                    if (r.Type == MAPITypes.MAPI_CC)
                    {
                        
                        cc = (r.AddressEntry.Type == "EX") ? r.AddressEntry.Name : r.AddressEntry.SMTPAddress;
                        break;
                    }
                }
            }
            catch (System.Exception)
            {
                cc = "";
            }       

            return cc;
        }
    }

    public string From
    {
        get
        {
            string from = "";
            try
            {
                // A missing sender address type with a known sender name falls back to the name;
                // otherwise Exchange senders give their name and others their email address.
                if (this._rdomail.SenderEmailType == null && this._rdomail.SenderName != null)
                {
                    from = this._rdomail.SenderName;
                }
                else
                {
                    from = (this._rdomail.SenderEmailType == "EX") ? this._rdomail.SenderName : this._rdomail.SenderEmailAddress;
                }
            }
            catch (System.Exception)
            {
                from = "";
            }

            return from;            
        }
    }

    public DateTime DeliveryTime
    {
        get
        {
            return this._rdomail.ReceivedTime;
        }
    }

    public OlFlagStatus FlagStatus
    {
        // Write-only; the enum is stored as its integer value.
        set { this._rdomail.FlagStatus = (int)value; }
    }

    public int FlagIcon
    {
        set { this._rdomail.FlagIcon = value; }
    }

    public string HTMLBody
    {
        get { return this._rdomail.HTMLBody; }
        set { this._rdomail.HTMLBody = value; }
    }

    public string Body
    {
        get { return this._rdomail.Body; }
        set { this._rdomail.Body = value; }
    }

    public string EntryID
    {
        // Read from the object-model item rather than from the RDOMail, so it works before
        // _rdomail exists, as the first constructor requires.
        get { return this.GetPropValue(OlEntryID).ToString(); }
    }

    public string StoreID
    {
        get { return this.GetPropValue(OlStoreID).ToString(); }
    }

    public string Subject
    {
        get
        {
            // A null subject comes back as an empty string, so callers can compare or concatenate
            // without a null check.
            if (this._rdomail.Subject == null) return string.Empty;
            return this._rdomail.Subject;
        }
        set { this._rdomail.Subject = value; }
    }

    public string MessageClass
    {
        get { return this.GetPropValue(OlMessageClass).ToString(); }
    }

    public bool UnRead
    {
        get { return this._rdomail.UnRead; }
        set { this._rdomail.UnRead = value;}
    }

    public int Importance
    {
        get { return this._rdomail.Importance; }
        set { this._rdomail.Importance = value; }
    }

    public DateTime CreationTime
    {
        get { return this._rdomail.CreationTime; }
    }

    public MAPIFolder Parent
    {
        // Returns a new COM folder reference on each read; the first constructor releases the one
        // it takes.
        get { return (MAPIFolder)this.GetPropValue(OlParent); }
    }

    #region private methods

    private object GetPropValue(string propertyName)
    {
        // GetField and GetProperty are both allowed, so the name binds to a field or a property;
        // COM objects resolve the name through late binding.
        return m_type.InvokeMember(propertyName, BindingFlags.GetField | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, m_item, m_args);
    }

    private void SetPropValue(string propertyName, object[] args)
    {
        this.m_type.InvokeMember(propertyName, BindingFlags.SetField | BindingFlags.SetProperty | BindingFlags.Public | BindingFlags.Instance, null, m_item, args);
    }

    private object CallMethod(string methodName, object[] args)
    {
        // Invokes a public instance method by name on the object-model item with the given
        // arguments and returns its result.
        return this.m_type.InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Public | BindingFlags.Instance, null, m_item, args);
    }

    #endregion

    }
}
