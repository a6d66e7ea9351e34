// Replacement for the DevExpress.XtraEditors editors (spin, check, memo, popup, date, lookup, combo,
// picture, radio ...), written for this project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>Numeric editor: Value (decimal) within MinValue..MaxValue; the first button spins.</summary>
	[DefaultBindingProperty("Value")]
	public class SpinEdit : ButtonEdit
	{
		public event EventHandler ValueChanged;
		bool nullFromBinding;
		public SpinEdit()
		{
			EditValue = 0m;
			// A binding to Value that brings a null/DBNull clears the editor instead of keeping the old number.
			DataBindings.CollectionChanged += delegate(object s, CollectionChangeEventArgs e)
			{
				Binding b = e.Element as Binding;
				if(e.Action == CollectionChangeAction.Add && b != null && b.PropertyName == "Value")
					b.Format += delegate(object bs, ConvertEventArgs ce) { if(ce.Value == null || ce.Value is DBNull) { nullFromBinding = true; ce.Value = 0m; } };
			};
		}
		public override string EditorTypeName { get { return "SpinEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemSpinEdit Properties { get { return base.Properties as RepositoryItemSpinEdit; } }
		[Bindable(true)]
		public decimal Value
		{
			get { object v = EditValue; if(v == null || v is DBNull) return 0m; try { return Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch(Exception) { return 0m; } }
			set { if(nullFromBinding) { nullFromBinding = false; EditValue = null; return; } EditValue = Properties.CheckValue(value); }
		}
		protected override void OnEditValueChanged() { base.OnEditValueChanged(); if(ValueChanged != null) ValueChanged(this, EventArgs.Empty); }
		protected internal override bool IsSpinButton(EditorButton b) { return b.Index == 0 || base.IsSpinButton(b); }
		protected override HorizontalAlignment DefaultTextAlign { get { return HorizontalAlignment.Right; } }
		protected internal override void OnSpin(bool up)
		{
			if(Properties.ReadOnly || !Enabled) return;
			decimal inc = Properties.Increment == 0 ? 1 : Properties.Increment;
			SetEditValueCore(Properties.CheckValue(Value + (up ? inc : -inc)), true);
		}
		protected override void OnMouseWheel(MouseEventArgs e) { base.OnMouseWheel(e); if(ContainsFocus && e.Delta != 0) OnSpin(e.Delta > 0); }
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if(e.Handled) return;
			if(e.KeyCode == Keys.Up) { OnSpin(true); e.Handled = true; }
			else if(e.KeyCode == Keys.Down) { OnSpin(false); e.Handled = true; }
		}
		protected override bool IsTypedTextAcceptable(string text)
		{
			if(!string.IsNullOrEmpty(Properties.Mask.EditMask)) return base.IsTypedTextAcceptable(text);
			NumberFormatInfo nf = CultureInfo.CurrentCulture.NumberFormat;
			foreach(char ch in text)
			{
				string s = ch.ToString();
				if(char.IsDigit(ch) || s == nf.NegativeSign || s == nf.NumberGroupSeparator || char.IsWhiteSpace(ch)) continue;
				if(s == nf.NumberDecimalSeparator && Properties.IsFloatValue) continue;
				return false;
			}
			return true;
		}
		protected override bool TextMatchesValue(string text) { return false; }
	}

	/// <summary>Check box editor: EditValue maps to CheckState through ValueChecked/ValueUnchecked/ValueGrayed.</summary>
	[DefaultBindingProperty("EditValue")]
	public class CheckEdit : BaseEdit
	{
		CheckState lastState;
		public event EventHandler CheckedChanged;
		public event EventHandler CheckStateChanged;
		public CheckEdit()
		{
			SetStyle(ControlStyles.Selectable | ControlStyles.StandardClick, true);
			TabStop = true;
			BackColor = Color.Transparent;
			EditValue = Properties.ValueUnchecked;
			lastState = CheckState;
		}
		protected override Size DefaultSize { get { return new Size(75, 19); } }
		public override string EditorTypeName { get { return "CheckEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemCheckEdit Properties { get { return base.Properties as RepositoryItemCheckEdit; } }
		[Bindable(true)]
		public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
		[Bindable(true)]
		public CheckState CheckState { get { return Properties.GetCheckState(EditValue); } set { object v = Properties.GetValueByState(value); if(CheckState != value || value == CheckState.Indeterminate && !Equals(EditValue, v)) EditValue = v; } }
		public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; Invalidate(); } }
		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			CheckState s = CheckState;
			if(s == lastState) return;
			bool checkedChanged = (s == CheckState.Checked) != (lastState == CheckState.Checked);
			lastState = s;
			if(CheckStateChanged != null) CheckStateChanged(this, EventArgs.Empty);
			Properties.RaiseCheckStateChanged(this, EventArgs.Empty);
			if(checkedChanged || true) { if(CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); Properties.RaiseCheckedChanged(this, EventArgs.Empty); }
		}
		/// <summary>Moves to the next state as a click does.</summary>
		public void Toggle()
		{
			if(Properties.ReadOnly || !Enabled) return;
			CheckState s = CheckState;
			CheckState n = s == CheckState.Unchecked ? CheckState.Checked : s == CheckState.Checked && Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
			SetEditValueCore(Properties.GetValueByState(n), true);
		}
		protected override void OnClick(EventArgs e) { Focus(); Toggle(); base.OnClick(e); }
		protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if(!e.Handled && e.KeyChar == ' ') { Toggle(); e.Handled = true; } }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
		protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); CheckState s = CheckState; if(s != lastState) lastState = s; Invalidate(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			Color back = Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty ? Properties.Appearance.BackColor : BackColor;
			if(back.A == 255) using(SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
			int box = 13, y = (Height - box) / 2;
			ButtonState st = CheckState == CheckState.Checked ? ButtonState.Checked : ButtonState.Normal;
			if(Properties.ReadOnly || !Enabled) st |= ButtonState.Inactive;
			if(Properties.CheckStyle == CheckStyles.Radio) ControlPaint.DrawRadioButton(e.Graphics, 1, y, box, box, st);
			else if(CheckState == CheckState.Indeterminate) ControlPaint.DrawMixedCheckBox(e.Graphics, 1, y, box, box, ButtonState.Checked);
			else ControlPaint.DrawCheckBox(e.Graphics, 1, y, box, box, st);
			Rectangle tr = new Rectangle(box + 4, 0, Math.Max(0, Width - box - 4), Height);
			Color fore = Properties.Appearance.Options.UseForeColor && !Properties.Appearance.ForeColor.IsEmpty ? Properties.Appearance.ForeColor : Enabled ? ForeColor : SystemColors.GrayText;
			Font f = Properties.Appearance.Options.UseFont ? Properties.Appearance.Font : Font;
			TextRenderer.DrawText(e.Graphics, Properties.Caption ?? "", f, tr, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
			if(Focused) ControlPaint.DrawFocusRectangle(e.Graphics, new Rectangle(tr.X - 1, 1, Math.Min(tr.Width, TextRenderer.MeasureText(Properties.Caption ?? "", f).Width + 2), Height - 2));
		}
	}

	/// <summary>Multi-line text editor.</summary>
	public class MemoEdit : TextEdit
	{
		public MemoEdit() { Size = new Size(100, 96); }
		public override string EditorTypeName { get { return "MemoEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMemoEdit Properties { get { return base.Properties as RepositoryItemMemoEdit; } }
		protected override bool IsMultiLine { get { return true; } }
		protected override bool AcceptsReturn { get { RepositoryItemMemoEdit p = Properties; return p == null || p.AcceptsReturn; } }
		protected override bool AcceptsTab { get { RepositoryItemMemoEdit p = Properties; return p != null && p.AcceptsTab; } }
		protected override void UpdateMaskBoxProperties(bool always)
		{
			if(MaskBox == null) return;
			MaskBox.Multiline = true;
			base.UpdateMaskBoxProperties(always);
			RepositoryItemMemoEdit p = Properties;
			if(p == null) return;
			MaskBox.WordWrap = p.WordWrap;
			MaskBox.ScrollBars = p.ScrollBars;
		}
		public string[] Lines { get { return MaskBox.Lines; } set { Text = string.Join(Environment.NewLine, value ?? new string[0]); } }
	}

	/// <summary>A button editor that opens a drop-down window (its first Combo/DropDown button, Alt+Down or F4).</summary>
	public class PopupBaseEdit : ButtonEdit
	{
		PopupBaseForm popupForm;
		bool closing;
		int lastCloseTick = Environment.TickCount - 10000;
		public event EventHandler Popup;
		public event CancelEventHandler QueryPopUp;
		public event CloseUpEventHandler CloseUp;
		public event EventHandler Closed;
		public override string EditorTypeName { get { return "PopupBaseEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupBase Properties { get { return base.Properties as RepositoryItemPopupBase; } }
		[Browsable(false)] public bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }
		[Browsable(false)] public Form PopupForm { get { return popupForm; } }
		protected virtual bool IsPopupButton(EditorButton b)
		{
			return b.Index == 0 && (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.DropDown || b.Kind == ButtonPredefines.OpenCalendar || b.Kind == ButtonPredefines.Down);
		}
		protected override void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			// A click on the button that closed the drop-down (by deactivating it) must not reopen it.
			if(IsPopupButton(buttonInfo.Button)) { if(IsPopupOpen) ClosePopup(); else if(unchecked(Environment.TickCount - lastCloseTick) > 300) ShowPopup(); }
			base.OnClickButton(buttonInfo);
		}
		/// <summary>The control shown in the drop-down; null means no drop-down.</summary>
		protected virtual Control CreatePopupControl() { return null; }
		protected virtual Size PopupSize { get { Size s = Properties.PopupFormSize; return s.Width > 0 && s.Height > 0 ? s : new Size(Math.Max(Width, 150), 180); } }
		/// <summary>Called when the drop-down closes with acceptance, to take its value.</summary>
		protected virtual void AcceptPopupValue(Control popupControl) { }
		public virtual void ShowPopup()
		{
			if(IsPopupOpen || Properties.ReadOnly || !Enabled) return;
			CancelEventArgs qe = new CancelEventArgs();
			if(QueryPopUp != null) QueryPopUp(this, qe);
			if(qe.Cancel || !Properties.RaiseQueryPopUp(this)) return;
			Control content = CreatePopupControl();
			if(content == null) return;
			DestroyPopup();
			popupForm = new PopupBaseForm(this);
			content.Dock = DockStyle.Fill;
			popupForm.Controls.Add(content);
			popupForm.Size = PopupSize;
			Point p = PointToScreen(new Point(0, Height));
			Rectangle wa = Screen.FromControl(this).WorkingArea;
			if(p.Y + popupForm.Height > wa.Bottom) p.Y = Math.Max(wa.Top, PointToScreen(Point.Empty).Y - popupForm.Height);
			if(p.X + popupForm.Width > wa.Right) p.X = Math.Max(wa.Left, wa.Right - popupForm.Width);
			popupForm.Location = p;
			Form owner = FindForm();
			if(owner != null && owner != popupForm) popupForm.Show(owner); else popupForm.Show();
			content.Focus();
			OnPopupShown();
		}
		protected virtual void OnPopupShown()
		{
			if(Popup != null) Popup(this, EventArgs.Empty);
			Properties.RaisePopup(this);
		}
		/// <summary>Closes the drop-down, taking its value.</summary>
		public virtual void ClosePopup() { ClosePopupCore(true); }
		/// <summary>Closes the drop-down without taking its value.</summary>
		public virtual void CancelPopup() { ClosePopupCore(false); }
		void ClosePopupCore(bool accept)
		{
			if(!IsPopupOpen || closing) return;
			closing = true;
			try
			{
				Control content = popupForm.Controls.Count > 0 ? popupForm.Controls[0] : null;
				popupForm.Hide();
				CloseUpEventArgs e = new CloseUpEventArgs(accept);
				if(CloseUp != null) CloseUp(this, e);
				Properties.RaiseCloseUp(this, e);
				if(e.AcceptValue && content != null) AcceptPopupValue(content);
				if(Closed != null) Closed(this, EventArgs.Empty);
				Properties.RaiseClosed(this);
				if(MaskBox.CanFocus) MaskBox.Focus();
				if(e.AcceptValue) SelectAll(); // the chosen text stands selected, as in the original
			}
			finally { closing = false; lastCloseTick = Environment.TickCount; DestroyPopup(); }
		}
		void DestroyPopup() { if(popupForm != null) { PopupBaseForm f = popupForm; popupForm = null; if(!f.IsDisposed) f.BeginInvokeDispose(); } }
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if(keyData == (Keys.Alt | Keys.Down) || keyData == Keys.F4) { if(IsPopupOpen) ClosePopup(); else ShowPopup(); return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
		protected override void Dispose(bool disposing) { if(disposing && popupForm != null) { popupForm.Dispose(); popupForm = null; } base.Dispose(disposing); }
	}

	/// <summary>Editor for long text: the text shows on one line, the drop-down edits it on several.</summary>
	public class MemoExEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "MemoExEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemMemoExEdit Properties { get { return base.Properties as RepositoryItemMemoExEdit; } }
		protected override bool IsTextReadOnly { get { return true; } }
		protected override bool AcceptsTypedText { get { return false; } }
		protected override bool IsPopupButton(EditorButton b) { return b.Index == 0; }
		protected override Size PopupSize { get { Size s = Properties.PopupStartSize; return s.Width > 0 && s.Height > 0 ? s : new Size(Math.Max(Width, 250), 150); } }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); ShowPopup(); }
		protected override Control CreatePopupControl()
		{
			Panel p = new Panel();
			TextBox box = new TextBox { Multiline = true, Dock = DockStyle.Fill, ScrollBars = Properties.ScrollBars, WordWrap = Properties.WordWrap, AcceptsReturn = true, AcceptsTab = Properties.AcceptsTab, MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767 };
			object v = EditValue;
			box.Text = v == null || v is DBNull ? "" : Convert.ToString(v);
			FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 30 };
			Button cancel = new Button { Text = "Cancel", Width = 70 };
			Button ok = new Button { Text = "OK", Width = 70 };
			cancel.Click += delegate { CancelPopup(); };
			ok.Click += delegate { ClosePopup(); };
			bar.Controls.Add(cancel); bar.Controls.Add(ok);
			p.Controls.Add(box); p.Controls.Add(bar);
			p.Tag = box;
			return p;
		}
		protected override void AcceptPopupValue(Control popupControl)
		{
			TextBox box = popupControl.Tag as TextBox;
			if(box != null) SetEditValueCore(box.Text, true);
		}
	}

	/// <summary>Date editor with a calendar drop-down.</summary>
	public class DateEdit : PopupBaseEdit
	{
		public event EventHandler DateTimeChanged;
		public override string EditorTypeName { get { return "DateEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemDateEdit Properties { get { return base.Properties as RepositoryItemDateEdit; } }
		protected override bool AcceptsTypedText { get { return false; } }
		[Bindable(true)]
		public DateTime DateTime
		{
			get { object v = EditValue; if(v is DateTime) return (DateTime)v; DateTime d; return v != null && !(v is DBNull) && DateTime.TryParse(Convert.ToString(v), out d) ? d : DateTime.MinValue; }
			set { EditValue = value == DateTime.MinValue ? null : (object)value; }
		}
		protected override void OnEditValueChanged() { base.OnEditValueChanged(); if(DateTimeChanged != null) DateTimeChanged(this, EventArgs.Empty); }
		protected override bool IsPopupButton(EditorButton b) { return b.Index == 0 && b.Kind != ButtonPredefines.Ellipsis && b.Kind != ButtonPredefines.Glyph; }
		protected override Size PopupSize { get { return new Size(240, 200); } }
		protected override Control CreatePopupControl()
		{
			// The drop-down here is a plain MonthCalendar with no Today or Clear buttons, unlike
			// the DevExpress DateEdit calendar. So a date can be picked from it but not cleared.
			MonthCalendar cal = new MonthCalendar { MaxSelectionCount = 1 };
			DateTime d = DateTime;
			if(d != DateTime.MinValue) { try { cal.SetDate(d); } catch(ArgumentException) { } }
			cal.DateSelected += delegate { ClosePopup(); };
			return cal;
		}
		protected override void AcceptPopupValue(Control popupControl)
		{
			MonthCalendar cal = popupControl as MonthCalendar;
			if(cal == null) return;
			DateTime old = DateTime, d = cal.SelectionStart.Date;
			if(old != DateTime.MinValue) d = d.Add(old.TimeOfDay);
			SetEditValueCore(d, true);
		}
	}

	/// <summary>Time editor (a spin editor over DateTime values).</summary>
	public class TimeEdit : ButtonEdit
	{
		public override string EditorTypeName { get { return "TimeEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTimeEdit Properties { get { return base.Properties as RepositoryItemTimeEdit; } }
		protected override bool AcceptsTypedText { get { return false; } }
		public DateTime Time { get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; } set { EditValue = value; } }
		protected internal override bool IsSpinButton(EditorButton b) { return b.Index == 0; }
		/// <summary>
		/// Each spin here moves the time by exactly one minute, wherever the caret is. The
		/// DevExpress TimeEdit instead spins the hour, minute or second part under the caret.
		/// </summary>
		protected internal override void OnSpin(bool up) { if(!Properties.ReadOnly && Enabled) SetEditValueCore(Time.AddMinutes(up ? 1 : -1), true); }
	}

	/// <summary>Base of the lookup editors: EditValue holds the ValueMember value, the text shows its DisplayMember.</summary>
	public class LookUpEditBase : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemLookUpEditBase Properties { get { return base.Properties as RepositoryItemLookUpEditBase; } }
		protected override bool AcceptsTypedText { get { return false; } }
		/// <summary>The DataSource row for the current value (null when none).</summary>
		public object GetSelectedDataRow() { return Properties.GetDataSourceRowByKeyValue(EditValue); }
		public object GetColumnValue(string fieldName) { object row = GetSelectedDataRow(); return row == null ? null : Properties.GetRowValue(row, fieldName); }
		[Browsable(false)] public int ItemIndex { get { return Properties.GetDataSourceRowIndex(EditValue); } set { EditValue = value < 0 ? null : Properties.GetKeyValue(value); } }
		/// <summary>The columns of the drop-down list (field, caption, width, format).</summary>
		protected virtual LookUpColumnInfo[] GetPopupColumns()
		{
			ArrayList cols = new ArrayList();
			string display = Properties.DisplayMember.Length > 0 ? Properties.DisplayMember : Properties.ValueMember;
			if(display.Length > 0) cols.Add(new LookUpColumnInfo(display, display, 100));
			else foreach(PropertyDescriptor pd in Properties.GetItemProperties()) cols.Add(new LookUpColumnInfo(pd.Name, pd.Name, 80));
			return (LookUpColumnInfo[])cols.ToArray(typeof(LookUpColumnInfo));
		}
		protected virtual bool ShowPopupHeader { get { return true; } }
		protected override Size PopupSize
		{
			get
			{
				int w = Properties.PopupWidth > 0 ? Properties.PopupWidth : Width;
				IList list = Properties.GetList();
				int rows = Math.Max(1, Math.Min(list == null ? 1 : list.Count, Properties.DropDownRows));
				return new Size(Math.Max(w, 120), rows * 22 + (ShowPopupHeader ? 26 : 4));
			}
		}
		protected override Control CreatePopupControl()
		{
			IList list = Properties.GetList();
			if(list == null) return null;
			DataGridView g = new DataGridView
			{
				AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
				RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, ColumnHeadersVisible = ShowPopupHeader,
				AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle
			};
			// Unbound rows: the list's own position (a BindingSource's current row) is left alone.
			ArrayList cols = new ArrayList();
			foreach(LookUpColumnInfo c in GetPopupColumns())
			{
				if(!c.Visible) continue;
				cols.Add(c);
				g.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, FillWeight = Math.Max(1, c.Width), SortMode = DataGridViewColumnSortMode.NotSortable });
			}
			if(cols.Count == 0) return null;
			foreach(object row in list)
			{
				object[] cells = new object[cols.Count];
				for(int k = 0; k < cells.Length; k++) { LookUpColumnInfo c = (LookUpColumnInfo)cols[k]; cells[k] = c.GetDisplayText(Properties.GetRowValue(row, c.FieldName)); }
				g.Rows.Add(cells);
			}
			int index = Properties.GetDataSourceRowIndex(EditValue);
			g.ClearSelection();
			if(index >= 0 && index < g.Rows.Count) { g.Rows[index].Selected = true; try { g.CurrentCell = g.Rows[index].Cells[0]; } catch(Exception) { } }
			g.HandleCreated += delegate { if(index >= 0 && index < g.Rows.Count) { try { g.CurrentCell = g.Rows[index].Cells[0]; g.FirstDisplayedScrollingRowIndex = index; } catch(Exception) { } } };
			g.CellClick += delegate(object s, DataGridViewCellEventArgs e) { if(e.RowIndex >= 0) ClosePopup(); };
			g.KeyDown += delegate(object s, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } };
			return g;
		}
		protected override void AcceptPopupValue(Control popupControl)
		{
			DataGridView g = popupControl as DataGridView;
			if(g == null || g.CurrentRow == null || g.CurrentRow.Index < 0) return;
			SetEditValueCore(Properties.GetKeyValue(g.CurrentRow.Index), true);
		}
		// the text of the key is looked up again (the list may have changed), unless the user is typing
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if(MaskBox != null && !MaskBox.Focused) UpdateMaskBoxText(); }
	}

	/// <summary>Lookup with its list Columns.</summary>
	public class LookUpEdit : LookUpEditBase
	{
		public override string EditorTypeName { get { return "LookUpEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemLookUpEdit Properties { get { return base.Properties as RepositoryItemLookUpEdit; } }
		protected override bool ShowPopupHeader { get { return Properties.ShowHeader; } }
		protected override LookUpColumnInfo[] GetPopupColumns()
		{
			if(Properties.Columns.Count == 0) return base.GetPopupColumns();
			LookUpColumnInfo[] cols = new LookUpColumnInfo[Properties.Columns.Count];
			for(int i = 0; i < cols.Length; i++) cols[i] = Properties.Columns[i];
			return cols;
		}
	}

	/// <summary>Base of the grid lookup editor (the XtraGrid assembly adds its View).</summary>
	public class GridLookUpEditBase : LookUpEditBase
	{
		public override string EditorTypeName { get { return "GridLookUpEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemGridLookUpEditBase Properties { get { return base.Properties as RepositoryItemGridLookUpEditBase; } }
	}

	/// <summary>Editor with a list of items to pick from (or free text when TextEditStyle is Standard).</summary>
	public class ComboBoxEdit : PopupBaseEdit
	{
		int lastIndex = -1;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public override string EditorTypeName { get { return "ComboBoxEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemComboBox Properties { get { return base.Properties as RepositoryItemComboBox; } }
		int IndexOfValue(object v)
		{
			int i = Properties.Items.IndexOf(v);
			if(i >= 0 || v == null || v is DBNull) return i;
			string s = v.ToString();
			for(int k = 0; k < Properties.Items.Count; k++) { object it = Properties.Items[k]; if(it != null && it.ToString() == s) return k; }
			return -1;
		}
		[Browsable(false)]
		public int SelectedIndex
		{
			get { return IndexOfValue(EditValue); }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
		}
		[Browsable(false)] public object SelectedItem { get { int i = SelectedIndex; return i < 0 ? null : Properties.Items[i]; } set { EditValue = value; } }
		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			int i = SelectedIndex;
			if(i != lastIndex) { lastIndex = i; if(SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }
			if(SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
		}
		protected override Size PopupSize { get { int n = Math.Max(1, Math.Min(Properties.Items.Count, Properties.DropDownRows)); return new Size(Math.Max(Width, 80), n * (Font.Height + 2) + 6); } }
		protected override Control CreatePopupControl()
		{
			ListBox lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
			foreach(object o in Properties.Items) lb.Items.Add(o ?? "");
			lb.SelectedIndex = SelectedIndex;
			lb.MouseClick += delegate { if(lb.SelectedIndex >= 0) ClosePopup(); };
			lb.KeyDown += delegate(object s, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) { e.Handled = true; ClosePopup(); } };
			return lb;
		}
		protected override void AcceptPopupValue(Control popupControl)
		{
			ListBox lb = popupControl as ListBox;
			if(lb != null && lb.SelectedIndex >= 0) SetEditValueCore(Properties.Items[lb.SelectedIndex], true);
		}
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if(Properties.TextEditStyle == TextEditStyles.DisableTextEditor && e.Button == MouseButtons.Left) ShowPopup(); }
	}

	/// <summary>Shows a link text; clicking it raises OpenLink.</summary>
	public class HyperLinkEdit : ButtonEdit
	{
		public event OpenLinkEventHandler OpenLink;
		public HyperLinkEdit() { MaskBox.Cursor = Cursors.Hand; }
		public override string EditorTypeName { get { return "HyperLinkEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemHyperLinkEdit Properties { get { return base.Properties as RepositoryItemHyperLinkEdit; } }
		protected override void UpdateMaskBoxProperties(bool always)
		{
			base.UpdateMaskBoxProperties(always);
			if(Properties == null || MaskBox == null) return;
			MaskBox.ForeColor = Properties.LinkColor;
			MaskBox.Font = new Font(Font, FontStyle.Underline);
		}
		/// <summary>
		/// Here this only raises OpenLink on the editor and then on Properties, and nothing is
		/// launched. The DevExpress HyperLinkEdit opens the link with the system shell when no
		/// handler marks the event as handled.
		/// </summary>
		public void ShowBrowser() { OpenLinkEventArgs e = new OpenLinkEventArgs(EditValue); if(OpenLink != null) OpenLink(this, e); Properties.RaiseOpenLink(this, e); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); if(Properties.SingleClick || ReadOnlyCore) ShowBrowser(); }
	}

	/// <summary>Shows an image; EditValue holds an Image or its bytes (PictureStoreMode).</summary>
	public class PictureEdit : BaseEdit
	{
		Image cached;
		object cachedFor;
		public PictureEdit()
		{
			SetStyle(ControlStyles.Selectable, true);
			Size = new Size(100, 96);
		}
		public override string EditorTypeName { get { return "PictureEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPictureEdit Properties { get { return base.Properties as RepositoryItemPictureEdit; } }
		[Browsable(false)]
		public Image Image
		{
			get { return ToImage(EditValue); }
			set { EditValue = value == null ? null : Properties.PictureStoreMode == PictureStoreMode.ByteArray ? (object)ToBytes(value) : value; }
		}
		Image ToImage(object v)
		{
			if(v is Image) return (Image)v;
			if(v is byte[] && ((byte[])v).Length > 0)
			{
				if(cachedFor == v) return cached;
				try { cached = Image.FromStream(new MemoryStream((byte[])v)); } catch(Exception) { cached = null; }
				cachedFor = v;
				return cached;
			}
			return null;
		}
		static byte[] ToBytes(Image img)
		{
			using(MemoryStream ms = new MemoryStream())
			{
				try { img.Save(ms, img.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid ? System.Drawing.Imaging.ImageFormat.Png : img.RawFormat); }
				catch(Exception) { ms.SetLength(0); img.Save(ms, System.Drawing.Imaging.ImageFormat.Png); }
				return ms.ToArray();
			}
		}
		protected override void OnEditValueRefresh() { base.OnEditValueRefresh(); Invalidate(); }
		protected override void PaintContent(PaintEventArgs e)
		{
			Image img = Image;
			if(img == null) return;
			Rectangle r = ClientRectangle; r.Inflate(-1, -1);
			switch(Properties.SizeMode)
			{
				case PictureSizeMode.Stretch: e.Graphics.DrawImage(img, r); break;
				case PictureSizeMode.Clip: e.Graphics.DrawImage(img, r.X, r.Y, img.Width, img.Height); break;
				default:
					float k = Math.Min((float)r.Width / img.Width, (float)r.Height / img.Height);
					if(Properties.SizeMode == PictureSizeMode.Squeeze) k = Math.Min(1f, k);
					int w = (int)(img.Width * k), h = (int)(img.Height * k);
					e.Graphics.DrawImage(img, r.X + (r.Width - w) / 2, r.Y + (r.Height - h) / 2, w, h);
					break;
			}
		}
		public void LoadImage()
		{
			if(Properties.ReadOnly) return;
			using(OpenFileDialog d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.gif;*.png;*.ico|All files|*.*" })
				if(d.ShowDialog(this) == DialogResult.OK) { byte[] b = File.ReadAllBytes(d.FileName); SetEditValueCore(Properties.PictureStoreMode == PictureStoreMode.Image ? (object)Image.FromStream(new MemoryStream(b)) : b, true); }
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if(e.Button != MouseButtons.Right || !Properties.ShowMenu || Properties.ContextMenuStrip != null) return;
			ContextMenuStrip m = new ContextMenuStrip();
			// The built-in menu here offers only Load and Clear. The DevExpress PictureEdit menu
			// also has Cut, Copy, Paste and Save.
			m.Items.Add("Load...", null, delegate { LoadImage(); }).Enabled = !Properties.ReadOnly;
			m.Items.Add("Clear", null, delegate { if(!Properties.ReadOnly) SetEditValueCore(null, true); }).Enabled = !Properties.ReadOnly;
			m.Show(this, e.Location);
		}
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); if(e.Button == MouseButtons.Right && Properties.ContextMenuStrip != null) Properties.ContextMenuStrip.Show(this, e.Location); }
	}

	/// <summary>Image editor with a drop-down preview.</summary>
	public class ImageEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "ImageEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemImageEdit Properties { get { return base.Properties as RepositoryItemImageEdit; } }
		protected override bool IsTextReadOnly { get { return true; } }
		protected override bool IsPopupButton(EditorButton b) { return b.Index == 0; }
		protected override Control CreatePopupControl()
		{
			PictureEdit p = new PictureEdit();
			p.Properties.SizeMode = PictureSizeMode.Zoom;
			p.EditValue = EditValue;
			return p;
		}
		protected override void AcceptPopupValue(Control popupControl) { PictureEdit p = popupControl as PictureEdit; if(p != null) SetEditValueCore(p.EditValue, true); }
	}

	/// <summary>Panel shown as the drop-down of a PopupContainerEdit.</summary>
	public class PopupContainerControl : Panel
	{
		public PopupContainerControl() { Visible = false; BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
		public PopupContainerEdit OwnerEdit { get; internal set; }
	}
	public class PopupContainerEdit : PopupBaseEdit
	{
		public override string EditorTypeName { get { return "PopupContainerEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemPopupContainerEdit Properties { get { return base.Properties as RepositoryItemPopupContainerEdit; } }
		protected override Size PopupSize { get { return Properties.PopupControl != null ? Properties.PopupControl.Size : base.PopupSize; } }
		protected override Control CreatePopupControl()
		{
			PopupContainerControl c = Properties.PopupControl;
			if(c == null) return null;
			if(c.Parent != null) c.Parent.Controls.Remove(c);
			c.OwnerEdit = this; c.Visible = true;
			return c;
		}
	}

	/// <summary>A group of radio buttons; EditValue is the value of the selected item.</summary>
	public class RadioGroup : BaseEdit
	{
		int lastIndex = -1;
		bool building;
		public event EventHandler SelectedIndexChanged;
		public RadioGroup()
		{
			Properties.Items.CollectionChanged += delegate { BuildButtons(); };
			Size = new Size(100, 96);
		}
		public override string EditorTypeName { get { return "RadioGroup"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemRadioGroup Properties { get { return base.Properties as RepositoryItemRadioGroup; } }
		[Browsable(false)]
		public int SelectedIndex
		{
			get { return Properties.Items.GetItemIndexByValue(EditValue); }
			set { if(value >= 0 && value < Properties.Items.Count) EditValue = Properties.Items[value].Value; else EditValue = null; }
		}
		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			int i = SelectedIndex;
			if(i != lastIndex) { lastIndex = i; if(SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }
		}
		protected override void OnEditValueRefresh()
		{
			base.OnEditValueRefresh();
			int i = SelectedIndex;
			building = true;
			try { for(int k = 0; k < Controls.Count; k++) ((RadioButton)Controls[k]).Checked = k == i; }
			finally { building = false; }
		}
		void BuildButtons()
		{
			building = true;
			try
			{
				Controls.Clear();
				for(int k = 0; k < Properties.Items.Count; k++)
				{
					RadioGroupItem it = Properties.Items[k];
					RadioButton rb = new RadioButton { Text = it.Description, AutoCheck = false, Enabled = it.Enabled, Tag = k, BackColor = Color.Transparent };
					rb.Click += delegate(object s, EventArgs e)
					{
						if(building || Properties.ReadOnly || !Enabled) return;
						int idx = (int)((Control)s).Tag;
						SetEditValueCore(Properties.Items[idx].Value, true);
						OnClick(EventArgs.Empty);
					};
					Controls.Add(rb);
				}
			}
			finally { building = false; }
			OnEditValueRefresh();
			PerformLayout();
		}
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); if(Controls.Count != Properties.Items.Count) BuildButtons(); }
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			int n = Controls.Count;
			if(n == 0) return;
			int cols = Properties.Columns > 0 ? Properties.Columns : n * 90 <= Width ? n : 1;
			int rows = (n + cols - 1) / cols;
			int cw = Math.Max(10, (Width - 4) / cols), rh = Math.Max(Font.Height + 4, (Height - 4) / Math.Max(1, rows));
			for(int k = 0; k < n; k++) Controls[k].Bounds = new Rectangle(2 + (k % cols) * cw, 2 + (k / cols) * rh, cw, Math.Min(rh, Font.Height + 8));
		}
	}
}

namespace DevExpress.XtraEditors.Popup
{
	internal static class PopupFormExtensions
	{
		/// <summary>Disposes a form after the current message (it may be the sender of the running event).</summary>
		public static void BeginInvokeDispose(this Form f)
		{
			try { if(f.IsHandleCreated) f.BeginInvoke(new MethodInvoker(f.Dispose)); else f.Dispose(); }
			catch(Exception) { }
		}
	}
}
