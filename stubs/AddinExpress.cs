// Part of the host stand-in: Add-in Express, the framework through which the mail client loads the
// add-in. The host calls OnConnection / OnDisconnection; the module raises its start and stop
// events, carries its toolbar buttons, and folder item events reach ADXOutlookItemsEvents.
using System;
using System.Collections.Generic;
using Interop.Outlook;

namespace AddinExpress.MSO
{
	public delegate void ADXClick_EventHandler(object sender);

	/// <summary>A button of the add-in's toolbar in the host window.</summary>
	public class ADXCommandBarButton
	{
		public string Caption;
		public event ADXClick_EventHandler Click;

		public void PerformClick()
		{
			if (Click != null)
				Click(this);
		}
	}

	public class ADXAddinModule
	{
		public object HostApplication;
		public readonly List<ADXCommandBarButton> CommandBarButtons = new List<ADXCommandBarButton>();

		public event EventHandler AddinStartupComplete;
		public event EventHandler AddinBeginShutdown;

		public void OnConnection(object application)
		{
			HostApplication = application;
			if (AddinStartupComplete != null)
				AddinStartupComplete(this, EventArgs.Empty);
		}

		public void OnDisconnection()
		{
			if (AddinBeginShutdown != null)
				AddinBeginShutdown(this, EventArgs.Empty);
		}
	}

	/// <summary>Item events of one folder of the store, once connected to it.</summary>
	public class ADXOutlookItemsEvents
	{
		private OutlookFolder _folder;

		public ADXOutlookItemsEvents(ADXAddinModule module)
		{
		}

		public void ConnectTo(MAPIFolder folder)
		{
			_folder = (OutlookFolder)folder;
			MailStore.Store store = _folder._ns.Store;
			store.ItemAdd += delegate(MailStore.Folder f, MailStore.Item item)
			{
				if (f == _folder.Folder)
					ProcessItemAdd(new OutlookMailItem(_folder._ns, item));
			};
			store.ItemChange += delegate(MailStore.Folder f, MailStore.Item item)
			{
				if (f == _folder.Folder)
					ProcessItemChange(new OutlookMailItem(_folder._ns, item));
			};
			store.ItemRemove += delegate(MailStore.Folder f, MailStore.Item item)
			{
				if (f == _folder.Folder)
					ProcessItemRemove();
			};
		}

		public virtual void ProcessItemAdd(object item) { }
		public virtual void ProcessItemChange(object item) { }
		public virtual void ProcessItemRemove() { }
	}
}
