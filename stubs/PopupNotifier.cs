// Stand-in for the PopupNotifier control, which no package registry serves: a small pop-up window
// in the screen's lower right corner with a header, an image, a title and a text, shown for a while.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PopupNotifier
{
	public class PopupNotifier : Form
	{
		private const int PopupWidth = 300;
		private const int PopupHeight = 90;
		private readonly Timer _timer = new Timer();
		private bool _fading = true;

		/// <summary>Milliseconds between the fade-in steps.</summary>
		public int AnimationDelay = 10;
		public double OpacityMax = 1.0;
		/// <summary>Milliseconds the pop-up stays after it has faded in.</summary>
		public int ShowDelay = 3000;
		public Image Image;
		public Color BodyColor = SystemColors.Info;
		public Color BorderColor = SystemColors.WindowFrame;
		public Color TitleColor = SystemColors.ControlText;
		public Color HeaderColor = SystemColors.ActiveCaption;
		public string TitleText = "";
		public string ContentText = "";

		public PopupNotifier()
		{
			FormBorderStyle = FormBorderStyle.None;
			ShowInTaskbar = false;
			TopMost = true;
			StartPosition = FormStartPosition.Manual;
			Size = new Size(PopupWidth, PopupHeight);
			_timer.Tick += OnTick;
		}

		/// <summary>Shows the pop-up; each index stands one pop-up higher than the one before.</summary>
		public void Popup(int index)
		{
			Rectangle area = Screen.PrimaryScreen.WorkingArea;
			Location = new Point(area.Right - PopupWidth - 10, area.Bottom - (PopupHeight + 10) * (index + 1));
			BackColor = BodyColor;
			Opacity = 0;
			_timer.Interval = Math.Max(1, AnimationDelay);
			_timer.Start();
			Show();
		}

		private void OnTick(object sender, EventArgs e)
		{
			if (!_fading)
			{
				_timer.Dispose();
				Close();
			}
			else if (Opacity + 0.1 < OpacityMax)
				Opacity += 0.1;
			else
			{
				Opacity = OpacityMax;
				_fading = false;
				_timer.Interval = Math.Max(1, ShowDelay);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			using (Brush header = new SolidBrush(HeaderColor))
				g.FillRectangle(header, 0, 0, Width, 8);
			using (Pen border = new Pen(BorderColor))
				g.DrawRectangle(border, 0, 0, Width - 1, Height - 1);
			int left = 10;
			if (Image != null)
			{
				g.DrawImage(Image, 10, 18, 32, 32);
				left = 52;
			}
			using (Font bold = new Font(Font, FontStyle.Bold))
			using (Brush title = new SolidBrush(TitleColor))
				g.DrawString(TitleText, bold, title, left, 16);
			g.DrawString(ContentText, Font, SystemBrushes.ControlText, new RectangleF(left, 36, Width - left - 10, Height - 42));
		}
	}
}
