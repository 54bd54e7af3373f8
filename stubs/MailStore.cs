// Part of the host stand-in: the one mail store that the mail client's object model
// (Interop.Outlook) and Redemption both work on, kept in a plain XML file that a user or a test
// can write by hand (see README).
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace MailStore
{
	public class Recipient
	{
		/// <summary>1 To, 2 Cc.</summary>
		[XmlAttribute] public int Type = 1;
		[XmlAttribute] public string Name;
		/// <summary>EX or SMTP.</summary>
		[XmlAttribute] public string AddressType = "SMTP";
		[XmlAttribute] public string Address;
	}

	public class Item
	{
		[XmlAttribute] public string EntryID;
		public string MessageClass = "IPM.Note";
		public string SenderName;
		public string SenderEmailAddress;
		public string SenderEmailType = "SMTP";
		public List<Recipient> Recipients = new List<Recipient>();
		public string Subject = "";
		public string Body = "";
		public string HTMLBody = "";
		public string Headers = "";
		public DateTime ReceivedTime = DateTime.Now;
		public DateTime CreationTime = DateTime.Now;
		public bool UnRead = true;
		/// <summary>0 low, 1 normal, 2 high.</summary>
		public int Importance = 1;
		/// <summary>0 none, 1 complete, 2 marked.</summary>
		public int FlagStatus;
		public int FlagIcon;
		public string Categories = "";
		/// <summary>102 replied, 103 replied to all, 104 forwarded.</summary>
		public int LastVerb;
		public List<string> Attachments = new List<string>();
		public int Size;
	}

	public class Folder
	{
		[XmlAttribute] public string Name;
		[XmlAttribute] public string EntryID;
		public List<Folder> Folders = new List<Folder>();
		public List<Item> Items = new List<Item>();
		[XmlIgnore] public Folder Parent;
	}

	public class Entry
	{
		[XmlAttribute] public string Name;
		[XmlAttribute] public string Type = "SMTP";
		[XmlAttribute] public string SMTPAddress;
	}

	public class AddressList
	{
		[XmlAttribute] public string Name;
		public List<Entry> Entries = new List<Entry>();
	}

	public delegate void ItemEventHandler(Folder folder, Item item);

	/// <summary>
	/// The folders under one root (Inbox, Sent Items and Deleted Items among them) and the address
	/// lists. Every change goes through the store, which raises its event and writes the file.
	/// </summary>
	public class Store
	{
		[XmlAttribute] public string StoreID = "STORE";
		public Folder Root = new Folder();
		public List<AddressList> AddressLists = new List<AddressList>();
		[XmlIgnore] public string FileName;
		private int _nextId;

		public event ItemEventHandler ItemAdd;
		public event ItemEventHandler ItemChange;
		public event ItemEventHandler ItemRemove;
		public event Action<Folder> FolderAdd;

		public static Store Load(string fileName)
		{
			Store store;
			using (StreamReader reader = new StreamReader(fileName))
				store = (Store)new XmlSerializer(typeof(Store)).Deserialize(reader);
			store.FileName = fileName;
			store.Fix(store.Root, null);
			return store;
		}

		public void Save()
		{
			if (FileName == null)
				return;
			using (StreamWriter writer = new StreamWriter(FileName))
				new XmlSerializer(typeof(Store)).Serialize(writer, this);
		}

		/// <summary>Links each folder to its parent and gives folders and items without one an id.</summary>
		private void Fix(Folder folder, Folder parent)
		{
			folder.Parent = parent;
			if (folder.EntryID == null)
				folder.EntryID = NewID();
			foreach (Item item in folder.Items)
				if (item.EntryID == null)
					item.EntryID = NewID();
			foreach (Folder child in folder.Folders)
				Fix(child, folder);
		}

		public string NewID()
		{
			string id;
			do
				id = (++_nextId).ToString("X8");
			while (Folders().Exists(f => f.EntryID == id) || FindItem(id) != null);
			return id;
		}

		/// <summary>Every folder of the store, the root first.</summary>
		private List<Folder> Folders()
		{
			List<Folder> all = new List<Folder> { Root };
			for (int i = 0; i < all.Count; i++)
				all.AddRange(all[i].Folders);
			return all;
		}

		public Folder DefaultFolder(string name)
		{
			return Root.Folders.Find(f => f.Name == name);
		}

		public Folder FindFolder(string entryID)
		{
			Folder folder = Folders().Find(f => f.EntryID == entryID);
			if (folder == null)
				throw new ArgumentException("No folder with the entry id " + entryID);
			return folder;
		}

		/// <summary>The folder that holds the item, or null.</summary>
		public Folder FolderOf(Item item)
		{
			return Folders().Find(f => f.Items.Contains(item));
		}

		public Item FindItem(string entryID)
		{
			foreach (Folder folder in Folders())
			{
				Item item = folder.Items.Find(i => i.EntryID == entryID);
				if (item != null)
					return item;
			}
			return null;
		}

		public Folder AddFolder(Folder parent, string name)
		{
			Folder folder = new Folder { Name = name, EntryID = NewID(), Parent = parent };
			parent.Folders.Add(folder);
			Save();
			if (FolderAdd != null)
				FolderAdd(folder);
			return folder;
		}

		public void Add(Folder folder, Item item)
		{
			if (item.EntryID == null)
				item.EntryID = NewID();
			folder.Items.Add(item);
			Save();
			if (ItemAdd != null)
				ItemAdd(folder, item);
		}

		public void Remove(Item item)
		{
			Folder folder = FolderOf(item);
			folder.Items.Remove(item);
			Save();
			if (ItemRemove != null)
				ItemRemove(folder, item);
		}

		public void Move(Item item, Folder target)
		{
			Remove(item);
			Add(target, item);
		}

		public Item Copy(Item item, Folder target)
		{
			Item copy;
			using (StringWriter writer = new StringWriter())
			{
				XmlSerializer serializer = new XmlSerializer(typeof(Item));
				serializer.Serialize(writer, item);
				copy = (Item)serializer.Deserialize(new StringReader(writer.ToString()));
			}
			copy.EntryID = null;
			Add(target, copy);
			return copy;
		}

		/// <summary>
		/// Sends and delivers mail, as a server would: the messages of the file beside the store
		/// named like it with ".outgoing" added (an ArrayOfItem) go into Sent Items, those of the
		/// one with ".incoming" into the Inbox, and the files go.
		/// </summary>
		public void Receive()
		{
			if (FileName == null)
				return;
			foreach (string[] box in new[] { new[] { ".outgoing", "Sent Items" }, new[] { ".incoming", "Inbox" } })
			{
				string file = FileName + box[0];
				if (!File.Exists(file))
					continue;
				List<Item> items;
				using (StreamReader reader = new StreamReader(file))
					items = (List<Item>)new XmlSerializer(typeof(List<Item>)).Deserialize(reader);
				File.Delete(file);
				foreach (Item item in items)
					Add(DefaultFolder(box[1]), item);
			}
		}

		public void Changed(Item item)
		{
			Save();
			Folder folder = FolderOf(item);
			if (folder != null && ItemChange != null)
				ItemChange(folder, item);
		}
	}
}
