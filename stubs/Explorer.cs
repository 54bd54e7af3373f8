// Part of the host stand-in: the mail client's main window (its explorer): the folder tree, the
// selected folder's messages, Send/Receive (MailStore.Store.Receive) and the add-in's toolbar
// buttons. The selected messages are the Selection.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AddinExpress.MSO;

namespace Interop.Outlook
{
	public class OutlookExplorer : Form, Explorer
	{
		private readonly OutlookNameSpace _ns;
		private readonly TreeView _folders = new TreeView();
		private readonly ListView _items = new ListView();

		public OutlookExplorer(OutlookApplication application, ADXAddinModule module)
		{
			application.Explorer = this;
			_ns = (OutlookNameSpace)application.Session;
			Text = "Mail";
			Width = 960;
			Height = 500;

			ToolStrip toolbar = new ToolStrip();
			// Under Mono the tool strip keeps the mouse while the click runs; released, a rule run's
			// status window gets its Cancel clicks.
			toolbar.Items.Add("Send/Receive", null, delegate { toolbar.Capture = false; _ns.Store.Receive(); });
			foreach (ADXCommandBarButton button in module.CommandBarButtons)
			{
				ADXCommandBarButton b = button;
				toolbar.Items.Add(b.Caption, null, delegate { b.PerformClick(); });
			}

			_folders.Dock = DockStyle.Left;
			_folders.Width = 200;
			_folders.HideSelection = false;
			_folders.Nodes.Add(OutlookNameSpace.FolderNode(_ns.Store.Root));
			_folders.ExpandAll();
			_folders.AfterSelect += delegate { ShowItems(); };

			_items.Dock = DockStyle.Fill;
			_items.View = View.Details;
			_items.FullRowSelect = true;
			_items.HideSelection = false;
			foreach (string column in new[] { "From", "Subject", "Received", "Read" })
				_items.Columns.Add(column, column == "Subject" ? 300 : 140);

			Controls.AddRange(new Control[] { _items, _folders, toolbar });
			_folders.SelectedNode = _folders.Nodes[0].Nodes.Find(_ns.Store.DefaultFolder("Inbox").EntryID, false)[0];

			MailStore.ItemEventHandler refresh = delegate { ShowItems(); };
			_ns.Store.ItemAdd += refresh;
			_ns.Store.ItemChange += refresh;
			_ns.Store.ItemRemove += refresh;
			_ns.Store.FolderAdd += delegate(MailStore.Folder folder)
			{
				_folders.Nodes.Find(folder.Parent.EntryID, true)[0].Nodes.Add(OutlookNameSpace.FolderNode(folder));
				_folders.ExpandAll();
			};
		}

		private void ShowItems()
		{
			_items.BeginUpdate();
			_items.Items.Clear();
			if (_folders.SelectedNode != null)
			{
				foreach (MailStore.Item item in ((MailStore.Folder)_folders.SelectedNode.Tag).Items)
				{
					ListViewItem row = new ListViewItem(new[] { item.SenderName, item.Subject, item.ReceivedTime.ToString("g"), item.UnRead ? "" : "read" });
					row.Tag = item;
					_items.Items.Add(row);
				}
			}
			_items.EndUpdate();
		}

		public Selection Selection
		{
			get
			{
				List<object> selected = new List<object>();
				foreach (ListViewItem row in _items.SelectedItems)
					selected.Add(new OutlookMailItem(_ns, (MailStore.Item)row.Tag));
				return new OutlookSelection(selected);
			}
		}

		/// <summary>
		/// In this stub a maximized window reports olNormalWindow, unlike Outlook, whose
		/// WindowState can also be olMaximized.
		/// </summary>
		OlWindowState Explorer.WindowState
		{
			get { return base.WindowState == FormWindowState.Minimized ? OlWindowState.olMinimized : OlWindowState.olNormalWindow; }
		}
	}
}
