// Part of the host stand-in: the mail client's object model (Interop.Outlook) as far as the
// add-in uses it, working on the one mail store (MailStore.cs). The interfaces carry the members
// the add-in calls; the classes that implement them are what the host hands out.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Interop.Outlook
{
	public enum OlItemType { olMailItem = 0, olAppointmentItem = 1, olContactItem = 2, olTaskItem = 3, olJournalItem = 4, olNoteItem = 5, olPostItem = 6, olDistributionListItem = 7 }
	public enum OlFlagStatus { olNoFlag = 0, olFlagComplete = 1, olFlagMarked = 2 }
	public enum OlDefaultFolders { olFolderDeletedItems = 3, olFolderSentMail = 5, olFolderInbox = 6 }
	public enum OlWindowState { olMaximized = 0, olMinimized = 1, olNormalWindow = 2 }

	public interface MailItem { }
	public interface NoteItem { }
	public interface AppointmentItem { }
	public interface PostItem { }
	public interface ContactItem { }
	public interface TaskItem { }
	public interface JournalItem { }
	public interface DistListItem { }

	public interface _Application
	{
		string Version { get; }
		_NameSpace Session { get; }
		_NameSpace GetNamespace(string type);
		Explorer ActiveExplorer();
	}

	public interface _NameSpace
	{
		object MAPIOBJECT { get; }
		object GetItemFromID(string entryIDItem, object entryIDStore);
		MAPIFolder GetDefaultFolder(OlDefaultFolders folderType);
		MAPIFolder GetFolderFromID(string entryIDFolder, object entryIDStore);
		MAPIFolder PickFolder();
	}

	public interface MAPIFolder
	{
		string Name { get; }
		string EntryID { get; }
		string StoreID { get; }
		object Parent { get; }
		_Folders Folders { get; }
		_Items Items { get; }
	}

	public interface _Items
	{
		int Count { get; }
		object this[object index] { get; }
	}

	public interface _Folders
	{
		MAPIFolder Add(string name, object type);
		MAPIFolder this[object index] { get; }
	}

	public interface Explorer
	{
		Selection Selection { get; }
		OlWindowState WindowState { get; }
	}

	public interface Selection
	{
		int Count { get; }
		object this[object index] { get; }
	}

	/// <summary>The client application over one store; the host window is its explorer.</summary>
	public class OutlookApplication : _Application
	{
		private readonly OutlookNameSpace _session;
		public Explorer Explorer;

		public OutlookApplication(MailStore.Store store)
		{
			_session = new OutlookNameSpace(store);
		}

		/// <summary>The client version the add-in was written for.</summary>
		public string Version { get { return "11.0.0.0"; } }
		public _NameSpace Session { get { return _session; } }
		public _NameSpace GetNamespace(string type) { return _session; }
		public Explorer ActiveExplorer() { return Explorer; }
	}

	public class OutlookNameSpace : _NameSpace
	{
		internal readonly MailStore.Store Store;

		public OutlookNameSpace(MailStore.Store store)
		{
			Store = store;
		}

		/// <summary>The store itself, which joins a Redemption session to it.</summary>
		public object MAPIOBJECT { get { return Store; } }

		public object GetItemFromID(string entryIDItem, object entryIDStore)
		{
			MailStore.Item item = Store.FindItem(entryIDItem);
			if (item == null)
				throw new ArgumentException("No item with the entry id " + entryIDItem);
			return new OutlookMailItem(this, item);
		}

		public MAPIFolder GetDefaultFolder(OlDefaultFolders folderType)
		{
			string name = folderType == OlDefaultFolders.olFolderInbox ? "Inbox" : folderType == OlDefaultFolders.olFolderSentMail ? "Sent Items" : "Deleted Items";
			return new OutlookFolder(this, Store.DefaultFolder(name));
		}

		public MAPIFolder GetFolderFromID(string entryIDFolder, object entryIDStore)
		{
			return new OutlookFolder(this, Store.FindFolder(entryIDFolder));
		}

		/// <summary>A small window with the folder tree; null when it is cancelled.</summary>
		public MAPIFolder PickFolder()
		{
			using (Form form = new Form())
			{
				TreeView tree = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
				tree.Nodes.Add(FolderNode(Store.Root));
				tree.ExpandAll();
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
				form.Text = "Select Folder";
				form.Controls.AddRange(new Control[] { tree, ok, cancel });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				form.StartPosition = FormStartPosition.CenterScreen;
				// The choice is kept as it is made: the tree forgets it once the window closes.
				MailStore.Folder picked = null;
				tree.AfterSelect += delegate { picked = (MailStore.Folder)tree.SelectedNode.Tag; };
				if (form.ShowDialog() != DialogResult.OK || picked == null)
					return null;
				return new OutlookFolder(this, picked);
			}
		}

		internal static TreeNode FolderNode(MailStore.Folder folder)
		{
			TreeNode node = new TreeNode(folder.Name) { Tag = folder, Name = folder.EntryID };
			foreach (MailStore.Folder child in folder.Folders)
				node.Nodes.Add(FolderNode(child));
			return node;
		}
	}

	public class OutlookFolder : MAPIFolder, _Folders
	{
		internal readonly OutlookNameSpace _ns;
		internal readonly MailStore.Folder Folder;

		public OutlookFolder(OutlookNameSpace ns, MailStore.Folder folder)
		{
			_ns = ns;
			Folder = folder;
		}

		public string Name { get { return Folder.Name; } }
		public string EntryID { get { return Folder.EntryID; } }
		public string StoreID { get { return _ns.Store.StoreID; } }

		/// <summary>The parent folder; the root's parent is the namespace.</summary>
		public object Parent
		{
			get { return Folder.Parent == null ? (object)_ns : new OutlookFolder(_ns, Folder.Parent); }
		}

		public _Folders Folders { get { return this; } }

		public _Items Items
		{
			get { return new OutlookSelection(Folder.Items.ConvertAll(i => (object)new OutlookMailItem(_ns, i))); }
		}

		/// <summary>As the client does, refuses a second folder of the same name beside the first.</summary>
		public MAPIFolder Add(string name, object type)
		{
			if (Folder.Folders.Exists(f => f.Name == name))
				throw new System.Runtime.InteropServices.COMException("Cannot create the folder.");
			return new OutlookFolder(_ns, _ns.Store.AddFolder(Folder, name));
		}

		/// <summary>A subfolder by its name.</summary>
		public MAPIFolder this[object index]
		{
			get { return new OutlookFolder(_ns, Folder.Folders.Find(f => f.Name == (string)index)); }
		}
	}

	/// <summary>A mail item; the add-in reads and calls its members late-bound, by name.</summary>
	public class OutlookMailItem : MailItem
	{
		private readonly OutlookNameSpace _ns;
		public readonly MailStore.Item Item;

		public OutlookMailItem(OutlookNameSpace ns, MailStore.Item item)
		{
			_ns = ns;
			Item = item;
		}

		public string EntryID { get { return Item.EntryID; } }
		public string StoreID { get { return _ns.Store.StoreID; } }
		public string MessageClass { get { return Item.MessageClass; } }
		public string Subject { get { return Item.Subject; } }

		public MAPIFolder Parent
		{
			get { return new OutlookFolder(_ns, _ns.Store.FolderOf(Item)); }
		}

		public object Move(MAPIFolder destFldr)
		{
			_ns.Store.Move(Item, ((OutlookFolder)destFldr).Folder);
			return this;
		}

		/// <summary>A copy in the same folder, as the client makes it.</summary>
		public object Copy()
		{
			return new OutlookMailItem(_ns, _ns.Store.Copy(Item, _ns.Store.FolderOf(Item)));
		}
	}

	public class OutlookSelection : Selection, _Items
	{
		private readonly List<object> _items;

		public OutlookSelection(List<object> items)
		{
			_items = items;
		}

		public int Count { get { return _items.Count; } }

		/// <summary>1-based, as the client's collections are.</summary>
		public object this[object index] { get { return _items[Convert.ToInt32(index) - 1]; } }
	}
}
