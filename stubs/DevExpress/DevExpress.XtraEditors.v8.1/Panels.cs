// Replacement for the DevExpress.XtraEditors panels, labels, buttons and list boxes used by this project,
// written for this project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// Windows Forms controls that stand in for the XtraEditors panels, labels, buttons and list
	/// boxes. Each list box control wraps an owner-drawn inner ListBox, which sends its drawing,
	/// mouse and key events back to the owner. The item collections read and write that ListBox's
	/// items directly.
	/// </summary>
	public enum NavigatorButtonsTextLocation { None, Center, Begin, End }
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	/// <summary>A panel with a border; Appearance.BackColor colours it.</summary>
	public class PanelControl : Panel, ISupportInitialize
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		BorderStyles borderStyle;
		public PanelControl()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			appearance.Changed += delegate { appearance.ApplyTo(this); Invalidate(); };
			LookAndFeel = new UserLookAndFeel(this);
		}
		public AppearanceObject Appearance { get { return appearance; } }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public new BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
		public void BeginInit() { }
		public void EndInit() { }
		protected virtual int BorderWidth { get { return borderStyle == BorderStyles.NoBorder ? 0 : 1; } }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if(BorderWidth > 0) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
		public override Rectangle DisplayRectangle { get { Rectangle r = base.DisplayRectangle; int b = BorderWidth + 1; r.Inflate(-b, -b); return r; } }
	}

	/// <summary>A panel with a caption bar (the caption is Text).</summary>
	public class GroupControl : PanelControl
	{
		readonly AppearanceObject appearanceCaption = new AppearanceObject();
		bool showCaption = true;
		public GroupControl() { appearanceCaption.Changed += delegate { Invalidate(); }; }
		public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }
		[DefaultValue(true)] public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
		public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }
		int CaptionHeight { get { return showCaption ? CaptionFont.Height + 6 : 0; } }
		Font CaptionFont { get { return appearanceCaption.Options.UseFont ? appearanceCaption.Font : Font; } }
		public override Rectangle DisplayRectangle { get { Rectangle r = base.DisplayRectangle; int h = CaptionHeight; r.Y += h; r.Height = Math.Max(0, r.Height - h); return r; } }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if(!showCaption) return;
			Rectangle cap = new Rectangle(1, 1, Math.Max(0, Width - 2), CaptionHeight);
			using(SolidBrush b = new SolidBrush(appearanceCaption.Options.UseBackColor && !appearanceCaption.BackColor.IsEmpty ? appearanceCaption.BackColor : SystemColors.ControlLight))
				e.Graphics.FillRectangle(b, cap);
			TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis;
			HorzAlignment h = appearanceCaption.TextOptions.HAlignment;
			f |= h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
			Color fore = appearanceCaption.Options.UseForeColor && !appearanceCaption.ForeColor.IsEmpty ? appearanceCaption.ForeColor : ForeColor;
			TextRenderer.DrawText(e.Graphics, Text, CaptionFont, new Rectangle(cap.X + 4, cap.Y, cap.Width - 8, cap.Height), fore, f);
		}
	}

	/// <summary>A label whose look comes from Appearance.</summary>
	public class LabelControl : Label
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		LabelAutoSizeMode autoSizeMode;
		public LabelControl()
		{
			AutoSize = true;
			BackColor = Color.Transparent;
			appearance.Changed += delegate { ApplyAppearance(); };
		}
		public AppearanceObject Appearance { get { return appearance; } }
		public LabelAutoSizeMode AutoSizeMode { get { return autoSizeMode; } set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None; } }
		/// <summary>
		/// AllowHtmlString is only stored here. The text is always drawn as plain Label text, so
		/// markup tags show literally, whereas the library renders its supported tags when this is
		/// true.
		/// </summary>
		public bool AllowHtmlString { get; set; }
		/// <summary>
		/// This BorderStyle is stored but never read, so the label draws no border whatever the
		/// value, unlike the library's label.
		/// </summary>
		public BorderStyles BorderStyle { get; set; }
		void ApplyAppearance()
		{
			appearance.ApplyTo(this);
			if(appearance.Options.UseTextOptions)
			{
				HorzAlignment h = appearance.TextOptions.HAlignment;
				VertAlignment v = appearance.TextOptions.VAlignment;
				int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0, row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
				TextAlign = (ContentAlignment)(1 << (row * 4 + col));
			}
		}
	}

	/// <summary>A push button; AllowFocus=false keeps it from taking the focus.</summary>
	public class SimpleButton : Button
	{
		readonly AppearanceObject appearance = new AppearanceObject();
		bool allowFocus = true;
		public SimpleButton()
		{
			UseVisualStyleBackColor = true;
			appearance.Changed += delegate { appearance.ApplyTo(this); };
			LookAndFeel = new UserLookAndFeel(this);
		}
		public AppearanceObject Appearance { get { return appearance; } }
		public UserLookAndFeel LookAndFeel { get; private set; }
		[DefaultValue(true)] public bool AllowFocus { get { return allowFocus; } set { allowFocus = value; SetStyle(ControlStyles.Selectable, value); } }
		public BorderStyles ButtonStyle { get; set; }
		/// <summary>
		/// ToolTip is only stored in this stub. No tooltip appears on hover, while the library
		/// shows this text.
		/// </summary>
		public string ToolTip { get; set; }
	}

	/// <summary>A button with a drop-down arrow that shows its DropDownControl (a popup menu).</summary>
	public class DropDownButton : SimpleButton
	{
		const int ArrowWidth = 16;
		public event EventHandler ArrowButtonClick;
		public DropDownButton() { Padding = new Padding(0, 0, ArrowWidth, 0); }
		/// <summary>The menu shown by the arrow: a ContextMenuStrip, or any object with ShowPopup(Point) (the bars' PopupMenu).</summary>
		public object DropDownControl { get; set; }
		public bool ActAsDropDown { get; set; }
		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			int x = Width - ArrowWidth, cy = Height / 2;
			using(Pen p = new Pen(SystemColors.ControlDark)) pevent.Graphics.DrawLine(p, x, 4, x, Height - 5);
			using(SolidBrush b = new SolidBrush(Enabled ? SystemColors.ControlText : SystemColors.GrayText))
				pevent.Graphics.FillPolygon(b, new[] { new Point(x + 4, cy - 2), new Point(x + 12, cy - 2), new Point(x + 8, cy + 2) });
		}
		bool arrowDown;
		protected override void OnMouseDown(MouseEventArgs e) { arrowDown = e.Button == MouseButtons.Left && (ActAsDropDown || e.X >= Width - ArrowWidth); base.OnMouseDown(e); }
		protected override void OnClick(EventArgs e)
		{
			if(arrowDown) { arrowDown = false; if(ArrowButtonClick != null) ArrowButtonClick(this, EventArgs.Empty); ShowDropDown(); return; }
			base.OnClick(e);
		}
		/// <summary>Shows the drop-down under the button.</summary>
		public void ShowDropDown()
		{
			Point p = PointToScreen(new Point(0, Height));
			ContextMenuStrip cms = DropDownControl as ContextMenuStrip;
			if(cms != null) { cms.Show(p); return; }
			if(DropDownControl == null) return;
			MethodInfo m = DropDownControl.GetType().GetMethod("ShowPopup", new[] { typeof(Point) });
			if(m != null) m.Invoke(DropDownControl, new object[] { p });
		}
	}

	/// <summary>A splitter bar.</summary>
	public class SplitterControl : Splitter
	{
		public SplitterControl() { BackColor = SystemColors.Control; }
	}

	public class XtraForm : Form
	{
		public XtraForm() { LookAndFeel = new UserLookAndFeel(this); }
		public UserLookAndFeel LookAndFeel { get; private set; }
	}
	public class XtraUserControl : UserControl
	{
		public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); }
		public UserLookAndFeel LookAndFeel { get; private set; }
	}
	public class SplitContainerControl : SplitContainer
	{
		public SplitGroupPanel Panel1Control { get { return null; } }
		public bool Horizontal { get { return Orientation == Orientation.Vertical; } set { Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
		public int SplitterPosition { get { return SplitterDistance; } set { SplitterDistance = value; } }
	}
	public class SplitGroupPanel : Panel { }

	#region list boxes
	/// <summary>Base of the list box controls: an owner-drawn ListBox inside.</summary>
	public class BaseListBoxControl : BaseControl
	{
		internal readonly InnerListBox list;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public BaseListBoxControl()
		{
			list = new InnerListBox(this) { Dock = DockStyle.Fill, IntegralHeight = false, DrawMode = DrawMode.OwnerDrawFixed, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, BackColor = SystemColors.Window };
			list.SelectedIndexChanged += delegate { if(SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); if(SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty); };
			Controls.Add(list);
			base.TabStop = false;
			Size = new Size(120, 95);
		}
		public int SelectedIndex { get { return list.SelectedIndex; } set { list.SelectedIndex = value; } }
		public new bool TabStop { get { return list.TabStop; } set { list.TabStop = value; } }
		public override bool Focused { get { return base.Focused || list.Focused; } }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if(list.CanFocus) list.Focus(); }
		public object SelectedItem { get { return list.SelectedItem; } set { list.SelectedItem = value; } }
		public ListBox.SelectedIndexCollection SelectedIndices { get { return list.SelectedIndices; } }
		public ListBox.SelectedObjectCollection SelectedItems { get { return list.SelectedItems; } }
		/// <summary>The value of the selected item.</summary>
		public virtual object SelectedValue { get { return GetItemValue(list.SelectedItem); } }
		protected virtual object GetItemValue(object item) { return item; }
		public SelectionMode SelectionMode { get { return list.SelectionMode; } set { list.SelectionMode = value; } }
		public bool MultiColumn { get { return list.MultiColumn; } set { list.MultiColumn = value; } }
		public int ColumnWidth { get { return list.ColumnWidth; } set { list.ColumnWidth = value; } }
		public int ItemHeight { get { return list.ItemHeight; } set { if(value > 0) list.ItemHeight = value; } }
		public bool HorizontalScrollbar { get { return list.HorizontalScrollbar; } set { list.HorizontalScrollbar = value; } }
		public int LeftCoord { get; set; }
		public int TopIndex { get { return list.TopIndex; } set { list.TopIndex = value; } }
		/// <summary>
		/// BorderStyle is stored but ignored. The inner list always keeps the FixedSingle border
		/// set in the constructor, unlike the library, where this property picks the border.
		/// </summary>
		public BorderStyles BorderStyle { get; set; }
		public object ImageList { get; set; }
		/// <summary>
		/// Appearance raises nothing that this control listens to, so its colours and font never
		/// reach the list, unlike the library, where Appearance styles the items.
		/// </summary>
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public int ItemCount { get { return list.Items.Count; } }
		public string GetItemText(int index) { return index >= 0 && index < list.Items.Count ? Convert.ToString(list.Items[index]) : ""; }
		public int IndexFromPoint(Point p) { return list.IndexFromPoint(p); }
		public void SetSelected(int index, bool value) { list.SetSelected(index, value); }
		public void ClearSelected() { list.ClearSelected(); }
		public void BeginUpdate() { list.BeginUpdate(); }
		public void EndUpdate() { list.EndUpdate(); }
		protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); list.ContextMenuStrip = ContextMenuStrip; }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); list.Font = Font; }
		/// <summary>Draws one item (text, and the image for image lists).</summary>
		internal protected virtual void DrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if(e.Index < 0 || e.Index >= list.Items.Count) return;
			TextRenderer.DrawText(e.Graphics, Convert.ToString(list.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			e.DrawFocusRectangle();
		}
		internal protected virtual void OnListMouseDown(MouseEventArgs e) { }
		internal void RaiseMouse(string what, MouseEventArgs e)
		{
			MouseEventArgs me = new MouseEventArgs(e.Button, e.Clicks, e.X + list.Left, e.Y + list.Top, e.Delta);
			switch(what)
			{
				case "down": OnListMouseDown(e); OnMouseDown(me); break;
				case "up": OnMouseUp(me); break;
				case "click": OnMouseClick(me); OnClick(EventArgs.Empty); break;
				case "dbl": OnMouseDoubleClick(me); OnDoubleClick(EventArgs.Empty); break;
			}
		}
		internal void RaiseKeyDown(KeyEventArgs e) { OnKeyDown(e); }
	}
	[ToolboxItem(false)]
	internal class InnerListBox : ListBox
	{
		readonly BaseListBoxControl owner;
		public InnerListBox(BaseListBoxControl owner) { this.owner = owner; }
		protected override void OnDrawItem(DrawItemEventArgs e) { owner.DrawItem(e); }
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); owner.RaiseMouse("down", e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.RaiseMouse("up", e); }
		protected override void OnMouseClick(MouseEventArgs e) { base.OnMouseClick(e); owner.RaiseMouse("click", e); }
		protected override void OnMouseDoubleClick(MouseEventArgs e) { base.OnMouseDoubleClick(e); owner.RaiseMouse("dbl", e); }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); owner.RaiseKeyDown(e); }
	}

	/// <summary>Items of a list box control (kept in the inner ListBox).</summary>
	public class ListBoxItemCollection : IEnumerable
	{
		internal readonly ListBox.ObjectCollection items;
		internal ListBoxItemCollection(ListBox.ObjectCollection items) { this.items = items; }
		public int Count { get { return items.Count; } }
		public object this[int index] { get { return items[index]; } set { items[index] = value; } }
		public int Add(object item) { return items.Add(item); }
		public void AddRange(object[] list) { items.AddRange(list); }
		public void Insert(int index, object item) { items.Insert(index, item); }
		public void Remove(object item) { items.Remove(item); }
		public void RemoveAt(int index) { items.RemoveAt(index); }
		public bool Contains(object item) { return items.Contains(item); }
		public int IndexOf(object item) { return items.IndexOf(item); }
		public void Clear() { items.Clear(); }
		/// <summary>
		/// BeginUpdate and EndUpdate do nothing in this stub, so changes made between them are not
		/// batched.
		/// </summary>
		public void BeginUpdate() { }
		public void EndUpdate() { }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
	public class ListBoxControl : BaseListBoxControl
	{
		readonly ListBoxItemCollection items;
		public ListBoxControl() { items = new ListBoxItemCollection(list.Items); }
		public ListBoxItemCollection Items { get { return items; } }
	}

	public class ImageListBoxItemCollection : IEnumerable
	{
		readonly ListBox.ObjectCollection items;
		internal ImageListBoxItemCollection(ListBox.ObjectCollection items) { this.items = items; }
		public int Count { get { return items.Count; } }
		public ImageListBoxItem this[int index] { get { return (ImageListBoxItem)items[index]; } }
		public int Add(ImageListBoxItem item) { return items.Add(item); }
		public int Add(object value) { return Add(value as ImageListBoxItem ?? new ImageListBoxItem(value)); }
		public int Add(object value, int imageIndex) { return Add(new ImageListBoxItem(value, imageIndex)); }
		public void AddRange(ImageListBoxItem[] list) { foreach(ImageListBoxItem i in list) items.Add(i); }
		public void Remove(ImageListBoxItem item) { items.Remove(item); }
		public void RemoveAt(int index) { items.RemoveAt(index); }
		public void Clear() { items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
	/// <summary>A list box whose items carry an image index into ImageList.</summary>
	public class ImageListBoxControl : BaseListBoxControl
	{
		readonly ImageListBoxItemCollection items;
		public ImageListBoxControl() { items = new ImageListBoxItemCollection(list.Items); }
		public ImageListBoxItemCollection Items { get { return items; } }
		protected override object GetItemValue(object item) { ImageListBoxItem i = item as ImageListBoxItem; return i == null ? item : i.Value; }
		internal protected override void DrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if(e.Index < 0 || e.Index >= list.Items.Count) return;
			ImageListBoxItem it = (ImageListBoxItem)list.Items[e.Index];
			int x = e.Bounds.X + 2;
			// Only a System.Windows.Forms.ImageList is drawn. Any other object in ImageList shows
			// no images here, while the library also accepts its own image collections.
			System.Windows.Forms.ImageList il = ImageList as System.Windows.Forms.ImageList;
			if(il != null && it.ImageIndex >= 0 && it.ImageIndex < il.Images.Count)
			{
				il.Draw(e.Graphics, x, e.Bounds.Y + Math.Max(0, (e.Bounds.Height - il.ImageSize.Height) / 2), it.ImageIndex);
				x += il.ImageSize.Width + 2;
			}
			TextRenderer.DrawText(e.Graphics, it.ToString(), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			e.DrawFocusRectangle();
		}
	}

	public class CheckedListBoxItemCollection : IEnumerable
	{
		readonly CheckedListBoxControl owner;
		readonly ListBox.ObjectCollection items;
		internal CheckedListBoxItemCollection(CheckedListBoxControl owner, ListBox.ObjectCollection items) { this.owner = owner; this.items = items; }
		public int Count { get { return items.Count; } }
		public CheckedListBoxItem this[int index] { get { return (CheckedListBoxItem)items[index]; } }
		public int Add(CheckedListBoxItem item) { item.CheckStateChanged += owner.OnItemCheckStateChanged; return items.Add(item); }
		public int Add(object value) { return Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
		public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
		public int Add(object value, CheckState state) { return Add(new CheckedListBoxItem(value, state)); }
		public void AddRange(CheckedListBoxItem[] list) { foreach(CheckedListBoxItem i in list) Add(i); }
		public void Remove(CheckedListBoxItem item) { item.CheckStateChanged -= owner.OnItemCheckStateChanged; items.Remove(item); }
		public void Clear() { foreach(CheckedListBoxItem i in items) i.CheckStateChanged -= owner.OnItemCheckStateChanged; items.Clear(); }
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}
	/// <summary>A list box with a check box per item; ItemCheck is raised after an item's state changed.</summary>
	public class CheckedListBoxControl : BaseListBoxControl
	{
		readonly CheckedListBoxItemCollection items;
		public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
		public CheckedListBoxControl() { items = new CheckedListBoxItemCollection(this, list.Items); }
		public CheckedListBoxItemCollection Items { get { return items; } }
		public bool CheckOnClick { get; set; }
		public ICollection CheckedItems { get { ArrayList a = new ArrayList(); foreach(CheckedListBoxItem i in items) if(i.CheckState == CheckState.Checked) a.Add(i); return a; } }
		public ICollection CheckedIndices { get { ArrayList a = new ArrayList(); for(int k = 0; k < items.Count; k++) if(items[k].CheckState == CheckState.Checked) a.Add(k); return a; } }
		protected override object GetItemValue(object item) { CheckedListBoxItem i = item as CheckedListBoxItem; return i == null ? item : i.Value; }
		public CheckState GetItemCheckState(int index) { return items[index].CheckState; }
		public void SetItemCheckState(int index, CheckState state) { items[index].CheckState = state; }
		public bool GetItemChecked(int index) { return items[index].CheckState == CheckState.Checked; }
		public void SetItemChecked(int index, bool value) { SetItemCheckState(index, value ? CheckState.Checked : CheckState.Unchecked); }
		public void CheckAll() { foreach(CheckedListBoxItem i in items) i.CheckState = CheckState.Checked; }
		public void UnCheckAll() { foreach(CheckedListBoxItem i in items) i.CheckState = CheckState.Unchecked; }
		internal void OnItemCheckStateChanged(object sender, EventArgs e)
		{
			list.Invalidate();
			int index = list.Items.IndexOf(sender);
			if(ItemCheck != null) ItemCheck(this, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, ((CheckedListBoxItem)sender).CheckState));
		}
		void Toggle(int index)
		{
			if(index < 0 || index >= items.Count || !items[index].Enabled) return;
			CheckedListBoxItem it = items[index];
			it.CheckState = it.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
		}
		internal protected override void OnListMouseDown(MouseEventArgs e)
		{
			int i = list.IndexFromPoint(e.Location);
			if(i < 0 || e.Button != MouseButtons.Left) return;
			Rectangle r = list.GetItemRectangle(i);
			if(CheckOnClick || e.X < r.X + 18) Toggle(i);
		}
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if(e.KeyCode == Keys.Space) { Toggle(list.SelectedIndex); e.Handled = true; } }
		internal protected override void DrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if(e.Index < 0 || e.Index >= list.Items.Count) return;
			CheckedListBoxItem it = items[e.Index];
			Rectangle box = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + (e.Bounds.Height - 13) / 2, 13, 13);
			if(it.CheckState == CheckState.Indeterminate) ControlPaint.DrawMixedCheckBox(e.Graphics, box, ButtonState.Checked);
			else ControlPaint.DrawCheckBox(e.Graphics, box, it.CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal);
			TextRenderer.DrawText(e.Graphics, it.ToString(), e.Font, new Rectangle(box.Right + 3, e.Bounds.Y, e.Bounds.Right - box.Right - 3, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			e.DrawFocusRectangle();
		}
	}
	#endregion
}
