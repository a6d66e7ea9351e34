// Replacement for DevExpress.XtraEditors.Repository types used by this project, written for this project
// on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Registrator;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>The settings of an editor; a grid column keeps one and the cell editor is created from it.</summary>
	[ToolboxItem(false), DesignTimeVisible(false)]
	public class RepositoryItem : Component, ISupportInitialize
	{
		static readonly object evEditValueChanged = new object(), evEditValueChanging = new object(), evPropertiesChanged = new object(),
			evClick = new object(), evDoubleClick = new object(), evMouseDown = new object(), evMouseUp = new object(), evMouseMove = new object(),
			evKeyDown = new object(), evKeyUp = new object(), evKeyPress = new object(), evValidating = new object(), evEnter = new object(), evLeave = new object(),
			evCustomDisplayText = new object(), evParseEditValue = new object(), evFormatEditValue = new object();
		readonly EventHandlerList events = new EventHandlerList();
		EventHandlerList assignedEvents = new EventHandlerList();
		/// <summary>This item's handlers for <paramref name="key"/> followed by those copied by Assign.</summary>
		Delegate Handler(object key) { return Delegate.Combine(events[key], assignedEvents[key]); }
		BaseEdit ownerEdit;
		bool readOnly, autoHeight = true, enabled = true;
		int initCount, updateCount;
		bool changedWhileLocked;
		readonly AppearanceObject appearance = new AppearanceObject(), appearanceDisabled = new AppearanceObject(),
			appearanceFocused = new AppearanceObject(), appearanceReadOnly = new AppearanceObject();
		readonly FormatInfo displayFormat = new FormatInfo(), editFormat = new FormatInfo();
		string nullText = "";
		BorderStyles borderStyle;

		public RepositoryItem()
		{
			appearance.Changed += OnSubChanged;
			displayFormat.Changed += OnSubChanged;
			editFormat.Changed += OnSubChanged;
			LookAndFeel = new UserLookAndFeel(this);
		}
		void OnSubChanged(object sender, EventArgs e) { OnPropertiesChanged(); }

		[DefaultValue("")] public string Name { get; set; }
		[DefaultValue(null)] public object Tag { get; set; }
		public virtual string EditorTypeName { get { return "BaseEdit"; } }
		[Browsable(false)] public BaseEdit OwnerEdit { get { return ownerEdit; } }
		/// <summary>Links the item to the editor that owns it (called by BaseEdit).</summary>
		public void SetOwnerEdit(BaseEdit edit) { ownerEdit = edit; }
		[DefaultValue(false)] public virtual bool ReadOnly { get { return readOnly; } set { if(readOnly == value) return; readOnly = value; OnPropertiesChanged(); } }
		[DefaultValue(true)] public virtual bool Enabled { get { return enabled; } set { if(enabled == value) return; enabled = value; OnPropertiesChanged(); } }
		[DefaultValue(true)] public virtual bool AutoHeight { get { return autoHeight; } set { if(autoHeight == value) return; autoHeight = value; OnPropertiesChanged(); } }
		public string AccessibleName { get; set; }
		public string AccessibleDescription { get; set; }
		public AccessibleRole AccessibleRole { get; set; }
		public bool AllowFocused { get; set; } = true;
		public AppearanceObject Appearance { get { return appearance; } }
		public AppearanceObject AppearanceDisabled { get { return appearanceDisabled; } }
		public AppearanceObject AppearanceFocused { get { return appearanceFocused; } }
		public AppearanceObject AppearanceReadOnly { get { return appearanceReadOnly; } }
		public FormatInfo DisplayFormat { get { return displayFormat; } }
		public FormatInfo EditFormat { get { return editFormat; } }
		[DefaultValue("")] public virtual string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }
		public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public ContextMenu ContextMenu { get; set; }
		public ContextMenuStrip ContextMenuStrip { get; set; }
		public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
		public int EditValueChangedDelay { get; set; }

		#region init / update locking
		public virtual void BeginInit() { initCount++; }
		public virtual void EndInit() { if(initCount > 0 && --initCount == 0) OnPropertiesChanged(); }
		[Browsable(false)] public bool IsLoading { get { return initCount > 0; } }
		public virtual void BeginUpdate() { updateCount++; }
		public virtual void EndUpdate() { if(updateCount > 0 && --updateCount == 0 && changedWhileLocked) { changedWhileLocked = false; OnPropertiesChanged(); } }
		public virtual void CancelUpdate() { if(updateCount > 0) updateCount--; }
		[Browsable(false)] public bool IsLockUpdate { get { return updateCount > 0 || initCount > 0; } }
		#endregion

		/// <summary>Raises PropertiesChanged and lets the owning editor refresh (deferred while updates are locked).</summary>
		protected internal virtual void OnPropertiesChanged()
		{
			if(updateCount > 0 || initCount > 0) { changedWhileLocked = true; return; }
			EventHandler h = (EventHandler)Handler(evPropertiesChanged);
			if(h != null) h(this, EventArgs.Empty);
			if(ownerEdit != null) ownerEdit.OnPropertiesChangedCore();
		}

		/// <summary>Copies the settings (and the event handlers) of another item.</summary>
		public virtual void Assign(RepositoryItem item)
		{
			if(item == null || item == this) return;
			BeginUpdate();
			try
			{
				Name = item.Name; Tag = item.Tag; readOnly = item.readOnly; enabled = item.enabled; autoHeight = item.autoHeight;
				AccessibleName = item.AccessibleName; AccessibleDescription = item.AccessibleDescription; AllowFocused = item.AllowFocused;
				appearance.Assign(item.appearance); appearanceDisabled.Assign(item.appearanceDisabled); appearanceFocused.Assign(item.appearanceFocused); appearanceReadOnly.Assign(item.appearanceReadOnly);
				displayFormat.Assign(item.displayFormat); editFormat.Assign(item.editFormat); nullText = item.nullText; borderStyle = item.borderStyle;
				LookAndFeel.Assign(item.LookAndFeel); ContextMenu = item.ContextMenu; ContextMenuStrip = item.ContextMenuStrip; EditValueChangedFiringMode = item.EditValueChangedFiringMode;
				// The source's handlers are kept beside this item's own ones (replaced by the next Assign).
				EventHandlerList list = new EventHandlerList();
				list.AddHandlers(item.events);
				list.AddHandlers(item.assignedEvents);
				assignedEvents = list;
				changedWhileLocked = true;
			}
			finally { EndUpdate(); }
		}

		/// <summary>Creates the registered editor control for this item, with this item's settings.</summary>
		public virtual BaseEdit CreateEditor()
		{
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			BaseEdit edit = info != null ? info.CreateEditor() : new TextEdit();
			edit.Properties.Assign(this);
			return edit;
		}

		/// <summary>Text shown for a value, using <paramref name="format"/>.</summary>
		public virtual string GetDisplayText(FormatInfo format, object editValue)
		{
			if(editValue == null || editValue is DBNull) return NullText;
			string s = (format ?? displayFormat).GetDisplayText(editValue);
			CustomDisplayTextEventHandler h = (CustomDisplayTextEventHandler)Handler(evCustomDisplayText);
			if(h != null) { CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(editValue, s); h(this, e); s = e.DisplayText; }
			return s;
		}
		public virtual string GetDisplayText(object editValue) { return GetDisplayText(DisplayFormat, editValue); }
		/// <summary>Converts typed text into an edit value (plain text for text editors).</summary>
		public virtual object ParseEditText(string text, object oldValue) { return text; }
		/// <summary>Value check applied before an edit value is accepted (clamping, types).</summary>
		public virtual object NormalizeEditValue(object value) { return value; }

		#region events
		public event EventHandler PropertiesChanged { add { events.AddHandler(evPropertiesChanged, value); } remove { events.RemoveHandler(evPropertiesChanged, value); } }
		public event EventHandler EditValueChanged { add { events.AddHandler(evEditValueChanged, value); } remove { events.RemoveHandler(evEditValueChanged, value); } }
		public event ChangingEventHandler EditValueChanging { add { events.AddHandler(evEditValueChanging, value); } remove { events.RemoveHandler(evEditValueChanging, value); } }
		public event EventHandler Click { add { events.AddHandler(evClick, value); } remove { events.RemoveHandler(evClick, value); } }
		public event EventHandler DoubleClick { add { events.AddHandler(evDoubleClick, value); } remove { events.RemoveHandler(evDoubleClick, value); } }
		public event MouseEventHandler MouseDown { add { events.AddHandler(evMouseDown, value); } remove { events.RemoveHandler(evMouseDown, value); } }
		public event MouseEventHandler MouseUp { add { events.AddHandler(evMouseUp, value); } remove { events.RemoveHandler(evMouseUp, value); } }
		public event MouseEventHandler MouseMove { add { events.AddHandler(evMouseMove, value); } remove { events.RemoveHandler(evMouseMove, value); } }
		public event KeyEventHandler KeyDown { add { events.AddHandler(evKeyDown, value); } remove { events.RemoveHandler(evKeyDown, value); } }
		public event KeyEventHandler KeyUp { add { events.AddHandler(evKeyUp, value); } remove { events.RemoveHandler(evKeyUp, value); } }
		public event KeyPressEventHandler KeyPress { add { events.AddHandler(evKeyPress, value); } remove { events.RemoveHandler(evKeyPress, value); } }
		public event CancelEventHandler Validating { add { events.AddHandler(evValidating, value); } remove { events.RemoveHandler(evValidating, value); } }
		public event EventHandler Enter { add { events.AddHandler(evEnter, value); } remove { events.RemoveHandler(evEnter, value); } }
		public event EventHandler Leave { add { events.AddHandler(evLeave, value); } remove { events.RemoveHandler(evLeave, value); } }
		public event CustomDisplayTextEventHandler CustomDisplayText { add { events.AddHandler(evCustomDisplayText, value); } remove { events.RemoveHandler(evCustomDisplayText, value); } }
		protected Delegate GetHandler(object key) { return Handler(key); }
		protected void AddHandler(object key, Delegate value) { events.AddHandler(key, value); }
		protected void RemoveHandler(object key, Delegate value) { events.RemoveHandler(key, value); }

		// Raised by the owning editor (public so that hosts such as the grid can raise them too).
		public void RaiseEditValueChanged(object sender, EventArgs e) { EventHandler h = (EventHandler)Handler(evEditValueChanged); if(h != null) h(sender, e); }
		public void RaiseEditValueChanging(object sender, ChangingEventArgs e) { ChangingEventHandler h = (ChangingEventHandler)Handler(evEditValueChanging); if(h != null) h(sender, e); }
		public void RaiseClick(object sender, EventArgs e) { EventHandler h = (EventHandler)Handler(evClick); if(h != null) h(sender, e); }
		public void RaiseDoubleClick(object sender, EventArgs e) { EventHandler h = (EventHandler)Handler(evDoubleClick); if(h != null) h(sender, e); }
		public void RaiseMouseDown(object sender, MouseEventArgs e) { MouseEventHandler h = (MouseEventHandler)Handler(evMouseDown); if(h != null) h(sender, e); }
		public void RaiseMouseUp(object sender, MouseEventArgs e) { MouseEventHandler h = (MouseEventHandler)Handler(evMouseUp); if(h != null) h(sender, e); }
		public void RaiseMouseMove(object sender, MouseEventArgs e) { MouseEventHandler h = (MouseEventHandler)Handler(evMouseMove); if(h != null) h(sender, e); }
		public void RaiseKeyDown(object sender, KeyEventArgs e) { KeyEventHandler h = (KeyEventHandler)Handler(evKeyDown); if(h != null) h(sender, e); }
		public void RaiseKeyUp(object sender, KeyEventArgs e) { KeyEventHandler h = (KeyEventHandler)Handler(evKeyUp); if(h != null) h(sender, e); }
		public void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPressEventHandler h = (KeyPressEventHandler)Handler(evKeyPress); if(h != null) h(sender, e); }
		public void RaiseValidating(object sender, CancelEventArgs e) { CancelEventHandler h = (CancelEventHandler)Handler(evValidating); if(h != null) h(sender, e); }
		public void RaiseEnter(object sender, EventArgs e) { EventHandler h = (EventHandler)Handler(evEnter); if(h != null) h(sender, e); }
		public void RaiseLeave(object sender, EventArgs e) { EventHandler h = (EventHandler)Handler(evLeave); if(h != null) h(sender, e); }
		#endregion

		protected override void Dispose(bool disposing) { if(disposing) ownerEdit = null; base.Dispose(disposing); }
		public override string ToString() { return string.IsNullOrEmpty(Name) ? GetType().Name : Name; }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		char passwordChar = '\0';
		readonly MaskProperties mask = new MaskProperties();
		CharacterCasing characterCasing;
		public RepositoryItemTextEdit() { mask.AfterChange += delegate { OnPropertiesChanged(); }; }
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DefaultValue(0)] public int MaxLength { get { return maxLength; } set { if(maxLength == value) return; maxLength = Math.Max(0, value); OnPropertiesChanged(); } }
		[DefaultValue('\0')] public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
		public MaskProperties Mask { get { return mask; } }
		public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
		public bool HideSelection { get; set; } = true;
		public bool UseSystemPasswordChar { get; set; }
		public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
		protected internal virtual bool UseMaskBox { get { return true; } }
		protected internal virtual bool NeededKeysContains(Keys key) { return false; }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemTextEdit s = item as RepositoryItemTextEdit;
				if(s == null) return;
				maxLength = s.maxLength; passwordChar = s.passwordChar; mask.Assign(s.mask); characterCasing = s.characterCasing; HideSelection = s.HideSelection;
				UseSystemPasswordChar = s.UseSystemPasswordChar; AllowNullInput = s.AllowNullInput;
			}
			finally { EndUpdate(); }
		}
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if(passwordChar != '\0' && editValue != null && !(editValue is DBNull)) return new string(passwordChar, Convert.ToString(editValue).Length);
			// In this stub only numeric masks act as the display format, while the library also
			// applies UseMaskAsDisplayFormat to other mask types, such as date-time masks.
			if(mask.UseMaskAsDisplayFormat && mask.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(mask.EditMask) && editValue is IFormattable)
				return ((IFormattable)editValue).ToString(mask.EditMask, CultureInfo.CurrentCulture);
			return base.GetDisplayText(format, editValue);
		}
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		static readonly object evButtonClick = new object(), evButtonPressed = new object();
		readonly EditorButtonCollection buttons = new EditorButtonCollection();
		TextEditStyles textEditStyle;
		public RepositoryItemButtonEdit()
		{
			buttons.CollectionChanged += delegate { OnPropertiesChanged(); };
			CreateDefaultButton();
		}
		/// <summary>Adds the one button a new item of this kind starts with (none when the designer fills Buttons itself).</summary>
		protected virtual void CreateDefaultButton() { buttons.AddDefault(new EditorButton(ButtonPredefines.Ellipsis)); }
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		public EditorButtonCollection Buttons { get { return buttons; } }
		[DefaultValue(TextEditStyles.Standard)] public TextEditStyles TextEditStyle { get { return textEditStyle; } set { if(textEditStyle == value) return; textEditStyle = value; OnPropertiesChanged(); } }
		public bool MultiLine { get; set; }
		public BorderStyles ButtonsStyle { get; set; }
		public event ButtonPressedEventHandler ButtonClick { add { AddHandler(evButtonClick, value); } remove { RemoveHandler(evButtonClick, value); } }
		public event ButtonPressedEventHandler ButtonPressed { add { AddHandler(evButtonPressed, value); } remove { RemoveHandler(evButtonPressed, value); } }
		public void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonPressedEventHandler h = (ButtonPressedEventHandler)GetHandler(evButtonClick); if(h != null) h(sender, e); }
		public void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) { ButtonPressedEventHandler h = (ButtonPressedEventHandler)GetHandler(evButtonPressed); if(h != null) h(sender, e); }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemButtonEdit s = item as RepositoryItemButtonEdit;
				if(s == null) return;
				buttons.Assign(s.buttons); textEditStyle = s.textEditStyle; MultiLine = s.MultiLine; ButtonsStyle = s.ButtonsStyle;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemPopupBase : RepositoryItemButtonEdit
	{
		static readonly object evPopup = new object(), evCloseUp = new object(), evClosed = new object(), evQueryPopUp = new object();
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		public PopupBorderStyles PopupBorderStyle { get; set; }
		public Size PopupFormSize { get; set; }
		public Size PopupFormMinSize { get; set; }
		public bool PopupSizeable { get; set; } = true;
		public bool ShowPopupShadow { get; set; } = true;
		public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
		public bool CloseOnOuterMouseClick { get; set; } = true;
		public event EventHandler Popup { add { AddHandler(evPopup, value); } remove { RemoveHandler(evPopup, value); } }
		public event CancelEventHandler QueryPopUp { add { AddHandler(evQueryPopUp, value); } remove { RemoveHandler(evQueryPopUp, value); } }
		public event CloseUpEventHandler CloseUp { add { AddHandler(evCloseUp, value); } remove { RemoveHandler(evCloseUp, value); } }
		public event EventHandler Closed { add { AddHandler(evClosed, value); } remove { RemoveHandler(evClosed, value); } }
		public void RaisePopup(object sender) { EventHandler h = (EventHandler)GetHandler(evPopup); if(h != null) h(sender, EventArgs.Empty); }
		public bool RaiseQueryPopUp(object sender) { CancelEventHandler h = (CancelEventHandler)GetHandler(evQueryPopUp); CancelEventArgs e = new CancelEventArgs(); if(h != null) h(sender, e); return !e.Cancel; }
		public void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUpEventHandler h = (CloseUpEventHandler)GetHandler(evCloseUp); if(h != null) h(sender, e); }
		public void RaiseClosed(object sender) { EventHandler h = (EventHandler)GetHandler(evClosed); if(h != null) h(sender, EventArgs.Empty); }
		protected override void CreateDefaultButton() { Buttons.AddDefault(new EditorButton(ButtonPredefines.Combo)); }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemPopupBase s = item as RepositoryItemPopupBase;
				if(s == null) return;
				PopupBorderStyle = s.PopupBorderStyle; PopupFormSize = s.PopupFormSize; PopupFormMinSize = s.PopupFormMinSize; PopupSizeable = s.PopupSizeable; ShowDropDown = s.ShowDropDown;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		decimal minValue, maxValue, increment = 1;
		bool isFloatValue = true;
		public RepositoryItemSpinEdit() { }
		protected override void CreateDefaultButton() { Buttons.AddDefault(new EditorButton(ButtonPredefines.SpinUp)); }
		public override string EditorTypeName { get { return "SpinEdit"; } }
		[DefaultValue(typeof(decimal), "0")] public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
		[DefaultValue(typeof(decimal), "0")] public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
		[DefaultValue(typeof(decimal), "1")] public decimal Increment { get { return increment; } set { increment = value; } }
		[DefaultValue(true)] public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
		public SpinStyles SpinStyle { get; set; }
		/// <summary>Limits apply when MinValue or MaxValue is set (both 0 means no limits); non-float spins hold whole numbers.</summary>
		public decimal CheckValue(decimal v)
		{
			if(!isFloatValue) v = Math.Round(v, 0, MidpointRounding.AwayFromZero);
			if(minValue != 0 || maxValue != 0)
			{
				if(maxValue >= minValue) { if(v < minValue) v = minValue; if(v > maxValue) v = maxValue; }
			}
			return v;
		}
		public override object NormalizeEditValue(object value)
		{
			if(value == null || value is DBNull) return value;
			decimal d;
			if(value is string) { if(((string)value).Trim().Length == 0) return AllowNullInput == DefaultBoolean.True ? null : (object)0m; if(!TryParse((string)value, out d)) return value; }
			else { try { d = Convert.ToDecimal(value, CultureInfo.CurrentCulture); } catch(Exception) { return value; } }
			return CheckValue(d);
		}
		internal static bool TryParse(string s, out decimal d)
		{
			return decimal.TryParse(s.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, "").Replace("%", "").Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
		}
		public override object ParseEditText(string text, object oldValue)
		{
			if(text == null || text.Trim().Length == 0) return AllowNullInput == DefaultBoolean.True ? null : (object)0m;
			decimal d;
			return TryParse(text, out d) ? (object)CheckValue(d) : oldValue;
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemSpinEdit s = item as RepositoryItemSpinEdit;
				if(s == null) return;
				minValue = s.minValue; maxValue = s.maxValue; increment = s.increment; isFloatValue = s.isFloatValue; SpinStyle = s.SpinStyle;
			}
			finally { EndUpdate(); }
		}
	}
	public enum SpinStyles { Vertical, Horizontal }

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		static readonly object evCheckedChanged = new object(), evCheckStateChanged = new object();
		object valueChecked = true, valueUnchecked = false, valueGrayed;
		public override string EditorTypeName { get { return "CheckEdit"; } }
		public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnPropertiesChanged(); } }
		public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnPropertiesChanged(); } }
		public object ValueGrayed { get { return valueGrayed; } set { valueGrayed = value; OnPropertiesChanged(); } }
		public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
		public bool AllowGrayed { get; set; }
		public string Caption { get; set; } = "Check";
		public CheckStyles CheckStyle { get; set; }
		public int RadioGroupIndex { get; set; } = -1;
		public HorzAlignment GlyphAlignment { get; set; }
		public Image PictureChecked { get; set; }
		public Image PictureUnchecked { get; set; }
		public event EventHandler CheckedChanged { add { AddHandler(evCheckedChanged, value); } remove { RemoveHandler(evCheckedChanged, value); } }
		public event EventHandler CheckStateChanged { add { AddHandler(evCheckStateChanged, value); } remove { RemoveHandler(evCheckStateChanged, value); } }
		public void RaiseCheckedChanged(object sender, EventArgs e) { EventHandler h = (EventHandler)GetHandler(evCheckedChanged); if(h != null) h(sender, e); }
		public void RaiseCheckStateChanged(object sender, EventArgs e) { EventHandler h = (EventHandler)GetHandler(evCheckStateChanged); if(h != null) h(sender, e); }

		static bool Same(object a, object b)
		{
			if(object.Equals(a, b)) return true;
			if(a == null || b == null || a is DBNull || b is DBNull) return false;
			if(a is bool || b is bool)
			{
				bool x, y;
				return ToBool(a, out x) && ToBool(b, out y) && x == y;
			}
			return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture).Trim(), Convert.ToString(b, CultureInfo.InvariantCulture).Trim(), StringComparison.OrdinalIgnoreCase);
		}
		static bool ToBool(object v, out bool b)
		{
			b = false;
			if(v is bool) { b = (bool)v; return true; }
			string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
			if(s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "Y", StringComparison.OrdinalIgnoreCase)) { b = true; return true; }
			if(s == "0" || string.Equals(s, "false", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "N", StringComparison.OrdinalIgnoreCase)) { b = false; return true; }
			return false;
		}
		/// <summary>The check state a value stands for (ValueChecked/ValueUnchecked/ValueGrayed; null follows NullStyle).</summary>
		public CheckState GetCheckState(object value)
		{
			if(Same(value, valueChecked)) return CheckState.Checked;
			if(Same(value, valueUnchecked)) return CheckState.Unchecked;
			if(valueGrayed != null && Same(value, valueGrayed)) return CheckState.Indeterminate;
			if(value == null || value is DBNull) return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : CheckState.Indeterminate;
			return AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
		}
		/// <summary>The value written for a check state.</summary>
		public object GetValueByState(CheckState state)
		{
			switch(state) { case CheckState.Checked: return valueChecked; case CheckState.Unchecked: return valueUnchecked; }
			return valueGrayed;
		}
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			CheckState s = GetCheckState(editValue);
			return s == CheckState.Checked ? "Checked" : s == CheckState.Unchecked ? "Unchecked" : "Indeterminate";
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemCheckEdit s = item as RepositoryItemCheckEdit;
				if(s == null) return;
				valueChecked = s.valueChecked; valueUnchecked = s.valueUnchecked; valueGrayed = s.valueGrayed; NullStyle = s.NullStyle; AllowGrayed = s.AllowGrayed;
				Caption = s.Caption; CheckStyle = s.CheckStyle; RadioGroupIndex = s.RadioGroupIndex; GlyphAlignment = s.GlyphAlignment;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public override string EditorTypeName { get { return "MemoEdit"; } }
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
		public bool WordWrap { get; set; } = true;
		public bool AcceptsReturn { get; set; } = true;
		public bool AcceptsTab { get; set; }
		public int LinesCount { get; set; }
		public override bool AutoHeight { get { return false; } set { } }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemMemoEdit s = item as RepositoryItemMemoEdit;
				if(s == null) return;
				ScrollBars = s.ScrollBars; WordWrap = s.WordWrap; AcceptsReturn = s.AcceptsReturn; AcceptsTab = s.AcceptsTab; LinesCount = s.LinesCount;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemBlobBaseEdit : RepositoryItemPopupBase
	{
		public bool ShowIcon { get; set; } = true;
		public Size PopupStartSize { get; set; }
		protected override void CreateDefaultButton() { Buttons.AddDefault(new EditorButton(ButtonPredefines.DropDown)); }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemBlobBaseEdit s = item as RepositoryItemBlobBaseEdit;
				if(s == null) return;
				ShowIcon = s.ShowIcon; PopupStartSize = s.PopupStartSize;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemMemoExEdit : RepositoryItemBlobBaseEdit
	{
		public override string EditorTypeName { get { return "MemoExEdit"; } }
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
		public bool WordWrap { get; set; } = true;
		public bool AcceptsReturn { get; set; } = true;
		public bool AcceptsTab { get; set; }
		/// <summary>A cell shows the text on one line (line breaks become spaces).</summary>
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			string s = base.GetDisplayText(format, editValue);
			return s == null ? s : s.Replace("\r\n", " ").Replace('\n', ' ').Replace('\r', ' ');
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemMemoExEdit s = item as RepositoryItemMemoExEdit;
				if(s == null) return;
				ScrollBars = s.ScrollBars; WordWrap = s.WordWrap; AcceptsReturn = s.AcceptsReturn; AcceptsTab = s.AcceptsTab;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemDateEdit : RepositoryItemPopupBase
	{
		readonly RepositoryItemTimeEdit vistaTimeProperties;
		public RepositoryItemDateEdit()
		{
			vistaTimeProperties = new RepositoryItemTimeEdit();
			DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d";
			EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "d";
		}
		public override string EditorTypeName { get { return "DateEdit"; } }
		public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
		/// <summary>
		/// MinValue and MaxValue are only stored and copied here, and no parsing or normalizing
		/// checks them, unlike the library's DateEdit, which keeps dates within these limits when
		/// they are set.
		/// </summary>
		public DateTime MinValue { get; set; }
		public DateTime MaxValue { get; set; }
		public DateTime NullDate { get; set; }
		public bool ShowClear { get; set; } = true;
		public bool ShowToday { get; set; } = true;
		public bool ShowWeekNumbers { get; set; }
		public DefaultBoolean VistaDisplayMode { get; set; }
		public DefaultBoolean VistaEditTime { get; set; }
		public override object ParseEditText(string text, object oldValue)
		{
			if(text == null || text.Trim().Length == 0) return null;
			DateTime d;
			string fmt = EditFormat.FormatString;
			if(!string.IsNullOrEmpty(fmt) && fmt.Length > 1 && DateTime.TryParseExact(text.Trim(), fmt, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
			return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) ? (object)d : oldValue;
		}
		public override object NormalizeEditValue(object value)
		{
			if(value is string) { DateTime d; if(DateTime.TryParse((string)value, out d)) return d; if(((string)value).Length == 0) return null; }
			if(value is DateTime && (DateTime)value == NullDate && NullDate != DateTime.MinValue) return null;
			return value;
		}
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if(editValue is DateTime && (DateTime)editValue == DateTime.MinValue) return NullText;
			return base.GetDisplayText(format, editValue);
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemDateEdit s = item as RepositoryItemDateEdit;
				if(s == null) return;
				MinValue = s.MinValue; MaxValue = s.MaxValue; NullDate = s.NullDate; ShowClear = s.ShowClear; ShowToday = s.ShowToday;
				vistaTimeProperties.Assign(s.vistaTimeProperties);
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemTimeEdit()
		{
			DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "T";
			EditFormat.FormatType = FormatType.DateTime; EditFormat.FormatString = "T";
		}
		public override string EditorTypeName { get { return "TimeEdit"; } }
		public bool ShowMeridian { get; set; }
		public override object ParseEditText(string text, object oldValue)
		{
			if(text == null || text.Trim().Length == 0) return null;
			DateTime d;
			return DateTime.TryParse(text, out d) ? (object)d : oldValue;
		}
	}

	/// <summary>Maps key values to display texts over a DataSource (DataTable, DataView, BindingSource, IList).</summary>
	public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
	{
		object dataSource;
		string valueMember = "", displayMember = "";
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		public RepositoryItemLookUpEditBase() { }
		[AttributeProvider(typeof(IListSource)), DefaultValue(null)]
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				if(dataSource == value) return;
				// a list that fills or changes later (a BindingSource given its DataSource after the editor's value) is shown again
				if(dataSource is IBindingList) ((IBindingList)dataSource).ListChanged -= OnListChanged;
				dataSource = value;
				if(dataSource is IBindingList) ((IBindingList)dataSource).ListChanged += OnListChanged;
				OnDataSourceChanged();
			}
		}
		void OnListChanged(object sender, ListChangedEventArgs e) { OnDataSourceChanged(); }
		[DefaultValue("")] public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnDataSourceChanged(); } }
		[DefaultValue("")] public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnDataSourceChanged(); } }
		public int DropDownRows { get; set; } = 7;
		public int PopupWidth { get; set; }
		public bool ImmediatePopup { get; set; }
		public TextEditStyles TextEditStyleDefault { get { return TextEditStyles.Standard; } }
		protected virtual void OnDataSourceChanged() { OnPropertiesChanged(); }

		/// <summary>The rows of the DataSource as a list.</summary>
		public IList GetList()
		{
			if(dataSource == null) return null;
			try { return ListBindingHelper.GetList(dataSource, null) as IList; }
			catch(Exception) { return null; }
		}
		public PropertyDescriptorCollection GetItemProperties()
		{
			IList list = GetList();
			if(list == null) return PropertyDescriptorCollection.Empty;
			return ListBindingHelper.GetListItemProperties(list);
		}
		public object GetRowValue(object row, string field)
		{
			if(row == null || string.IsNullOrEmpty(field)) return null;
			DataRowView drv = row as DataRowView;
			if(drv != null) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
			DataRow dr = row as DataRow;
			if(dr != null) return dr.Table.Columns.Contains(field) ? dr[field] : null;
			PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
			return pd == null ? null : pd.GetValue(row);
		}
		static bool KeyEquals(object a, object b)
		{
			if(object.Equals(a, b)) return true;
			if(a == null || b == null || a is DBNull || b is DBNull) return false;
			return string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
		}
		string KeyField { get { return valueMember.Length > 0 ? valueMember : displayMember; } }
		string TextField { get { return displayMember.Length > 0 ? displayMember : valueMember; } }
		public int GetDataSourceRowIndex(object keyValue)
		{
			IList list = GetList();
			if(list == null || keyValue == null || keyValue is DBNull) return -1;
			for(int i = 0; i < list.Count; i++) if(KeyEquals(GetRowValue(list[i], KeyField), keyValue)) return i;
			return -1;
		}
		public object GetDataSourceRowByKeyValue(object keyValue) { int i = GetDataSourceRowIndex(keyValue); return i < 0 ? null : GetList()[i]; }
		public object GetDataSourceRowByDisplayValue(object displayValue)
		{
			IList list = GetList();
			if(list == null) return null;
			for(int i = 0; i < list.Count; i++) if(KeyEquals(GetRowValue(list[i], TextField), displayValue)) return list[i];
			return null;
		}
		public object GetDataSourceValue(string fieldName, int rowIndex)
		{
			IList list = GetList();
			if(list == null || rowIndex < 0 || rowIndex >= list.Count) return null;
			return GetRowValue(list[rowIndex], fieldName);
		}
		public object GetDisplayValueByKeyValue(object keyValue) { object row = GetDataSourceRowByKeyValue(keyValue); return row == null ? null : GetRowValue(row, TextField); }
		public object GetKeyValueByDisplayValue(object displayValue) { object row = GetDataSourceRowByDisplayValue(displayValue); return row == null ? null : GetRowValue(row, KeyField); }
		public object GetKeyValue(int rowIndex) { return GetDataSourceValue(KeyField, rowIndex); }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if(editValue == null || editValue is DBNull) return NullText;
			object row = GetDataSourceRowByKeyValue(editValue);
			if(row == null) return GetList() == null ? Convert.ToString(editValue) : "";
			object text = GetRowValue(row, TextField);
			return text == null || text is DBNull ? "" : base.GetDisplayText(format, text) ;
		}
		/// <summary>Typed text picks the row whose display text equals it; unknown text keeps the old value.</summary>
		public override object ParseEditText(string text, object oldValue)
		{
			if(string.IsNullOrEmpty(text)) return null;
			object row = GetDataSourceRowByDisplayValue(text);
			return row == null ? oldValue : GetRowValue(row, KeyField);
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemLookUpEditBase s = item as RepositoryItemLookUpEditBase;
				if(s == null) return;
				dataSource = s.dataSource; valueMember = s.valueMember; displayMember = s.displayMember; DropDownRows = s.DropDownRows; PopupWidth = s.PopupWidth;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
	{
		readonly LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		public LookUpColumnInfoCollection Columns { get { return columns; } }
		public bool ShowHeader { get; set; } = true;
		public bool ShowFooter { get; set; } = true;
		public bool ShowLines { get; set; } = true;
		public int AutoSearchColumnIndex { get; set; }
		public HeaderClickMode HeaderClickMode { get; set; }
		public SearchMode SearchMode { get; set; }
		public BestFitMode BestFitMode { get; set; }
		public bool CaseSensitiveSearch { get; set; }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemLookUpEdit s = item as RepositoryItemLookUpEdit;
				if(s == null) return;
				columns.Assign(s.columns); ShowHeader = s.ShowHeader; ShowFooter = s.ShowFooter; ShowLines = s.ShowLines; AutoSearchColumnIndex = s.AutoSearchColumnIndex;
				HeaderClickMode = s.HeaderClickMode; SearchMode = s.SearchMode; BestFitMode = s.BestFitMode;
			}
			finally { EndUpdate(); }
		}
	}

	/// <summary>Base of the grid lookup item (the XtraGrid assembly adds its View).</summary>
	public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
	{
		/// <summary>
		/// The name "GridLookUpEdit" is not in this stub's registry, so CreateEditor falls back to
		/// a plain TextEdit and RepositoryItemCollection.Add by this name returns null, whereas in
		/// the library this item creates a GridLookUpEdit.
		/// </summary>
		public override string EditorTypeName { get { return "GridLookUpEdit"; } }
	}

	public class RepositoryItemComboBox : RepositoryItemPopupBase
	{
		readonly ComboBoxItemCollection items = new ComboBoxItemCollection();
		public RepositoryItemComboBox() { items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		public ComboBoxItemCollection Items { get { return items; } }
		public int DropDownRows { get; set; } = 7;
		public bool Sorted { get; set; }
		public bool CycleOnDblClick { get; set; } = true;
		public bool UseCtrlScroll { get; set; }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemComboBox s = item as RepositoryItemComboBox;
				if(s == null) return;
				items.Assign(s.items); DropDownRows = s.DropDownRows; Sorted = s.Sorted;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		static readonly object evOpenLink = new object();
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		public Color LinkColor { get; set; } = Color.Blue;
		public bool SingleClick { get; set; }
		public string Caption { get; set; } = "";
		public Image Image { get; set; }
		public event OpenLinkEventHandler OpenLink { add { AddHandler(evOpenLink, value); } remove { RemoveHandler(evOpenLink, value); } }
		public void RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLinkEventHandler h = (OpenLinkEventHandler)GetHandler(evOpenLink); if(h != null) h(sender, e); }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			if(!string.IsNullOrEmpty(Caption)) return Caption;
			return base.GetDisplayText(format, editValue);
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemHyperLinkEdit s = item as RepositoryItemHyperLinkEdit;
				if(s == null) return;
				LinkColor = s.LinkColor; SingleClick = s.SingleClick; Caption = s.Caption; Image = s.Image;
			}
			finally { EndUpdate(); }
		}
	}
	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object link) { EditValue = link; }
		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		public override string EditorTypeName { get { return "PictureEdit"; } }
		public PictureSizeMode SizeMode { get; set; }
		public PictureStoreMode PictureStoreMode { get; set; }
		public bool ShowMenu { get; set; } = true;
		public HorzAlignment PictureAlignment { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue) { return ""; }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemPictureEdit s = item as RepositoryItemPictureEdit;
				if(s == null) return;
				SizeMode = s.SizeMode; PictureStoreMode = s.PictureStoreMode; ShowMenu = s.ShowMenu;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemImageEdit : RepositoryItemBlobBaseEdit
	{
		public override string EditorTypeName { get { return "ImageEdit"; } }
		public PictureSizeMode SizeMode { get; set; }
		public PictureStoreMode PictureStoreMode { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue) { return ""; }
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemImageEdit s = item as RepositoryItemImageEdit;
				if(s == null) return;
				SizeMode = s.SizeMode; PictureStoreMode = s.PictureStoreMode;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
	{
		public override string EditorTypeName { get { return "PopupContainerEdit"; } }
		public PopupContainerControl PopupControl { get; set; }
		public bool ShowPopupCloseButton { get; set; } = true;
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemPopupContainerEdit s = item as RepositoryItemPopupContainerEdit;
				if(s == null) return;
				PopupControl = s.PopupControl; ShowPopupCloseButton = s.ShowPopupCloseButton;
			}
			finally { EndUpdate(); }
		}
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		readonly RadioGroupItemCollection items = new RadioGroupItemCollection();
		public RepositoryItemRadioGroup() { items.CollectionChanged += delegate { OnPropertiesChanged(); }; }
		public override string EditorTypeName { get { return "RadioGroup"; } }
		public RadioGroupItemCollection Items { get { return items; } }
		public int Columns { get; set; }
		public override string GetDisplayText(FormatInfo format, object editValue)
		{
			int i = items.GetItemIndexByValue(editValue);
			return i < 0 ? base.GetDisplayText(format, editValue) : items[i].Description;
		}
		public override void Assign(RepositoryItem item)
		{
			BeginUpdate();
			try
			{
				base.Assign(item);
				RepositoryItemRadioGroup s = item as RepositoryItemRadioGroup;
				if(s == null) return;
				items.Assign(s.items); Columns = s.Columns;
			}
			finally { EndUpdate(); }
		}
	}

	/// <summary>A list of repository items (GridControl.RepositoryItems, PersistentRepository.Items).</summary>
	public class RepositoryItemCollection : CollectionBase
	{
		public RepositoryItem this[int index] { get { return (RepositoryItem)List[index]; } }
		public RepositoryItem this[string name] { get { foreach(RepositoryItem i in this) if(i.Name == name) return i; return null; } }
		public int Add(RepositoryItem item) { return List.Contains(item) ? List.IndexOf(item) : List.Add(item); }
		public void AddRange(RepositoryItem[] items) { if(items != null) foreach(RepositoryItem i in items) Add(i); }
		public void Remove(RepositoryItem item) { if(List.Contains(item)) List.Remove(item); }
		public bool Contains(RepositoryItem item) { return List.Contains(item); }
		public int IndexOf(RepositoryItem item) { return List.IndexOf(item); }
		/// <summary>Creates a registered item by editor name and adds it.</summary>
		public RepositoryItem Add(string editorName)
		{
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[editorName];
			if(info == null) return null;
			RepositoryItem item = info.CreateRepositoryItem();
			Add(item);
			return item;
		}
	}

	/// <summary>A component holding repository items shared by several grids.</summary>
	public class PersistentRepository : Component
	{
		readonly RepositoryItemCollection items = new RepositoryItemCollection();
		public PersistentRepository() { }
		public PersistentRepository(IContainer container) : this() { if(container != null) container.Add(this); }
		public RepositoryItemCollection Items { get { return items; } }
	}
}
