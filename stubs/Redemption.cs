// Part of the host stand-in: Redemption, the MAPI library the add-in reads and changes mail
// through, on the same mail store as the client's object model (MailStore.cs). A session is
// joined to the store by setting its MAPIOBJECT to the client session's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Redemption
{
	public class RDOSession
	{
		internal MailStore.Store Store;

		public object MAPIOBJECT
		{
			get { return Store; }
			set { Store = (MailStore.Store)value; }
		}

		public RDOAddressBook AddressBook
		{
			get { return new RDOAddressBook(Store); }
		}

		/// <summary>
		/// The store id and flags are ignored, and an unknown id gives an ArgumentException.
		/// Redemption opens the given store and reports a missing message as a COM error.
		/// </summary>
		public RDOMail GetMessageFromID(string entryIDMessage, string entryIDStore, int flags)
		{
			MailStore.Item item = Store.FindItem(entryIDMessage);
			if (item == null)
				throw new ArgumentException("No message with the entry id " + entryIDMessage);
			return new RDOMail(Store, item);
		}

		public RDOFolder GetFolderFromID(string entryIDFolder, string entryIDStore, int flags)
		{
			return new RDOFolder(Store.FindFolder(entryIDFolder));
		}
	}

	public class RDOFolder
	{
		internal readonly MailStore.Folder Folder;

		internal RDOFolder(MailStore.Folder folder)
		{
			Folder = folder;
		}
	}

	public class RDOAddressBook
	{
		private readonly MailStore.Store _store;

		internal RDOAddressBook(MailStore.Store store)
		{
			_store = store;
		}

		public RDOAddressLists AddressLists(bool guestOnly)
		{
			return new RDOAddressLists(_store.AddressLists);
		}
	}

	public class RDOAddressLists
	{
		private readonly List<MailStore.AddressList> _lists;

		internal RDOAddressLists(List<MailStore.AddressList> lists)
		{
			_lists = lists;
		}

		public int Count { get { return _lists.Count; } }

		/// <summary>1-based.</summary>
		public RDOAddressList this[int index] { get { return new RDOAddressList(_lists[index - 1]); } }
	}

	public class RDOAddressList
	{
		private readonly MailStore.AddressList _list;

		internal RDOAddressList(MailStore.AddressList list)
		{
			_list = list;
		}

		public string Name { get { return _list.Name; } }

		public RDOAddressEntries AddressEntries
		{
			get { return new RDOAddressEntries(_list.Entries.ConvertAll(e => new RDOAddressEntry(e.Name, e.Type, e.SMTPAddress))); }
		}
	}

	public class RDOAddressEntries : IEnumerable
	{
		private readonly List<RDOAddressEntry> _entries;

		internal RDOAddressEntries(List<RDOAddressEntry> entries)
		{
			_entries = entries;
		}

		public IEnumerator GetEnumerator() { return _entries.GetEnumerator(); }
	}

	public class RDOAddressEntry
	{
		public readonly string Name;
		public readonly string Type;
		public readonly string SMTPAddress;

		internal RDOAddressEntry(string name, string type, string smtpAddress)
		{
			Name = name;
			Type = type;
			SMTPAddress = smtpAddress;
		}
	}

	public class RDORecipient
	{
		private readonly MailStore.Recipient _recipient;

		internal RDORecipient(MailStore.Recipient recipient)
		{
			_recipient = recipient;
		}

		public int Type { get { return _recipient.Type; } }

		public RDOAddressEntry AddressEntry
		{
			get { return new RDOAddressEntry(_recipient.Name, _recipient.AddressType, _recipient.Address); }
		}
	}

	public class RDORecipients : IEnumerable
	{
		private readonly MailStore.Item _item;

		internal RDORecipients(MailStore.Item item)
		{
			_item = item;
		}

		public int Count { get { return _item.Recipients.Count; } }

		public RDORecipient Add(string name)
		{
			MailStore.Recipient recipient = new MailStore.Recipient { Name = name, Address = name };
			_item.Recipients.Add(recipient);
			return new RDORecipient(recipient);
		}

		public IEnumerator GetEnumerator()
		{
			return _item.Recipients.ConvertAll(r => new RDORecipient(r)).GetEnumerator();
		}
	}

	public class RDOAttachments
	{
		private readonly MailStore.Item _item;

		internal RDOAttachments(MailStore.Item item)
		{
			_item = item;
		}

		public int Count { get { return _item.Attachments.Count; } }
	}

	/// <summary>The MAPI properties of a message, by property tag.</summary>
	public class RDOFields
	{
		private const int PR_MESSAGE_SIZE = 0x0E080003;
		private const int PR_CONVERSATION_TOPIC = 0x0070001E;
		private const int PR_TRANSPORT_MESSAGE_HEADERS = 0x007D001E;
		private const int PR_LAST_VERB_EXECUTED = 0x10810003;
		private readonly RDOMail _mail;

		internal RDOFields(RDOMail mail)
		{
			_mail = mail;
		}

		public object this[int propTag]
		{
			get
			{
				MailStore.Item item = _mail.Item;
				switch (propTag)
				{
					case PR_MESSAGE_SIZE: return item.Size;
					case PR_CONVERSATION_TOPIC: return RDOMail.Topic(item.Subject);
					case PR_TRANSPORT_MESSAGE_HEADERS: return item.Headers;
					case PR_LAST_VERB_EXECUTED: return item.LastVerb;
					default: return null;
				}
			}
			set
			{
				// Only these two tags are stored. A write to any other tag is dropped here, though
				// it still marks the message changed, where Redemption would set that property.
				if (propTag == PR_LAST_VERB_EXECUTED)
					_mail.Item.LastVerb = Convert.ToInt32(value);
				else if (propTag == PR_TRANSPORT_MESSAGE_HEADERS)
					_mail.Item.Headers = (string)value;
				_mail.Changed();
			}
		}
	}

	/// <summary>A message of the store, or a new one not yet sent.</summary>
	public class RDOMail
	{
		private readonly MailStore.Store _store;
		internal readonly MailStore.Item Item;

		internal RDOMail(MailStore.Store store, MailStore.Item item)
		{
			_store = store;
			Item = item;
		}

		internal void Changed()
		{
			if (_store.FolderOf(Item) != null)
				_store.Changed(Item);
		}

		internal static string Topic(string subject)
		{
			foreach (string prefix in new[] { "RE: ", "FW: " })
				if (subject.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
					return Topic(subject.Substring(prefix.Length));
			return subject;
		}

		public string Subject { get { return Item.Subject; } set { Item.Subject = value; Changed(); } }
		public string Body { get { return Item.Body; } set { Item.Body = value; Changed(); } }
		public string HTMLBody { get { return Item.HTMLBody; } set { Item.HTMLBody = value; Changed(); } }
		public string Categories { get { return Item.Categories; } set { Item.Categories = value; Changed(); } }
		public bool UnRead { get { return Item.UnRead; } set { Item.UnRead = value; Changed(); } }
		public int Importance { get { return Item.Importance; } set { Item.Importance = value; Changed(); } }
		public int FlagStatus { get { return Item.FlagStatus; } set { Item.FlagStatus = value; Changed(); } }
		public int FlagIcon { get { return Item.FlagIcon; } set { Item.FlagIcon = value; Changed(); } }
		public string SenderName { get { return Item.SenderName; } }
		public string SenderEmailAddress { get { return Item.SenderEmailAddress; } }
		public string SenderEmailType { get { return Item.SenderEmailType; } }
		public DateTime ReceivedTime { get { return Item.ReceivedTime; } }
		public DateTime CreationTime { get { return Item.CreationTime; } }
		public RDOFields Fields { get { return new RDOFields(this); } }
		public RDORecipients Recipients { get { return new RDORecipients(Item); } }
		public RDOAttachments Attachments { get { return new RDOAttachments(Item); } }

		/// <summary>The display names of the To recipients.</summary>
		public string To
		{
			get { return string.Join("; ", Item.Recipients.FindAll(r => r.Type == 1).ConvertAll(r => r.Name).ToArray()); }
		}

		public void Save()
		{
			Changed();
		}

		public void MarkRead(bool suppressReceipt)
		{
			UnRead = false;
		}

		public void Move(RDOFolder destFolder)
		{
			_store.Move(Item, destFolder.Folder);
		}

		/// <summary>Deleted Items takes the message; from Deleted Items it goes for good.</summary>
		public void Delete(int deleteFlags)
		{
			// The flags are ignored, so the message's folder alone decides whether it is moved or
			// removed. Redemption chooses between a hard delete and a move to Deleted Items by
			// these flags.
			MailStore.Folder deleted = _store.DefaultFolder("Deleted Items");
			if (_store.FolderOf(Item) == deleted)
				_store.Remove(Item);
			else
				_store.Move(Item, deleted);
		}

		private RDOMail Respond(string prefix, int verb, bool toSender, bool toAll)
		{
			Item.LastVerb = verb;
			Changed();
			MailStore.Item reply = new MailStore.Item
			{
				Subject = prefix + Topic(Item.Subject),
				Body = Item.Body,
				HTMLBody = Item.HTMLBody,
				UnRead = false,
			};
			if (toSender)
				reply.Recipients.Add(new MailStore.Recipient { Name = Item.SenderName, AddressType = Item.SenderEmailType, Address = Item.SenderEmailAddress });
			if (toAll)
				reply.Recipients.AddRange(Item.Recipients);
			return new RDOMail(_store, reply);
		}

		public RDOMail Reply() { return Respond("RE: ", 102, true, false); }
		public RDOMail ReplyAll() { return Respond("RE: ", 103, true, true); }
		/// <summary>
		/// A forward here carries no attachments, while Redemption's forward keeps those of the
		/// original.
		/// </summary>
		public RDOMail Forward() { return Respond("FW: ", 104, false, false); }

		/// <summary>A new message goes into Sent Items.</summary>
		public void Send()
		{
			// Nothing is delivered: the message only lands in Sent Items, where Redemption would
			// hand it to the transport.
			Item.ReceivedTime = DateTime.Now;
			_store.Add(_store.DefaultFolder("Sent Items"), Item);
		}

		/// <summary>Writes the message as text.</summary>
		public void SaveAs(string path, int type)
		{
			// The type is ignored and plain text is always written. Redemption writes the format
			// the type names, such as MSG.
			File.WriteAllText(path, "From: " + Item.SenderName + " <" + Item.SenderEmailAddress + ">\r\nTo: " + To +
				"\r\nSubject: " + Item.Subject + "\r\n\r\n" + Item.Body);
		}

		/// <summary>The client's message window, read-only.</summary>
		public void Display(object modal, object parentWnd)
		{
			// The window is a plain text view and parentWnd is ignored, where Redemption opens the
			// client's message window.
			Form form = new Form { Text = Item.Subject, Width = 500, Height = 400 };
			form.Controls.Add(new TextBox
			{
				Multiline = true, ReadOnly = true, Dock = DockStyle.Fill, ScrollBars = ScrollBars.Vertical,
				Text = "From: " + Item.SenderName + " <" + Item.SenderEmailAddress + ">\r\nTo: " + To + "\r\nSubject: " +
					Item.Subject + "\r\nReceived: " + Item.ReceivedTime + "\r\n\r\n" + Item.Body,
			});
			if (modal is bool && (bool)modal)
				form.ShowDialog();
			else
				form.Show();
		}
	}

	/// <summary>A chosen address book entry.</summary>
	public class AddressEntry
	{
		private const int PR_DISPLAY_NAME = 0x3001001E;
		private const int PR_ADDRTYPE = 0x3002001E;
		private readonly MailStore.Entry _entry;

		internal AddressEntry(MailStore.Entry entry)
		{
			_entry = entry;
		}

		/// <summary>0, a mail user.</summary>
		public int DisplayType { get { return 0; } }
		public string Address { get { return _entry.SMTPAddress; } }

		public object get_Fields(int propTag)
		{
			return propTag == PR_DISPLAY_NAME ? _entry.Name : propTag == PR_ADDRTYPE ? _entry.Type : null;
		}
	}

	public class SafeRecipient
	{
		public AddressEntry AddressEntry;
	}

	public class SafeRecipients
	{
		private readonly List<SafeRecipient> _recipients;

		internal SafeRecipients(List<SafeRecipient> recipients)
		{
			_recipients = recipients;
		}

		public int Count { get { return _recipients.Count; } }

		/// <summary>1-based.</summary>
		public SafeRecipient get__Item(int index) { return _recipients[index - 1]; }
	}

	public class MAPIUtils
	{
		private MailStore.Store _store;

		public object MAPIOBJECT
		{
			set { _store = (MailStore.Store)value; }
		}

		/// <summary>
		/// A small picker over the address lists; the checked entries come back, or null when it is
		/// cancelled.
		/// </summary>
		public SafeRecipients AddressBook(object recipients, string title, bool oneTextBox, bool forceResolution,
			int recipLists, string toLabel, string ccLabel, string bccLabel, object parentWnd)
		{
			// Every entry of every address list is offered, and only the title is used. The
			// recipients, labels, resolution flags and parent window that Redemption's address
			// book dialog uses are ignored.
			using (Form form = new Form { Text = title, StartPosition = FormStartPosition.CenterScreen })
			{
				CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
				foreach (MailStore.AddressList addressList in _store.AddressLists)
					foreach (MailStore.Entry entry in addressList.Entries)
						list.Items.Add(new Choice { Entry = entry });
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				form.Controls.AddRange(new Control[] { list, ok });
				form.AcceptButton = ok;
				if (form.ShowDialog() != DialogResult.OK)
					return null;
				List<SafeRecipient> chosen = new List<SafeRecipient>();
				foreach (Choice choice in list.CheckedItems)
					chosen.Add(new SafeRecipient { AddressEntry = new AddressEntry(choice.Entry) });
				return new SafeRecipients(chosen);
			}
		}

		private class Choice
		{
			public MailStore.Entry Entry;

			public override string ToString()
			{
				return Entry.Name + " <" + Entry.SMTPAddress + ">";
			}
		}
	}
}
