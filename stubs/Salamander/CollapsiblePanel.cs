// Stand-in for the third-party Salamander.Windows.Forms.CollapsiblePanel, written for this project:
// a Panel with a gradient title bar (text, font, colours, image); a click on the title collapses the
// panel to its title bar or expands it again.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Salamander.Windows.Forms
{
	public enum PanelState
	{
		Expanded,
		Collapsed
	}

	public class CollapsiblePanel : Panel
	{
		private const int TitleHeight = 24;
		private PanelState m_state = PanelState.Expanded;
		private int m_expandedHeight;
		private string m_titleText = "";
		private Font m_titleFont = new Font("Tahoma", 8.25F, FontStyle.Bold);
		private Color m_titleFontColour = Color.Navy;
		private Color m_startColour = Color.White;
		private Color m_endColour = Color.FromArgb(199, 212, 247);
		private Image m_image;

		public event EventHandler PanelStateChanged;

		public CollapsiblePanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
			Padding = new Padding(0, TitleHeight, 0, 0);
		}

		[Category("Appearance")]
		public string TitleText
		{
			get { return m_titleText; }
			set { m_titleText = value ?? ""; Invalidate(); }
		}

		[Category("Appearance")]
		public Font TitleFont
		{
			get { return m_titleFont; }
			set { m_titleFont = value ?? m_titleFont; Invalidate(); }
		}

		[Category("Appearance")]
		public Color TitleFontColour
		{
			get { return m_titleFontColour; }
			set { m_titleFontColour = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color StartColour
		{
			get { return m_startColour; }
			set { m_startColour = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Color EndColour
		{
			get { return m_endColour; }
			set { m_endColour = value; Invalidate(); }
		}

		[Category("Appearance")]
		public Image Image
		{
			get { return m_image; }
			set { m_image = value; Invalidate(); }
		}

		/// <summary>
		/// Collapsed shows only the title bar (the children are hidden); Expanded restores the height.
		/// </summary>
		[Category("Appearance")]
		public PanelState PanelState
		{
			get { return m_state; }
			set
			{
				if (m_state == value)
					return;
				m_state = value;
				if (value == PanelState.Collapsed)
				{
					m_expandedHeight = Height;
					Height = TitleHeight;
				}
				else if (m_expandedHeight > TitleHeight)
				{
					Height = m_expandedHeight;
				}
				foreach (Control c in Controls)
					c.Visible = value == PanelState.Expanded;
				Invalidate();
				if (PanelStateChanged != null)
					PanelStateChanged(this, EventArgs.Empty);
			}
		}

		public Rectangle TitleRectangle
		{
			get { return new Rectangle(0, 0, Width, TitleHeight); }
		}

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			// While collapsed a new height from the layout is kept for the next expansion.
			if (m_state == PanelState.Collapsed && (specified & BoundsSpecified.Height) != 0 && height != TitleHeight)
			{
				m_expandedHeight = height;
				height = TitleHeight;
			}
			base.SetBoundsCore(x, y, width, height, specified);
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Button == MouseButtons.Left && TitleRectangle.Contains(e.Location))
				PanelState = m_state == PanelState.Expanded ? PanelState.Collapsed : PanelState.Expanded;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle title = TitleRectangle;
			if (title.Width <= 0)
				return;
			using (LinearGradientBrush brush = new LinearGradientBrush(title, m_startColour, m_endColour, LinearGradientMode.Horizontal))
				e.Graphics.FillRectangle(brush, title);
			int x = 4;
			if (m_image != null)
			{
				e.Graphics.DrawImage(m_image, x, (TitleHeight - 16) / 2, 16, 16);
				x += 20;
			}
			TextRenderer.DrawText(e.Graphics, m_titleText, m_titleFont, new Rectangle(x, 0, title.Width - x - 20, TitleHeight),
				m_titleFontColour, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			// The state mark at the right end of the title: "-" expanded, "+" collapsed.
			TextRenderer.DrawText(e.Graphics, m_state == PanelState.Expanded ? "-" : "+", m_titleFont,
				new Rectangle(title.Width - 20, 0, 16, TitleHeight), m_titleFontColour, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
		}
	}
}
