// Stand-in for the Gui.Wizard control, which no package registry serves: a wizard that shows one
// page at a time above Back / Next (Finish) / Cancel buttons and raises the page events, whose
// handlers may send it to another page through PageEventArgs.Page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Gui.Wizard
{
	public delegate void PageEventHandler(object sender, PageEventArgs e);

	public class PageEventArgs : EventArgs
	{
		public WizardPage Page;

		public PageEventArgs(WizardPage page)
		{
			Page = page;
		}
	}

	public class WizardPage : Panel
	{
		public bool IsFinishPage;

		public event PageEventHandler CloseFromNext;
		public event PageEventHandler CloseFromBack;
		public event EventHandler ShowFromNext;
		public event EventHandler ShowFromBack;

		internal WizardPage RaiseClose(bool next, WizardPage target)
		{
			PageEventArgs e = new PageEventArgs(target);
			PageEventHandler handler = next ? CloseFromNext : CloseFromBack;
			if (handler != null)
				handler(this, e);
			return e.Page;
		}

		internal void RaiseShow(bool next)
		{
			EventHandler handler = next ? ShowFromNext : ShowFromBack;
			if (handler != null)
				handler(this, EventArgs.Empty);
		}
	}

	public class Wizard : Control
	{
		public readonly List<WizardPage> Pages = new List<WizardPage>();
		private readonly Button _back = new Button();
		private readonly Button _next = new Button();
		private readonly Button _cancel = new Button();
		private WizardPage _page;

		public event CancelEventHandler CloseFromCancel;

		public Wizard()
		{
			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 48;
			_back.Text = "< Back";
			_next.Text = "Next >";
			_cancel.Text = "Cancel";
			_back.Click += delegate { Go(false); };
			_next.Click += delegate { Go(true); };
			_cancel.Click += delegate { Cancel(); };
			foreach (Button b in new Button[] { _back, _next, _cancel })
			{
				b.Size = new Size(75, 23);
				b.Anchor = AnchorStyles.Top | AnchorStyles.Right;
				buttons.Controls.Add(b);
			}
			buttons.Resize += delegate
			{
				_cancel.Location = new Point(buttons.Width - 87, 12);
				_next.Location = new Point(buttons.Width - 172, 12);
				_back.Location = new Point(buttons.Width - 250, 12);
			};
			Controls.Add(buttons);
		}

		public bool NextEnabled
		{
			get { return _next.Enabled; }
			set { _next.Enabled = value; }
		}

		protected override void OnCreateControl()
		{
			base.OnCreateControl();
			if (_page == null && Pages.Count > 0)
				Show(Pages[0]);
		}

		private void Show(WizardPage page)
		{
			foreach (WizardPage p in Pages)
				p.Visible = p == page;
			// The shown page comes first in the z-order, so it fills what the buttons leave.
			page.BringToFront();
			_page = page;
			_back.Enabled = Pages.IndexOf(page) > 0;
			_next.Text = page.IsFinishPage ? "Finish" : "Next >";
		}

		private void Go(bool next)
		{
			int index = Pages.IndexOf(_page) + (next ? 1 : -1);
			WizardPage target = index >= 0 && index < Pages.Count ? Pages[index] : null;
			target = _page.RaiseClose(next, target);
			if (next && _page.IsFinishPage)
			{
				FindForm().Close();
				return;
			}
			if (target == null || target == _page)
				return;
			Show(target);
			target.RaiseShow(next);
		}

		private void Cancel()
		{
			CancelEventArgs e = new CancelEventArgs();
			if (CloseFromCancel != null)
				CloseFromCancel(this, e);
			if (!e.Cancel)
				FindForm().Close();
		}
	}

	/// <summary>A page's heading: a title, a description and an image on the right.</summary>
	public class Header : Control
	{
		private string _title = "";
		private string _description = "";
		private Image _image;

		public string Title
		{
			get { return _title; }
			set { _title = value; Invalidate(); }
		}

		public string Description
		{
			get { return _description; }
			set { _description = value; Invalidate(); }
		}

		public Image Image
		{
			get { return _image; }
			set { _image = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			e.Graphics.FillRectangle(SystemBrushes.Window, ClientRectangle);
			if (_image != null)
				e.Graphics.DrawImage(_image, Width - 56, 8, 48, 48);
			using (Font bold = new Font(Font, FontStyle.Bold))
				e.Graphics.DrawString(_title, bold, SystemBrushes.WindowText, 12, 10);
			e.Graphics.DrawString(_description, Font, SystemBrushes.WindowText, new RectangleF(24, 28, Width - 90, Height - 30));
			e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
		}
	}
}
