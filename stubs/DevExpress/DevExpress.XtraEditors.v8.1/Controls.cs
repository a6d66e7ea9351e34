// Replacement for DevExpress.XtraEditors.Controls / Mask types used by this project, written for this
// project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Ellipsis, Delete, OK, Plus, Minus, Redo, Undo, Down, Up, Left, Right, SpinDown, SpinUp, SpinLeft, SpinRight, Combo, Close, Glyph, DropDown, OpenCalendar, OpenText, Search, Clear }
	public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5 }
	public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
	public enum PictureStoreMode { Default, Image, ByteArray }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum PopupBorderStyles { Default, Simple, Flat, Style3D, NoBorder }
	public enum HeaderClickMode { Sorting, AutoSearch }
	public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
	public enum EditValueChangedFiringMode { Default, Buffered }
	public enum BestFitMode { None, BestFit, BestFitResizePopup }
	public enum ShowDropDown { Never, SingleClick, DoubleClick }

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; private set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public object OldValue { get; private set; }
		public object NewValue { get; set; }
	}
	public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);
	public class ItemCheckEventArgs : EventArgs
	{
		public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
		public int Index { get; private set; }
		public CheckState State { get; private set; }
	}
	public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);
	public class BaseContainerValidateEditorEventArgs : EventArgs
	{
		public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; ErrorText = ""; }
		public object Value { get; set; }
		public bool Valid { get; set; }
		public string ErrorText { get; set; }
	}
	public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
	public class ConvertEditValueEventArgs : EventArgs
	{
		public ConvertEditValueEventArgs(object value) { Value = value; }
		public object Value { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);
	public class CustomDisplayTextEventArgs : EventArgs
	{
		public CustomDisplayTextEventArgs(object value, string text) { Value = value; DisplayText = text; }
		public object Value { get; private set; }
		public string DisplayText { get; set; }
	}
	public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
	public class CloseUpEventArgs : EventArgs
	{
		public CloseUpEventArgs(bool accept) { AcceptValue = accept; }
		public object Value { get; set; }
		public bool AcceptValue { get; set; }
	}

	/// <summary>A button of a ButtonEdit. Index is its position in the owning collection.</summary>
	public class EditorButton
	{
		ButtonPredefines kind;
		string caption = "";
		int width = -1;
		bool enabled = true, visible = true, isLeft;
		Image image;
		internal EditorButtonCollection collection;
		public event EventHandler Changed;
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { this.kind = kind; }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
			: this(kind, caption, width, enabled, visible, isLeft, imageAlignment, image, null, "") { }
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip)
		{
			this.kind = kind; this.caption = caption ?? ""; this.width = width; this.enabled = enabled; this.visible = visible;
			this.isLeft = isLeft; ImageAlignment = imageAlignment; this.image = image; Shortcut = shortcut; ToolTip = toolTip;
		}
		public ButtonPredefines Kind { get { return kind; } set { if(kind == value) return; kind = value; OnChanged(); } }
		public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
		public int Width { get { return width; } set { width = value; OnChanged(); } }
		public bool Enabled { get { return enabled; } set { if(enabled == value) return; enabled = value; OnChanged(); } }
		public bool Visible { get { return visible; } set { if(visible == value) return; visible = value; OnChanged(); } }
		public bool IsLeft { get { return isLeft; } set { isLeft = value; OnChanged(); } }
		public HorzAlignment ImageAlignment { get; set; }
		public Image Image { get { return image; } set { image = value; OnChanged(); } }
		public KeyShortcut Shortcut { get; set; }
		public string ToolTip { get; set; }
		public object Tag { get; set; }
		public bool IsDefaultButton { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public int Index { get { return collection == null ? -1 : collection.IndexOf(this); } }
		public EditorButtonCollection Collection { get { return collection; } }
		protected virtual void OnChanged() { if(Changed != null) Changed(this, EventArgs.Empty); if(collection != null) collection.RaiseButtonChanged(this); }
		public virtual void Assign(EditorButton b)
		{
			kind = b.kind; caption = b.caption; width = b.width; enabled = b.enabled; visible = b.visible; isLeft = b.isLeft;
			ImageAlignment = b.ImageAlignment; image = b.image; Shortcut = b.Shortcut; ToolTip = b.ToolTip; Tag = b.Tag; IsDefaultButton = b.IsDefaultButton;
			OnChanged();
		}
	}
	public class KeyShortcut
	{
		public KeyShortcut() : this(Keys.None) { }
		public KeyShortcut(Keys key) { Key = key; }
		public Keys Key { get; private set; }
		public static KeyShortcut Empty { get { return new KeyShortcut(); } }
	}

	/// <summary>The buttons of a ButtonEdit; CollectionChanged fires on add/remove and when a button changes.</summary>
	public class EditorButtonCollection : CollectionBase
	{
		public event CollectionChangeEventHandler CollectionChanged;
		EditorButton autoDefault;
		public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
		/// <summary>Adds the button a new editor starts with; the first explicit Add replaces it.</summary>
		public void AddDefault(EditorButton button) { Add(button); autoDefault = button; }
		void DropAutoDefault()
		{
			if(autoDefault != null && Count == 1 && this[0] == autoDefault) { autoDefault.collection = null; InnerList.Clear(); }
			autoDefault = null;
		}
		public int Add(EditorButton button) { DropAutoDefault(); return List.Add(button); }
		public void AddRange(EditorButton[] buttons) { if(buttons == null) return; foreach(EditorButton b in buttons) Add(b); }
		public void Insert(int index, EditorButton button) { DropAutoDefault(); List.Insert(Math.Min(index, Count), button); }
		public void Remove(EditorButton button) { if(List.Contains(button)) List.Remove(button); }
		public bool Contains(EditorButton button) { return List.Contains(button); }
		public int IndexOf(EditorButton button) { return List.IndexOf(button); }
		public int VisibleCount { get { int n = 0; foreach(EditorButton b in this) if(b.Visible) n++; return n; } }
		public void Assign(EditorButtonCollection src)
		{
			autoDefault = null;
			InnerList.Clear();
			foreach(EditorButton b in src) { EditorButton n = new EditorButton(); n.Assign(b); n.collection = this; InnerList.Add(n); }
			Raise(CollectionChangeAction.Refresh, null);
		}
		internal void RaiseButtonChanged(EditorButton b) { if(b == autoDefault) autoDefault = null; Raise(CollectionChangeAction.Refresh, b); }
		void Raise(CollectionChangeAction a, object el) { if(CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(a, el)); }
		protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).collection = this; Raise(CollectionChangeAction.Add, value); }
		protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).collection = null; Raise(CollectionChangeAction.Remove, value); }
		protected override void OnClearComplete() { Raise(CollectionChangeAction.Refresh, null); }
	}

	/// <summary>A column of a lookup drop-down list.</summary>
	public class LookUpColumnInfo
	{
		public LookUpColumnInfo() : this("", "", 20) { }
		public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName, 20) { }
		public LookUpColumnInfo(string fieldName, string caption) : this(fieldName, caption, 20) { }
		public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption, width, FormatType.None, "", true, HorzAlignment.Default, ColumnSortOrder.None) { }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
			: this(fieldName, caption, width, formatType, formatString, visible, alignment, ColumnSortOrder.None) { }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, ColumnSortOrder sortOrder)
		{
			FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; SortOrder = sortOrder;
		}
		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; }
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; }
		public bool Visible { get; set; }
		public HorzAlignment Alignment { get; set; }
		public ColumnSortOrder SortOrder { get; set; }
		public string GetDisplayText(object value) { FormatInfo f = new FormatInfo(); f.FormatType = FormatType; f.FormatString = FormatString; return f.GetDisplayText(value); }
	}
	public class LookUpColumnInfoCollection : CollectionBase
	{
		public event CollectionChangeEventHandler CollectionChanged;
		public LookUpColumnInfo this[int index] { get { return (LookUpColumnInfo)List[index]; } }
		public LookUpColumnInfo this[string fieldName] { get { foreach(LookUpColumnInfo c in this) if(c.FieldName == fieldName) return c; return null; } }
		public int Add(LookUpColumnInfo c) { return List.Add(c); }
		public void AddRange(LookUpColumnInfo[] cols) { if(cols != null) foreach(LookUpColumnInfo c in cols) List.Add(c); }
		public void Remove(LookUpColumnInfo c) { List.Remove(c); }
		public int VisibleCount { get { int n = 0; foreach(LookUpColumnInfo c in this) if(c.Visible) n++; return n; } }
		public void Assign(LookUpColumnInfoCollection src) { InnerList.Clear(); foreach(LookUpColumnInfo c in src) InnerList.Add(c); OnChanged(); }
		void OnChanged() { if(CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
		protected override void OnInsertComplete(int index, object value) { OnChanged(); }
		protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
	}

	public class RadioGroupItem
	{
		public RadioGroupItem() { }
		public RadioGroupItem(object value, string description) { Value = value; Description = description; }
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; } = true;
		public override string ToString() { return Description; }
	}
	public class RadioGroupItemCollection : CollectionBase
	{
		public event CollectionChangeEventHandler CollectionChanged;
		public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
		public int Add(RadioGroupItem item) { return List.Add(item); }
		public void AddRange(RadioGroupItem[] items) { if(items != null) foreach(RadioGroupItem i in items) List.Add(i); }
		public void Remove(RadioGroupItem item) { List.Remove(item); }
		public int GetItemIndexByValue(object value)
		{
			for(int i = 0; i < Count; i++) { object v = this[i].Value; if(object.Equals(v, value) || (v != null && value != null && !(value is DBNull) && v.ToString() == value.ToString())) return i; }
			return -1;
		}
		public void Assign(RadioGroupItemCollection src) { InnerList.Clear(); foreach(RadioGroupItem i in src) InnerList.Add(i); OnChanged(); }
		void OnChanged() { if(CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
		protected override void OnInsertComplete(int index, object value) { OnChanged(); }
		protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
	}

	/// <summary>Items of a combo box (plain objects).</summary>
	public class ComboBoxItemCollection : CollectionBase
	{
		public event CollectionChangeEventHandler CollectionChanged;
		int lockCount;
		public object this[int index] { get { return List[index]; } set { List[index] = value; } }
		public int Add(object item) { return List.Add(item); }
		public void AddRange(object[] items) { if(items == null) return; BeginUpdate(); try { foreach(object i in items) List.Add(i); } finally { EndUpdate(); } }
		public void AddRange(ICollection items) { if(items == null) return; BeginUpdate(); try { foreach(object i in items) List.Add(i); } finally { EndUpdate(); } }
		public void Insert(int index, object item) { List.Insert(index, item); }
		public void Remove(object item) { List.Remove(item); }
		public bool Contains(object item) { return List.Contains(item); }
		public int IndexOf(object item) { return List.IndexOf(item); }
		public void BeginUpdate() { lockCount++; }
		public void EndUpdate() { if(--lockCount == 0) OnChanged(); }
		public void Assign(ComboBoxItemCollection src) { InnerList.Clear(); foreach(object i in src) InnerList.Add(i); OnChanged(); }
		void OnChanged() { if(lockCount == 0 && CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
		protected override void OnInsertComplete(int index, object value) { OnChanged(); }
		protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
		protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
		protected override void OnClearComplete() { OnChanged(); }
	}

	public class CheckedListBoxItem
	{
		public CheckedListBoxItem() { }
		public CheckedListBoxItem(object value) : this(value, CheckState.Unchecked) { }
		public CheckedListBoxItem(object value, bool isChecked) : this(value, isChecked ? CheckState.Checked : CheckState.Unchecked) { }
		public CheckedListBoxItem(object value, CheckState state) { Value = value; checkState = state; }
		public CheckedListBoxItem(object value, string description, CheckState state) : this(value, state) { Description = description; }
		CheckState checkState;
		internal event EventHandler CheckStateChanged;
		public object Value { get; set; }
		public string Description { get; set; }
		public bool Enabled { get; set; } = true;
		public CheckState CheckState { get { return checkState; } set { if(checkState == value) return; checkState = value; if(CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty); } }
		public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
	}
	public class ImageListBoxItem
	{
		public ImageListBoxItem() { }
		public ImageListBoxItem(object value) : this(value, -1) { }
		public ImageListBoxItem(object value, int imageIndex) { Value = value; ImageIndex = imageIndex; }
		public object Value { get; set; }
		public int ImageIndex { get; set; }
		public string Description { get; set; }
		public override string ToString() { return Description ?? (Value == null ? "" : Value.ToString()); }
	}
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
	public enum AutoCompleteType { Default, None, Strong, Optimistic }

	/// <summary>Input mask settings; RegEx and Numeric masks filter typed text in the editor.</summary>
	public class MaskProperties
	{
		public event EventHandler AfterChange;
		MaskType maskType;
		string editMask = "";
		public MaskType MaskType { get { return maskType; } set { if(maskType == value) return; maskType = value; OnChanged(); } }
		public string EditMask { get { return editMask; } set { value = value ?? ""; if(editMask == value) return; editMask = value; OnChanged(); } }
		public bool UseMaskAsDisplayFormat { get; set; }
		public AutoCompleteType AutoComplete { get; set; }
		public bool BeepOnError { get; set; }
		public bool IgnoreMaskBlank { get; set; } = true;
		public char PlaceHolder { get; set; } = '_';
		public bool SaveLiteral { get; set; } = true;
		public bool ShowPlaceHolders { get; set; } = true;
		public System.Globalization.CultureInfo Culture { get; set; }
		void OnChanged() { if(AfterChange != null) AfterChange(this, EventArgs.Empty); }
		public void Assign(MaskProperties m)
		{
			maskType = m.maskType; editMask = m.editMask; UseMaskAsDisplayFormat = m.UseMaskAsDisplayFormat; AutoComplete = m.AutoComplete;
			BeepOnError = m.BeepOnError; IgnoreMaskBlank = m.IgnoreMaskBlank; PlaceHolder = m.PlaceHolder; SaveLiteral = m.SaveLiteral; ShowPlaceHolders = m.ShowPlaceHolders; Culture = m.Culture;
			OnChanged();
		}

		/// <summary>Whether <paramref name="text"/> may stand in the editor while typing.</summary>
		public bool IsAcceptable(string text)
		{
			if(string.IsNullOrEmpty(text) || string.IsNullOrEmpty(editMask)) return true;
			if(maskType == MaskType.RegEx || maskType == MaskType.Regular)
			{
				try
				{
					// A partial input is acceptable when it is a prefix of some match: test the whole text, then allow prefixes.
					if(System.Text.RegularExpressions.Regex.IsMatch(text, "^(?:" + editMask + ")$")) return true;
					// A partial entry passes here only when adding one of five fixed endings gives
					// a full match, so a prefix that needs other characters to finish is refused.
					// The library's RegEx mask accepts any text that can still grow into a match.
					return IsPrefixOfMatch(text);
				}
				catch(ArgumentException) { return true; }
			}
			if(maskType == MaskType.Numeric)
			{
				// In this stub a Numeric mask only filters characters: digits, '.', ',', signs and
				// whitespace pass in any order, and EditMask is ignored. The library's Numeric
				// mask also holds the input to the numeric format the mask string names.
				foreach(char ch in text) if(!(char.IsDigit(ch) || ch == '.' || ch == ',' || ch == '-' || ch == '+' || char.IsWhiteSpace(ch))) return false;
				return true;
			}
			// DateTime, DateTimeAdvancingCaret and Simple masks accept any text in this stub,
			// while the library enforces those masks as the user types.
			return true;
		}
		bool IsPrefixOfMatch(string text)
		{
			// Approximation: try completing the prefix with a few typical characters.
			foreach(string tail in new[] { "0", "00", "a", "0.0", ".0" })
				if(System.Text.RegularExpressions.Regex.IsMatch(text + tail, "^(?:" + editMask + ")$")) return true;
			return false;
		}
	}
}
