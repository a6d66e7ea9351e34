// Replacement for DevExpress.XtraTab (XtraTabControl, XtraTabPage) used by this project, written for this
// project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraTab
{
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
	public class TabPageChangedEventArgs : EventArgs
	{
		public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
		public XtraTabPage PrevPage { get; private set; }
		public XtraTabPage Page { get; private set; }
	}
	public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);
	public class TabPageChangingEventArgs : TabPageChangedEventArgs
	{
		public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
		public bool Cancel { get; set; }
	}
	public enum TabHeaderLocation { Top, Bottom, Left, Right }
	public enum TabOrientation { Default, Horizontal, Vertical }
	public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
	public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InAllTabPagesAndTabControlHeader, InTabControlHeader }

	public class PageAppearance
	{
		public AppearanceObject Header { get; } = new AppearanceObject();
		public AppearanceObject HeaderActive { get; } = new AppearanceObject();
		public AppearanceObject HeaderDisabled { get; } = new AppearanceObject();
		public AppearanceObject HeaderHotTracked { get; } = new AppearanceObject();
		public AppearanceObject PageClient { get; } = new AppearanceObject();
	}

	/// <summary>The pages of a tab control; every page is also in the control's Controls.</summary>
	public class XtraTabPageCollection : IEnumerable
	{
		readonly XtraTabControl owner;
		readonly List<XtraTabPage> pages = new List<XtraTabPage>();
		internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
		public int Count { get { return pages.Count; } }
		public XtraTabPage this[int index] { get { return pages[index]; } }
		public XtraTabPage Add() { XtraTabPage p = new XtraTabPage(); Add(p); return p; }
		public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage { Text = text }; Add(p); return p; }
		public void Add(XtraTabPage page) { Insert(pages.Count, page); }
		public void AddRange(XtraTabPage[] list) { if(list != null) foreach(XtraTabPage p in list) Add(p); }
		public void Insert(int index, XtraTabPage page)
		{
			if(page == null || pages.Contains(page)) return;
			pages.Insert(Math.Max(0, Math.Min(index, pages.Count)), page);
			owner.OnPageAdded(page);
		}
		public void Remove(XtraTabPage page) { if(page != null && pages.Remove(page)) owner.OnPageRemoved(page); }
		public void RemoveAt(int index) { Remove(pages[index]); }
		public void Clear() { foreach(XtraTabPage p in pages.ToArray()) Remove(p); }
		public bool Contains(XtraTabPage page) { return pages.Contains(page); }
		public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
		public IEnumerator GetEnumerator() { return pages.ToArray().GetEnumerator(); }
		internal void RemoveSilently(XtraTabPage page) { pages.Remove(page); }
	}

	/// <summary>Tab control: a header row of page captions; the selected page fills the rest.</summary>
	public class XtraTabControl : Control, ISupportInitialize
	{
		readonly XtraTabPageCollection pages;
		readonly AppearanceObject appearance = new AppearanceObject();
		XtraTabPage selected, pendingSelected;
		int initCount;
		readonly List<KeyValuePair<Rectangle, XtraTabPage>> headerRects = new List<KeyValuePair<Rectangle, XtraTabPage>>();
		public event TabPageChangedEventHandler SelectedPageChanged;
		public event TabPageChangingEventHandler SelectedPageChanging;
		public event EventHandler CloseButtonClick;
		public XtraTabControl()
		{
			pages = new XtraTabPageCollection(this);
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
			appearance.Changed += delegate { appearance.ApplyTo(this); Invalidate(); };
			LookAndFeel = new UserLookAndFeel(this);
			Size = new Size(300, 300);
		}
		public XtraTabPageCollection TabPages { get { return pages; } }
		public AppearanceObject Appearance { get { return appearance; } }
		/// <summary>
		/// OnPaint never reads AppearancePage in this stub and paints headers in system colors.
		/// DevExpress paints the headers and page client with these appearances.
		/// </summary>
		public PageAppearance AppearancePage { get; } = new PageAppearance();
		public UserLookAndFeel LookAndFeel { get; private set; }
		/// <summary>
		/// HeaderLocation, HeaderOrientation, MultiLine, HeaderButtonsShowMode,
		/// ClosePageButtonShowMode, HeaderAutoFill, Images and PaintStyleName are only stored in
		/// this stub. OnPaint always draws one row of plain text headers along the top and no
		/// header buttons or close buttons. DevExpress instead places, orients, wraps and decorates
		/// the headers by these settings.
		/// </summary>
		public TabHeaderLocation HeaderLocation { get; set; }
		public TabOrientation HeaderOrientation { get; set; }
		public DefaultBoolean ShowTabHeader { get { return showTabHeader; } set { showTabHeader = value; PerformLayout(); Invalidate(); } }
		DefaultBoolean showTabHeader = DefaultBoolean.Default;
		public DefaultBoolean MultiLine { get; set; }
		public DefaultBoolean ShowHeaderFocus { get; set; }
		public TabButtonShowMode HeaderButtonsShowMode { get; set; }
		public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
		public bool HeaderAutoFill { get; set; }
		public int TabPageWidth { get; set; }
		public object Images { get; set; }
		public string PaintStyleName { get; set; }

		[Browsable(false)]
		public XtraTabPage SelectedTabPage
		{
			get { return selected; }
			set { SelectPage(value); }
		}
		[Browsable(false)]
		public int SelectedTabPageIndex
		{
			get { return selected == null ? -1 : pages.IndexOf(selected); }
			set { if(value >= 0 && value < pages.Count) SelectPage(pages[value]); }
		}
		/// <summary>Switches to <paramref name="page"/>; SelectedPageChanging may cancel, SelectedPageChanged follows.</summary>
		bool SelectPage(XtraTabPage page)
		{
			if(page == selected) return true;
			if(page != null && !pages.Contains(page)) { pendingSelected = page; return false; }
			if(page != null && !page.PageVisible) return false;
			TabPageChangingEventArgs ce = new TabPageChangingEventArgs(selected, page);
			if(SelectedPageChanging != null) SelectedPageChanging(this, ce);
			if(ce.Cancel) return false;
			XtraTabPage prev = selected;
			selected = page;
			UpdatePageVisibility();
			if(page != null && ContainsFocus && prev != null && prev.ContainsFocus) page.SelectNextControl(null, true, true, true, false);
			Invalidate();
			OnSelectedPageChanged(new TabPageChangedEventArgs(prev, page));
			return true;
		}
		protected virtual void OnSelectedPageChanged(TabPageChangedEventArgs e) { if(SelectedPageChanged != null) SelectedPageChanged(this, e); }
		void UpdatePageVisibility()
		{
			foreach(XtraTabPage p in pages) { p.SetShown(p == selected); }
			LayoutPages();
		}
		XtraTabPage FirstVisible(XtraTabPage except)
		{
			foreach(XtraTabPage p in pages) if(p != except && p.PageVisible) return p;
			return null;
		}
		internal void OnPageAdded(XtraTabPage page)
		{
			page.owner = this;
			page.SetShown(false);
			if(!Controls.Contains(page)) Controls.Add(page);
			// The designer sets SelectedTabPage before it adds the pages.
			if(page == pendingSelected && page.PageVisible) { pendingSelected = null; SelectPage(page); }
			else if(selected == null && page.PageVisible) SelectPage(page);
			LayoutPages(); Invalidate();
		}
		internal void OnPageRemoved(XtraTabPage page)
		{
			if(Controls.Contains(page)) Controls.Remove(page);
			page.owner = null;
			page.SetShown(true);
			if(selected == page) { selected = null; SelectPage(FirstVisible(null)); }
			Invalidate();
		}
		internal void OnPageVisibleChanged(XtraTabPage page)
		{
			if(!page.PageVisible && page == selected) { XtraTabPage next = FirstVisible(page); selected = null; SelectPage(next); }
			else if(page.PageVisible && selected == null) SelectPage(page);
			Invalidate();
		}
		internal void OnPageTextChanged(XtraTabPage page) { Invalidate(); }
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			XtraTabPage p = e.Control as XtraTabPage;
			if(p != null && !pages.Contains(p)) pages.Add(p);
		}
		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			XtraTabPage p = e.Control as XtraTabPage;
			if(p != null && pages.Contains(p) && p.owner == this) pages.Remove(p);
		}

		bool HeaderShown { get { return showTabHeader != DefaultBoolean.False; } }
		int HeaderHeight { get { return HeaderShown ? Font.Height + 9 : 0; } }
		/// <summary>The area the selected page fills.</summary>
		public override Rectangle DisplayRectangle
		{
			get { Rectangle r = ClientRectangle; int h = HeaderHeight; r.Y += h; r.Height -= h; r.Inflate(-1, -1); r.Width = Math.Max(0, r.Width); r.Height = Math.Max(0, r.Height); return r; }
		}
		void LayoutPages() { Rectangle r = DisplayRectangle; foreach(XtraTabPage p in pages) p.Bounds = r; }
		protected override void OnLayout(LayoutEventArgs levent) { base.OnLayout(levent); LayoutPages(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutPages(); Invalidate(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			using(SolidBrush b = new SolidBrush(BackColor)) g.FillRectangle(b, ClientRectangle);
			headerRects.Clear();
			int h = HeaderHeight;
			Rectangle body = new Rectangle(0, h, Width - 1, Math.Max(0, Height - h - 1));
			using(Pen border = new Pen(SystemColors.ControlDark)) g.DrawRectangle(border, body);
			if(!HeaderShown) return;
			int x = 2;
			foreach(XtraTabPage p in pages)
			{
				if(!p.PageVisible) continue;
				int w = TabPageWidth > 0 ? TabPageWidth : TextRenderer.MeasureText(p.Text ?? "", Font).Width + 16;
				bool sel = p == selected;
				Rectangle r = new Rectangle(x, sel ? 0 : 2, w, sel ? h + 1 : h - 2);
				headerRects.Add(new KeyValuePair<Rectangle, XtraTabPage>(r, p));
				Color back = sel ? SystemColors.Window : SystemColors.Control;
				using(SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
				using(Pen pen = new Pen(SystemColors.ControlDark))
				{
					g.DrawLine(pen, r.Left, r.Bottom - 1, r.Left, r.Top); g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top); g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom - 1);
				}
				Color fore = p.PageEnabled && Enabled ? ForeColor : SystemColors.GrayText;
				TextRenderer.DrawText(g, p.Text ?? "", Font, r, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				if(sel && Focused) { Rectangle f = r; f.Inflate(-3, -3); ControlPaint.DrawFocusRectangle(g, f); }
				x += w + 1;
			}
		}
		/// <summary>The page whose header is at <paramref name="pt"/> (client coordinates), or null.</summary>
		public XtraTabPage CalcHitPage(Point pt)
		{
			foreach(KeyValuePair<Rectangle, XtraTabPage> kv in headerRects) if(kv.Key.Contains(pt)) return kv.Value;
			return null;
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			XtraTabPage p = CalcHitPage(e.Location);
			if(p != null && p.PageEnabled && e.Button == MouseButtons.Left) { Focus(); SelectPage(p); }
		}
		protected override bool IsInputKey(Keys keyData) { return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData); }
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(e.KeyCode == Keys.Left || e.KeyCode == Keys.Right) { MoveSelection(e.KeyCode == Keys.Right); e.Handled = true; }
		}
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if(keyData == (Keys.Control | Keys.Tab)) { MoveSelection(true); return true; }
			if(keyData == (Keys.Control | Keys.Shift | Keys.Tab)) { MoveSelection(false); return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
		void MoveSelection(bool forward)
		{
			int n = pages.Count, i = SelectedTabPageIndex;
			for(int k = 1; k <= n; k++)
			{
				XtraTabPage p = pages[((i + (forward ? k : -k)) % n + n) % n];
				if(p.PageVisible && p.PageEnabled) { SelectPage(p); return; }
			}
		}
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
		public void BeginInit() { initCount++; }
		public void EndInit() { if(initCount > 0) initCount--; LayoutPages(); }
		/// <summary>
		/// Does nothing in this stub. In DevExpress it scrolls the header row so the page's tab
		/// comes into view.
		/// </summary>
		public void MakePageVisible(XtraTabPage page) { }
		internal void RaiseCloseButtonClick() { if(CloseButtonClick != null) CloseButtonClick(this, EventArgs.Empty); }
	}

	/// <summary>A page of an XtraTabControl; Text is its caption, PageVisible shows or hides its tab.</summary>
	public class XtraTabPage : Panel
	{
		internal XtraTabControl owner;
		bool pageVisible = true, pageEnabled = true, shown = true, settingShown;
		readonly PageAppearance appearance = new PageAppearance();
		public XtraTabPage()
		{
			// Only PageClient's back color is applied here, and only when UseBackColor is set and
			// the color is not empty. The page's header appearances are never used in painting,
			// unlike DevExpress, which paints that page's header with them.
			appearance.PageClient.Changed += delegate { if(appearance.PageClient.Options.UseBackColor && !appearance.PageClient.BackColor.IsEmpty) BackColor = appearance.PageClient.BackColor; };
		}
		public XtraTabControl TabControl { get { return owner; } }
		public PageAppearance Appearance { get { return appearance; } }
		[DefaultValue(true)]
		public bool PageVisible
		{
			get { return pageVisible; }
			set { if(pageVisible == value) return; pageVisible = value; if(owner != null) owner.OnPageVisibleChanged(this); }
		}
		[DefaultValue(true)] public bool PageEnabled { get { return pageEnabled; } set { pageEnabled = value; Enabled = value; if(owner != null) owner.Invalidate(); } }
		[Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text { get { return base.Text; } set { base.Text = value; if(owner != null) owner.OnPageTextChanged(this); } }
		/// <summary>
		/// Image, ImageIndex, Tooltip, ShowCloseButton and TabPageWidth are only stored on the page
		/// in this stub, and the header shows its text alone at the control's width. DevExpress
		/// draws the image and close button, shows the tooltip and sizes the header by the page's
		/// own TabPageWidth.
		/// </summary>
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public string Tooltip { get; set; }
		public DefaultBoolean ShowCloseButton { get; set; }
		public int TabPageWidth { get; set; }
		internal void SetShown(bool value) { shown = value; settingShown = true; try { Visible = value; } finally { settingShown = false; } }
		protected override void SetVisibleCore(bool value)
		{
			// Only the selected page is visible; Show()/Visible=true on another page selects it.
			if(!settingShown && owner != null && value && owner.SelectedTabPage != this) { owner.SelectedTabPage = this; return; }
			base.SetVisibleCore(value);
		}
	}
}

namespace DevExpress.XtraTab.ViewInfo
{
	public class XtraTabHitInfo
	{
		public XtraTab.XtraTabPage Page { get; set; }
	}
	public class ClosePageButtonEventArgs : EventArgs
	{
		public ClosePageButtonEventArgs(XtraTab.XtraTabPage page) { Page = page; }
		public XtraTab.XtraTabPage Page { get; private set; }
	}
}
