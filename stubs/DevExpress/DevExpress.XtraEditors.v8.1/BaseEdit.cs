// Replacement for the DevExpress.XtraEditors editor base classes (BaseEdit, TextEdit, ButtonEdit),
// written for this project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors
{
	/// <summary>Common base of the controls: look and feel, tooltip, style controller.</summary>
	public class BaseControl : Control, ISupportInitialize
	{
		readonly UserLookAndFeel lookAndFeel;
		string toolTip = "";
		static readonly ToolTip sharedTip = new ToolTip();
		public BaseControl() { lookAndFeel = new UserLookAndFeel(this); }
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		[DefaultValue("")] public string ToolTip { get { return toolTip; } set { toolTip = value ?? ""; try { sharedTip.SetToolTip(this, toolTip); } catch(Exception) { } } }
		public string ToolTipTitle { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public ToolTipController ToolTipController { get; set; }
		public SuperToolTip SuperTip { get; set; }
		object styleController;
		public object StyleController { get { return styleController; } set { styleController = value; OnStyleControllerChanged(); } }
		protected virtual void OnStyleControllerChanged() { }
		public virtual void BeginInit() { }
		public virtual void EndInit() { }
	}

	/// <summary>The base of every editor: holds EditValue (raising EditValueChanging/EditValueChanged,
	/// so WinForms bindings to "EditValue" work both ways) and its Properties repository item.</summary>
	[DefaultBindingProperty("EditValue"), DefaultEvent("EditValueChanged")]
	public class BaseEdit : BaseControl
	{
		static readonly Dictionary<Assembly, bool> scannedAssemblies = new Dictionary<Assembly, bool>();
		readonly RepositoryItem properties;
		object editValue, oldEditValue;
		bool isModified;
		BaseEditViewInfo viewInfo;
		BorderStyles borderStyle;
		int layoutLock;
		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event EventHandler PropertiesChanged;

		public BaseEdit()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			properties = CreateRepositoryItem();
			properties.SetOwnerEdit(this);
			BackColor = SystemColors.Window;
			Size = DefaultSize;
			DataBindings.CollectionChanged += delegate(object s, CollectionChangeEventArgs e)
			{
				// Mono: a removed binding still pushes and pulls its value later
				Binding removed = e.Action == CollectionChangeAction.Remove ? e.Element as Binding : null;
				if(removed != null) { removed.ControlUpdateMode = ControlUpdateMode.Never; removed.DataSourceUpdateMode = DataSourceUpdateMode.Never; }
				BindingFollower.Watch(DataBindings); PendingInput.Track(DataBindings);
			};
		}
		protected override Size DefaultSize { get { return new Size(100, 20); } }
		protected override void OnBindingContextChanged(EventArgs e) { base.OnBindingContextChanged(e); BindingFollower.Watch(DataBindings); PendingInput.Track(DataBindings); }

		/// <summary>The registered name of this editor; the Properties item is created from its registration.</summary>
		[Browsable(false)] public virtual string EditorTypeName { get { return "BaseEdit"; } }

		RepositoryItem CreateRepositoryItem()
		{
			EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
			if(info == null) { RegisterUserItems(GetType().Assembly); info = EditorRegistrationInfo.Default.Editors[EditorTypeName]; }
			if(info != null && info.PropertiesType != null) return (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
			// Unregistered subclass: use the item of the nearest registered base editor.
			for(Type t = GetType().BaseType; t != null && t != typeof(BaseControl); t = t.BaseType)
			{
				info = EditorRegistrationInfo.Default.Editors[t.Name];
				if(info != null && info.EditorType == t) return (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
			}
			return new RepositoryItem();
		}
		/// <summary>Runs the [UserRepositoryItem] register methods of an assembly once.</summary>
		static void RegisterUserItems(Assembly asm)
		{
			lock(scannedAssemblies) { if(scannedAssemblies.ContainsKey(asm)) return; scannedAssemblies[asm] = true; }
			Type[] types;
			try { types = asm.GetTypes(); } catch(ReflectionTypeLoadException ex) { types = ex.Types; }
			foreach(Type t in types)
			{
				if(t == null || !typeof(RepositoryItem).IsAssignableFrom(t)) continue;
				object[] attrs = t.GetCustomAttributes(typeof(UserRepositoryItemAttribute), false);
				if(attrs.Length == 0) continue;
				MethodInfo m = t.GetMethod(((UserRepositoryItemAttribute)attrs[0]).RegisterMethodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				try { if(m != null) m.Invoke(null, null); } catch(Exception) { }
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public RepositoryItem Properties { get { return properties; } }

		#region EditValue
		[Bindable(true), RefreshProperties(RefreshProperties.All)]
		public virtual object EditValue
		{
			get { return editValue; }
			set { SetEditValueCore(value, false); }
		}
		[Browsable(false)] public object OldEditValue { get { return oldEditValue; } }
		[Browsable(false)] public virtual bool IsModified { get { return isModified; } set { isModified = value; } }
		protected static bool ValuesEqual(object a, object b)
		{
			if(a == null) return b == null;
			if(b == null) return false;
			if(a.GetType() != b.GetType()) return false;
			return a.Equals(b);
		}
		/// <summary>Sets the value; <paramref name="byUser"/> marks a change the user made.</summary>
		protected void SetEditValueCore(object value, bool byUser)
		{
			object v = Properties.NormalizeEditValue(value);
			if(ValuesEqual(editValue, v)) { if(!byUser) OnEditValueRefresh(); return; }
			ChangingEventArgs e = new ChangingEventArgs(editValue, v);
			OnEditValueChanging(e);
			if(e.Cancel) { OnEditValueRefresh(); return; }
			oldEditValue = editValue;
			editValue = e.NewValue;
			if(byUser) isModified = true;
			OnEditValueRefresh();
			OnEditValueChanged();
			if(byUser) OnUserChangedValue();
			PendingInput.Note(this, byUser);
		}
		protected virtual void OnEditValueChanging(ChangingEventArgs e)
		{
			if(EditValueChanging != null) EditValueChanging(this, e);
			Properties.RaiseEditValueChanging(this, e);
		}
		/// <summary>Raises EditValueChanged (the event WinForms bindings to EditValue listen to).</summary>
		protected virtual void OnEditValueChanged()
		{
			if(EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
			Properties.RaiseEditValueChanged(this, EventArgs.Empty);
		}
		/// <summary>Called after the value changed, to show it.</summary>
		protected virtual void OnEditValueRefresh() { Invalidate(); }
		/// <summary>After a discrete change by the user (check, pick, spin) the bound data is written at once.</summary>
		protected virtual void OnUserChangedValue() { WriteBindings(); }
		protected void WriteBindings()
		{
			foreach(Binding b in DataBindings)
			{
				if(b.DataSourceUpdateMode == DataSourceUpdateMode.Never) continue;
				try { b.WriteValue(); ShowStored(b, PendingInput.RowOf(b)); } catch(Exception) { }
			}
		}
		public virtual void Reset() { EditValue = null; isModified = false; }
		public virtual bool DoValidate() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); if(!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
		[Browsable(false)] public virtual bool IsEditorActive { get { return ContainsFocus; } }
		public string ErrorText { get; set; }
		public ErrorIconAlignment ErrorIconAlignment { get; set; }
		public virtual void SendKey(object message, KeyPressEventArgs e) { }
		public virtual void SelectAll() { }
		#endregion

		#region properties changes
		internal void OnPropertiesChangedCore() { if(layoutLock == 0) OnPropertiesChanged(); }
		/// <summary>Called when a setting of Properties changed; raises PropertiesChanged and refreshes.</summary>
		protected virtual void OnPropertiesChanged()
		{
			if(PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
			LayoutChanged();
		}
		protected virtual void LayoutChanged()
		{
			if(layoutLock > 0) return;
			if(viewInfo != null) viewInfo.CalcViewInfo(null, ClientRectangle);
			PerformLayout();
			Invalidate();
		}
		[Browsable(false)] public bool IsLayoutLocked { get { return layoutLock > 0; } }
		public override void BeginInit() { layoutLock++; Properties.BeginInit(); }
		public override void EndInit() { Properties.EndInit(); if(layoutLock > 0) layoutLock--; if(layoutLock == 0) LayoutChanged(); }
		#endregion

		[Browsable(false)]
		public BaseEditViewInfo ViewInfo
		{
			get
			{
				if(viewInfo == null)
				{
					EditorClassInfo info = EditorRegistrationInfo.Default.Editors[EditorTypeName];
					Type t = info != null && info.ViewInfoType != null ? info.ViewInfoType : typeof(BaseEditViewInfo);
					try { viewInfo = (BaseEditViewInfo)Activator.CreateInstance(t, Properties); } catch(Exception) { viewInfo = new BaseEditViewInfo(Properties); }
					viewInfo.CalcViewInfo(null, ClientRectangle);
				}
				viewInfo.EditValue = EditValue;
				viewInfo.DisplayText = Text;
				return viewInfo;
			}
		}
		public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; Invalidate(); } }
		[Browsable(false)] public virtual bool ReadOnlyCore { get { return Properties.ReadOnly || !Enabled; } }

		/// <summary>Text of the current value, as the Properties item formats it.</summary>
		public override string Text
		{
			get { return Properties.GetDisplayText(Properties.DisplayFormat, EditValue) ?? ""; }
			set { EditValue = value; }
		}
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); LayoutChanged(); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); LayoutChanged(); }
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Color back = Properties.Appearance.Options.UseBackColor && !Properties.Appearance.BackColor.IsEmpty ? Properties.Appearance.BackColor : BackColor;
			if(!Enabled) back = SystemColors.Control;
			if(back.A == 255) using(SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, ClientRectangle);
			PaintContent(e);
			if(borderStyle != BorderStyles.NoBorder && Properties.BorderStyle != BorderStyles.NoBorder)
				ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
		/// <summary>Draws what the editor shows besides its child controls.</summary>
		protected virtual void PaintContent(PaintEventArgs e) { }

		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Properties.RaiseMouseDown(this, e); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); Properties.RaiseMouseUp(this, e); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); Properties.RaiseClick(this, e); }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); Properties.RaiseDoubleClick(this, e); }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); Properties.RaiseKeyDown(this, e); }
		protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); Properties.RaiseKeyPress(this, e); }
		protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); Properties.RaiseKeyUp(this, e); }
		protected override void OnValidating(CancelEventArgs e)
		{
			// Mono's binding writes its value back as the box is validated, changed or not; .NET's only a changed one
			List<Binding> unchanged = new List<Binding>();
			foreach(Binding b in DataBindings)
				if(b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation && PendingInput.Unchanged(b)) { unchanged.Add(b); b.DataSourceUpdateMode = DataSourceUpdateMode.Never; }
			try { base.OnValidating(e); }
			finally { foreach(Binding b in unchanged) b.DataSourceUpdateMode = DataSourceUpdateMode.OnValidation; }
			Properties.RaiseValidating(this, e);
		}
		protected override void OnValidated(EventArgs e) { base.OnValidated(e); PendingInput.Done(this); }
		/// <summary>Writes what the editor holds for <paramref name="row"/> into it (the row's edit is ending).</summary>
		internal void PullPending(DataRow row)
		{
			CommitPendingText();
			foreach(Binding b in DataBindings)
				if(b.DataSourceUpdateMode != DataSourceUpdateMode.Never && PendingInput.RowOf(b) == row && PendingInput.Differs(b, row))
					try { b.WriteValue(); ShowStored(b, row); } catch(Exception) { }
		}
		/// <summary>A row that stored another value than the one written (its ColumnChanging changed it) is shown, as .NET's binding shows it.</summary>
		static void ShowStored(Binding b, DataRow row) { if(row != null && PendingInput.Differs(b, row)) b.ReadValue(); }
		/// <summary>Resolves text typed but not yet taken as the value.</summary>
		protected virtual void CommitPendingText() { }
		/// <summary>Whether text was typed that is taken as the value only when resolved (lookups, dates).</summary>
		internal virtual bool HasPendingText { get { return false; } }
		protected override void OnEnter(EventArgs e) { base.OnEnter(e); Properties.RaiseEnter(this, e); }
		protected override void OnLeave(EventArgs e) { base.OnLeave(e); Properties.RaiseLeave(this, e); }
		// Child controls (text box, buttons) pass their input on to the editor through these.
		internal void ForwardMouseDown(MouseEventArgs e) { OnMouseDown(e); }
		internal void ForwardMouseUp(MouseEventArgs e) { OnMouseUp(e); }
		internal void ForwardMouseMove(MouseEventArgs e) { OnMouseMove(e); }
		internal void ForwardMouseWheel(MouseEventArgs e) { OnMouseWheel(e); }
		internal void ForwardClick(EventArgs e) { OnClick(e); }
		internal void ForwardDoubleClick(EventArgs e) { OnDoubleClick(e); }
		internal void ForwardKeyDown(KeyEventArgs e) { OnKeyDown(e); }
		internal void ForwardKeyPress(KeyPressEventArgs e) { OnKeyPress(e); }
		internal void ForwardKeyUp(KeyEventArgs e) { OnKeyUp(e); }
		internal bool ForwardIsInputKey(Keys k) { return IsInputKey(k); }
		protected override void Dispose(bool disposing) { if(disposing) Properties.SetOwnerEdit(null); base.Dispose(disposing); }
	}

	/// <summary>
	/// Mono's CurrencyManager passes a changed row on to its bound controls only while it holds the row in its
	/// own edit, so after EndCurrentEdit a value the code writes into the current row (a booked number) never
	/// reaches the control (.NET passes it on). Each manager an editor binds through is watched once: when its
	/// current new or modified row (not in edit) changes, a bound editor that shows what its binding last gave it
	/// (no input pending) and any other bound control that still shows nothing re-read the row's value; controls
	/// holding the user's unsaved input are left alone.
	/// </summary>
	static class BindingFollower
	{
		static readonly System.Runtime.CompilerServices.ConditionalWeakTable<BindingManagerBase, object> watched = new System.Runtime.CompilerServices.ConditionalWeakTable<BindingManagerBase, object>();
		static bool Empty(object v) { return v == null || v == DBNull.Value || v as string == ""; }
		public static void Watch(ControlBindingsCollection bindings)
		{
			foreach(Binding b in bindings)
			{
				CurrencyManager cm = b.BindingManagerBase as CurrencyManager;
				object seen;
				if(cm != null) PendingInput.HoldPlain(cm);
				if(cm == null || watched.TryGetValue(cm, out seen)) continue;
				watched.Add(cm, null);
				bool busy = false;
				cm.ListChanged += delegate(object s, ListChangedEventArgs e)
				{
					if(busy || e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex != cm.Position || cm.Position < 0 || cm.Position >= cm.Count) return;
					System.Data.DataRowView view = cm.Current as System.Data.DataRowView;
					if(view == null || view.IsEdit || (view.Row.RowState != System.Data.DataRowState.Added && view.Row.RowState != System.Data.DataRowState.Modified)) return;
					busy = true;
					try
					{
						foreach(Binding x in cm.Bindings)
						{
							string field = x.BindingMemberInfo.BindingField;
							PropertyDescriptor prop = x.Control == null ? null : TypeDescriptor.GetProperties(x.Control)[x.PropertyName];
							if(prop == null || x.ControlUpdateMode == ControlUpdateMode.Never || !view.Row.Table.Columns.Contains(field)) continue;
							if(x.Control is BaseEdit ? PendingInput.Unchanged(x) : Empty(prop.GetValue(x.Control)) && !Empty(view.Row[field])) x.ReadValue();
						}
					}
					finally { busy = false; }
				};
			}
		}
	}

	/// <summary>
	/// .NET's EndCurrentEdit first writes the bindings whose control changed since they last read it; Mono's
	/// writes none, and a toolbar click validates no box, so a value typed last was not in the row when a save
	/// read it. An editor whose value (or typed text) was changed, not by its binding, and differs from its bound
	/// row puts the row into an edit. When that edit ends (EndCurrentEdit, EndEdit, a move to another row) or
	/// anything writes into the row, the row first takes the editor's value and the edit ends.
	/// </summary>
	static class PendingInput
	{
		class Pushed { public ConvertEventArgs Args; public bool Moved; }   // Moved: its editor changed since, not by a binding
		static readonly ConditionalWeakTable<DataRow, List<BaseEdit>> pending = new ConditionalWeakTable<DataRow, List<BaseEdit>>();
		static readonly ConditionalWeakTable<DataRow, object> began = new ConditionalWeakTable<DataRow, object>();
		static readonly ConditionalWeakTable<DataTable, object> hooked = new ConditionalWeakTable<DataTable, object>();
		static readonly ConditionalWeakTable<Binding, Pushed> pushed = new ConditionalWeakTable<Binding, Pushed>();
		static readonly ConditionalWeakTable<Binding, object> held = new ConditionalWeakTable<Binding, object>();
		/// <summary>Keeps what each binding last gave its control or took from it.</summary>
		public static void Track(ControlBindingsCollection bindings)
		{
			foreach(Binding b in bindings)
			{
				Pushed p;
				if(pushed.TryGetValue(b, out p)) continue;
				p = new Pushed();
				pushed.Add(b, p);
				b.Format += delegate(object s, ConvertEventArgs e)
				{
					// a row read again (a row added or changed while the manager edits) keeps the input still to be taken (not what the row gave)
					DataRow row = RowOf(b);
					List<BaseEdit> list;
					if(row != null && b.Control is BaseEdit && pending.TryGetValue(row, out list) && list.Contains((BaseEdit)b.Control) && Differs(b, row)) e.Value = ControlValue(b);
					else { p.Args = e; p.Moved = false; }
				};
				b.Parse += delegate(object s, ConvertEventArgs e) { p.Args = e; p.Moved = false; };   // what it wrote, the row holds too
			}
		}
		public static DataRow RowOf(Binding b)
		{
			CurrencyManager cm = b.DataSourceUpdateMode == DataSourceUpdateMode.Never ? null : b.BindingManagerBase as CurrencyManager;
			if(cm == null || cm.Position < 0 || cm.Position >= cm.Count) return null;
			DataRowView view = cm.Current as DataRowView;
			return view == null ? null : view.Row;
		}
		static bool Blank(object v) { return v == null || v is DBNull || v as string == ""; }
		static bool Same(object a, object b)
		{
			if(Blank(a) || Blank(b)) return Blank(a) && Blank(b);
			if(a.Equals(b)) return true;
			string x = Convert.ToString(a), y = Convert.ToString(b);
			decimal m, n; DateTime d, e;
			if(decimal.TryParse(x, NumberStyles.Any, null, out m) && decimal.TryParse(y, NumberStyles.Any, null, out n)) return m == n;
			if((a is DateTime || b is DateTime) && DateTime.TryParse(x, out d) && DateTime.TryParse(y, out e)) return d == e;
			return x == y;
		}
		static object ControlValue(Binding b)
		{
			PropertyDescriptor prop = b.Control == null ? null : TypeDescriptor.GetProperties(b.Control).Find(b.PropertyName, true);   // as the binding finds it ("keyvalue")
			return prop == null ? null : prop.GetValue(b.Control);
		}
		public static bool Differs(Binding b, DataRow row)
		{
			string field = b.BindingMemberInfo.BindingField;
			if(row.RowState == DataRowState.Deleted || !row.Table.Columns.Contains(field)) return false;
			return !Same(ControlValue(b), row[field]);
		}
		/// <summary>
		/// Mono's binding of a plain control (not an editor) writes the control's value back whenever the control is
		/// validated, as closing a form validates them all; a value equal to the row's is not written, as on .NET.
		/// </summary>
		public static void HoldPlain(CurrencyManager cm)
		{
			foreach(Binding b in cm.Bindings)
			{
				object seen;
				if(b.Control == null || b.Control is BaseEdit || held.TryGetValue(b, out seen)) continue;
				held.Add(b, null);
				CancelEventHandler write = (CancelEventHandler)Delegate.CreateDelegate(typeof(CancelEventHandler), b, "ControlValidatingHandler", false, false);
				if(write == null) continue;
				b.Control.Validating -= write;
				b.Control.Validating += delegate(object s, CancelEventArgs e) { DataRow row = RowOf(b); if(row == null || Differs(b, row)) write(s, e); };
			}
		}
		/// <summary>
		/// Whether the binding's editor shows what the binding last gave it, with no input pending. A value that the
		/// editor changed only while a binding showed the row (a lookup's name for the key pushed) is no input.
		/// </summary>
		public static bool Unchanged(Binding b)
		{
			DataRow row = RowOf(b);
			List<BaseEdit> list;
			Pushed p;
			if(row != null && pending.TryGetValue(row, out list) && list.Contains(b.Control as BaseEdit)) return false;
			return pushed.TryGetValue(b, out p) && p.Args != null && (!p.Moved || Same(ControlValue(b), p.Args.Value));
		}
		static bool DiffersFrom(BaseEdit edit, DataRow row)
		{
			foreach(Binding b in edit.DataBindings) if(RowOf(b) == row && Differs(b, row)) return true;
			return false;
		}
		/// <summary>Whether a binding is showing its row in the control (what that changes is no input).</summary>
		static bool InPush()
		{
			foreach(System.Diagnostics.StackFrame f in new System.Diagnostics.StackTrace(false).GetFrames())
			{
				MethodBase m = f.GetMethod();
				if(m != null && m.DeclaringType == typeof(Binding) && m.Name == "PushData") return true;
			}
			return false;
		}
		/// <summary>The editor's value changed: by the user (<paramref name="typed"/>), by code or by its binding.</summary>
		public static void Note(BaseEdit edit, bool typed)
		{
			foreach(Binding b in edit.DataBindings)
			{
				DataRow row = RowOf(b);
				if(row == null) continue;
				List<BaseEdit> list = pending.GetOrCreateValue(row);
				Pushed p = pushed.TryGetValue(b, out p) ? p : null;
				bool changed = typed || p == null || p.Args == null || !Same(ControlValue(b), p.Args.Value);
				bool input = changed && (typed || !InPush());
				if(input && p != null) p.Moved = true;
				if(input && (Differs(b, row) || edit.HasPendingText)) Arm(row, list, edit);
				else if(list.Contains(edit) && !DiffersFrom(edit, row) && !edit.HasPendingText) { list.Remove(edit); if(list.Count == 0) Finish(row); }
			}
		}
		static void Arm(DataRow row, List<BaseEdit> list, BaseEdit edit)
		{
			if(!list.Contains(edit)) list.Add(edit);
			object seen;
			if(!hooked.TryGetValue(row.Table, out seen))
			{
				hooked.Add(row.Table, null);
				row.Table.RowChanged += OnRowChanged;
				row.Table.ColumnChanged += OnColumnChanged;
			}
			if(row.RowState == DataRowState.Detached || row.HasVersion(DataRowVersion.Proposed) || began.TryGetValue(row, out seen)) return;
			try { row.BeginEdit(); began.Add(row, null); } catch(Exception) { }
		}
		/// <summary>The editor was left and validated: its bindings have written it.</summary>
		public static void Done(BaseEdit edit)
		{
			foreach(Binding b in edit.DataBindings)
			{
				DataRow row = RowOf(b);
				List<BaseEdit> list;
				if(row != null && pending.TryGetValue(row, out list) && list.Remove(edit) && list.Count == 0) Finish(row);
			}
		}
		/// <summary>Ends the edit begun here: kept when it holds a change, else dropped (the row stays unchanged).</summary>
		static void Finish(DataRow row)
		{
			object seen;
			if(!began.TryGetValue(row, out seen)) return;
			began.Remove(row);
			if(!row.HasVersion(DataRowVersion.Proposed)) return;
			DataRowVersion was = row.HasVersion(DataRowVersion.Current) ? DataRowVersion.Current : DataRowVersion.Default;
			foreach(DataColumn c in row.Table.Columns)
				if(!Equals(row[c, DataRowVersion.Proposed], row[c, was])) { try { row.EndEdit(); } catch(Exception) { } return; }
			row.CancelEdit();
		}
		/// <summary>Something writes into a row held in edit here: it takes the editors' values and is written at once, as without the edit.</summary>
		static void OnColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			object seen;
			if(!began.TryGetValue(e.Row, out seen)) return;
			began.Remove(e.Row);
			try { e.Row.EndEdit(); } catch(Exception) { }
		}
		static void OnRowChanged(object sender, DataRowChangeEventArgs e)
		{
			List<BaseEdit> list;
			if(!pending.TryGetValue(e.Row, out list)) return;
			pending.Remove(e.Row);
			began.Remove(e.Row);
			if(e.Action != DataRowAction.Change && e.Action != DataRowAction.Add) return;
			foreach(BaseEdit edit in list) if(!edit.IsDisposed) edit.PullPending(e.Row);
			if(e.Row.HasVersion(DataRowVersion.Proposed)) e.Row.EndEdit();
		}
	}

	/// <summary>The text box inside text editors.</summary>
	[ToolboxItem(false)]
	public class TextBoxMaskBox : TextBox
	{
		readonly TextEdit owner;
		internal int silent;
		public event EventHandler ValueChanged;
		public TextBoxMaskBox(TextEdit owner) { this.owner = owner; BorderStyle = System.Windows.Forms.BorderStyle.None; }
		public TextEdit OwnerEdit { get { return owner; } }
		public string MaskBoxText { get { return Text; } set { Text = value; } }
		public object EditValue { get; private set; }
		/// <summary>Shows <paramref name="text"/> for <paramref name="value"/>; raises ValueChanged only when <paramref name="fireEvents"/>.</summary>
		public void SetEditValue(object value, string text, bool fireEvents)
		{
			EditValue = value;
			text = text ?? "";
			if(Text == text) return;
			int sel = SelectionStart;
			if(!fireEvents) silent++;
			try { Text = text; } finally { if(!fireEvents) silent--; }
			if(Focused) SelectionStart = Math.Min(sel, Text.Length);
		}
		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if(silent == 0 && ValueChanged != null) ValueChanged(this, e);
		}
		protected override void OnKeyDown(KeyEventArgs e) { owner.ForwardKeyDown(e); if(!e.Handled) base.OnKeyDown(e); }
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			owner.ForwardKeyPress(e);
			if(!e.Handled) owner.FilterKeyPress(e);
			if(!e.Handled) base.OnKeyPress(e);
		}
		protected override void OnKeyUp(KeyEventArgs e) { owner.ForwardKeyUp(e); base.OnKeyUp(e); }
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); owner.ForwardMouseDown(Translate(e)); }
		protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); owner.ForwardMouseUp(Translate(e)); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); owner.ForwardClick(e); }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); owner.ForwardDoubleClick(e); }
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			DXMouseEventArgs dx = DXMouseEventArgs.GetMouseArgs(e);
			base.OnMouseWheel(dx);
			if(!dx.Handled) owner.ForwardMouseWheel(Translate(dx));
		}
		protected override bool IsInputKey(Keys keyData) { return base.IsInputKey(keyData) || owner.ForwardIsInputKey(keyData); }
		MouseEventArgs Translate(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + Left, e.Y + Top, e.Delta); }
	}

	/// <summary>A single-line text editor; the text box is Controls[0].</summary>
	public class TextEdit : BaseEdit
	{
		readonly TextBoxMaskBox maskBox;
		int internalTextChange;
		bool typing;
		public TextEdit()
		{
			maskBox = new TextBoxMaskBox(this);
			maskBox.ValueChanged += delegate(object s, EventArgs e) { OnMaskBox_ValueChanged(s, e); };
			maskBox.GotFocus += delegate { OnMaskBoxGotFocus(); };
			maskBox.LostFocus += delegate { OnMaskBoxLostFocus(); };
			Controls.Add(maskBox);
			// Tab navigation goes to the text box; the editor itself stays selectable (Focus/Select/ActiveControl) but is no tab stop.
			base.TabStop = false;
			UpdateMaskBoxProperties(true);
			UpdateMaskBoxText();
		}
		public override string EditorTypeName { get { return "TextEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemTextEdit Properties { get { return base.Properties as RepositoryItemTextEdit; } }
		[Browsable(false)] public virtual TextBoxMaskBox MaskBox { get { return maskBox; } }
		[DefaultValue(true)] public new bool TabStop { get { return maskBox.TabStop; } set { maskBox.TabStop = value; } }
		public override bool Focused { get { return base.Focused || (maskBox != null && maskBox.Focused); } }

		public override string Text
		{
			get { return maskBox.Text; }
			set
			{
				if(value == null) value = "";
				BeginInternalTextChange();
				try { SetEditValueCore(Properties.ParseEditText(value, EditValue), false); }
				finally { EndInternalTextChange(); }
				if(maskBox.Text != value && TextMatchesValue(value)) maskBox.SetEditValue(EditValue, value, false);
			}
		}
		/// <summary>Whether the typed text may stay as it is for the current value (plain text editors: always).</summary>
		protected virtual bool TextMatchesValue(string text) { return EditValue is string; }

		protected void BeginInternalTextChange() { internalTextChange++; }
		protected void EndInternalTextChange() { if(internalTextChange > 0) internalTextChange--; }
		protected bool IsInternalTextChange { get { return internalTextChange > 0; } }

		/// <summary>The text box changed: typed text becomes the edit value, then TextChanged is raised.</summary>
		protected virtual void OnMaskBox_ValueChanged(object sender, EventArgs e)
		{
			if(internalTextChange == 0 && !ReadOnlyCore && AcceptsTypedText)
			{
				typing = true;
				try { SetEditValueCore(Properties.ParseEditText(maskBox.Text, EditValue), true); }
				finally { typing = false; }
			}
			else if(internalTextChange == 0 && !ReadOnlyCore && !IsTextReadOnly) { textDirty = true; PendingInput.Note(this, true); }
			if(internalTextChange == 0) typedSinceFocus = true;
			OnTextChanged(EventArgs.Empty);
		}
		bool textDirty, typedSinceFocus;
		string lastRenderKey;
		string RenderKey { get { RepositoryItemTextEdit p = Properties; return p.DisplayFormat.FormatType + "|" + p.DisplayFormat.FormatString + "|" + p.EditFormat.FormatType + "|" + p.EditFormat.FormatString + "|" + p.NullText + "|" + p.PasswordChar + "|" + p.Mask.UseMaskAsDisplayFormat; } }
		/// <summary>Resolves text typed into an editor that takes it only when left (lookups, dates).</summary>
		protected void CommitTypedText()
		{
			if(!textDirty) return;
			textDirty = false;
			SetEditValueCore(Properties.ParseEditText(maskBox.Text, EditValue), true);
		}
		protected override void OnValidating(CancelEventArgs e) { CommitTypedText(); base.OnValidating(e); }
		protected override void CommitPendingText() { CommitTypedText(); }
		internal override bool HasPendingText { get { return textDirty; } }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if(!e.Handled && e.KeyCode == Keys.Enter) CommitTypedText(); }
		/// <summary>Whether typing changes the value at once (lookups resolve the text when the editor is left).</summary>
		protected virtual bool AcceptsTypedText { get { return true; } }
		protected override void OnUserChangedValue() { if(!typing) base.OnUserChangedValue(); }
		protected override void OnEditValueRefresh() { base.OnEditValueRefresh(); if(!typing) UpdateMaskBoxText(); }

		/// <summary>Shows the value in the text box: edit format while focused, display format otherwise.</summary>
		protected virtual void UpdateMaskBoxText()
		{
			if(maskBox == null) return;
			lastRenderKey = RenderKey;
			string text = maskBox.Focused && !Properties.ReadOnly ? GetEditText() : Properties.GetDisplayText(Properties.DisplayFormat, EditValue);
			BeginInternalTextChange();
			try
			{
				bool changed = maskBox.Text != (text ?? "");
				maskBox.SetEditValue(EditValue, text, false);
				if(changed) OnTextChanged(EventArgs.Empty);
			}
			finally { EndInternalTextChange(); }
		}
		protected virtual string GetEditText()
		{
			object v = EditValue;
			if(v == null || v is DBNull) return "";
			if(Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.RegEx && Properties.Mask.EditMask.Length > 0) return Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture);
			if(!Properties.EditFormat.IsEmpty) return Properties.EditFormat.GetDisplayText(v);
			return Properties.GetDisplayText(Properties.EditFormat, v);
		}
		protected virtual void OnMaskBoxGotFocus() { typedSinceFocus = false; if(!Properties.ReadOnly && !Properties.EditFormat.IsEmpty) UpdateMaskBoxText(); }
		/// <summary>Leaving the editor resolves typed text and shows the value in the display format again.</summary>
		protected virtual void OnMaskBoxLostFocus()
		{
			CommitTypedText();
			if(typedSinceFocus || !Properties.EditFormat.IsEmpty) UpdateMaskBoxText();
			typedSinceFocus = false;
		}
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if(maskBox.Visible && maskBox.CanFocus) maskBox.Focus(); }

		/// <summary>Applies the Properties settings to the text box.</summary>
		protected virtual void UpdateMaskBoxProperties(bool always)
		{
			if(maskBox == null) return;
			RepositoryItemTextEdit p = Properties;
			maskBox.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
			if(p.PasswordChar != '\0') maskBox.PasswordChar = p.PasswordChar; else maskBox.PasswordChar = '\0';
			maskBox.UseSystemPasswordChar = p.UseSystemPasswordChar;
			maskBox.CharacterCasing = p.CharacterCasing;
			maskBox.ReadOnly = p.ReadOnly || IsTextReadOnly;
			maskBox.HideSelection = p.HideSelection;
			maskBox.TextAlign = p.Appearance.TextOptions.ToHorizontalAlignment(DefaultTextAlign);
			Color back = p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty ? p.Appearance.BackColor : BackColor;
			maskBox.BackColor = Enabled ? back : SystemColors.Control;
			maskBox.ForeColor = p.Appearance.Options.UseForeColor && !p.Appearance.ForeColor.IsEmpty ? p.Appearance.ForeColor : ForeColor;
			if(p.Appearance.Options.UseFont) maskBox.Font = p.Appearance.Font;
			maskBox.AcceptsReturn = AcceptsReturn;
			maskBox.AcceptsTab = AcceptsTab;
		}
		protected virtual HorizontalAlignment DefaultTextAlign { get { return HorizontalAlignment.Left; } }
		protected virtual bool IsTextReadOnly { get { return false; } }
		protected virtual bool AcceptsReturn { get { return false; } }
		protected virtual bool AcceptsTab { get { return false; } }
		protected virtual bool IsMultiLine { get { return maskBox.Multiline; } }

		/// <summary>Filters typed characters through the input mask.</summary>
		internal void FilterKeyPress(KeyPressEventArgs e)
		{
			if(char.IsControl(e.KeyChar)) return;
			string t = maskBox.Text;
			int s = maskBox.SelectionStart, l = maskBox.SelectionLength;
			string next = t.Substring(0, s) + e.KeyChar + t.Substring(Math.Min(t.Length, s + l));
			if(!IsTypedTextAcceptable(next)) e.Handled = true;
		}
		protected virtual bool IsTypedTextAcceptable(string text) { return Properties.Mask.IsAcceptable(text); }

		protected override void OnPropertiesChanged() { if(maskBox == null) { base.OnPropertiesChanged(); return; } UpdateMaskBoxProperties(false); base.OnPropertiesChanged(); if(lastRenderKey != RenderKey && (!maskBox.Focused || Properties.ReadOnly)) UpdateMaskBoxText(); }
		protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); UpdateMaskBoxProperties(false); }
		protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); UpdateMaskBoxProperties(false); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); if(maskBox != null) maskBox.Font = Font; LayoutChanged(); }
		protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); UpdateMaskBoxProperties(false); }

		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if(maskBox != null && Properties.AutoHeight && !IsMultiLine) height = PreferredAutoHeight;
			base.SetBoundsCore(x, y, width, height, specified);
		}
		protected virtual int PreferredAutoHeight { get { return Font.Height + 7; } }
		/// <summary>The area of the text box (client area less border and buttons).</summary>
		protected virtual Rectangle CalcMaskBoxBounds()
		{
			Rectangle r = ClientRectangle; r.Inflate(-2, -2);
			if(!IsMultiLine) { int h = maskBox.PreferredHeight; r.Y += Math.Max(0, (r.Height - h) / 2); r.Height = Math.Min(h, r.Height); }
			return r;
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			if(maskBox != null) { Rectangle r = CalcMaskBoxBounds(); maskBox.Bounds = new Rectangle(r.X, r.Y, Math.Max(0, r.Width), Math.Max(0, r.Height)); }
		}

		public int SelectionStart { get { return maskBox.SelectionStart; } set { maskBox.SelectionStart = value; } }
		public int SelectionLength { get { return maskBox.SelectionLength; } set { maskBox.SelectionLength = value; } }
		public string SelectedText { get { return maskBox.SelectedText; } set { maskBox.SelectedText = value; } }
		public void Select(int start, int length) { maskBox.Select(start, length); }
		public override void SelectAll() { maskBox.SelectAll(); }
		public void DeselectAll() { maskBox.DeselectAll(); }
		public void ScrollToCaret() { maskBox.ScrollToCaret(); }
		public void Copy() { maskBox.Copy(); }
		public void Cut() { maskBox.Cut(); }
		public void Paste() { maskBox.Paste(); }
		public void Undo() { maskBox.Undo(); }
		public bool CanUndo { get { return maskBox.CanUndo; } }
	}

	/// <summary>A text editor with buttons; ButtonClick/ButtonPressed are raised when a button is clicked.</summary>
	public class ButtonEdit : TextEdit
	{
		readonly List<EditorButtonView> buttonViews = new List<EditorButtonView>();
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		public ButtonEdit()
		{
			Properties.Buttons.CollectionChanged += delegate { UpdateButtons(); };
			UpdateButtons();
		}
		public override string EditorTypeName { get { return "ButtonEdit"; } }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new RepositoryItemButtonEdit Properties { get { return base.Properties as RepositoryItemButtonEdit; } }
		protected override bool IsTextReadOnly { get { return Properties.TextEditStyle != TextEditStyles.Standard; } }
		protected override bool AcceptsTypedText { get { return Properties.TextEditStyle == TextEditStyles.Standard; } }

		void UpdateButtons()
		{
			if(Properties == null) return;
			SuspendLayout();
			foreach(EditorButtonView v in buttonViews) { Controls.Remove(v); v.Dispose(); }
			buttonViews.Clear();
			foreach(EditorButton b in Properties.Buttons)
			{
				if(!b.Visible) continue;
				EditorButtonView v = new EditorButtonView(this, b, IsSpinButton(b));
				buttonViews.Add(v);
				Controls.Add(v);
			}
			ResumeLayout(true);
			Invalidate();
		}
		/// <summary>Whether a button is drawn as an up/down pair.</summary>
		protected internal virtual bool IsSpinButton(EditorButton b) { return b.Kind == ButtonPredefines.SpinUp || b.Kind == ButtonPredefines.SpinDown; }
		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); foreach(EditorButtonView v in buttonViews) v.Invalidate(); }
		protected override Rectangle CalcMaskBoxBounds()
		{
			Rectangle r = base.CalcMaskBoxBounds();
			int left = 0, right = 0;
			foreach(EditorButtonView v in buttonViews) { if(v.Button.IsLeft) left += v.PreferredWidth; else right += v.PreferredWidth; }
			r.X += left; r.Width -= left + right;
			return r;
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			Rectangle c = ClientRectangle; c.Inflate(-1, -1);
			int l = c.Left, r = c.Right;
			foreach(EditorButtonView v in buttonViews)
			{
				int w = v.PreferredWidth;
				if(v.Button.IsLeft) { v.Bounds = new Rectangle(l, c.Top, w, c.Height); l += w; }
				else { r -= w; v.Bounds = new Rectangle(r, c.Top, w, c.Height); }
			}
		}
		/// <summary>Clicks a button as the user would (nothing happens for a disabled editor or button; a read-only editor's buttons work).</summary>
		public void PerformClick(EditorButton button)
		{
			if(button == null || !button.Enabled || !Enabled) return;
			OnClickButton(new EditorButtonObjectInfoArgs(button, button.Appearance));
		}
		internal void OnButtonPressedCore(EditorButton button)
		{
			if(!button.Enabled || !Enabled) return;
			OnPressButton(new EditorButtonObjectInfoArgs(button, button.Appearance));
		}
		protected virtual void OnPressButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			ButtonPressedEventArgs e = new ButtonPressedEventArgs(buttonInfo.Button);
			if(ButtonPressed != null) ButtonPressed(this, e);
			Properties.RaiseButtonPressed(this, e);
		}
		/// <summary>Raises ButtonClick for the clicked button.</summary>
		protected virtual void OnClickButton(EditorButtonObjectInfoArgs buttonInfo)
		{
			ButtonPressedEventArgs e = new ButtonPressedEventArgs(buttonInfo.Button);
			if(ButtonClick != null) ButtonClick(this, e);
			Properties.RaiseButtonClick(this, e);
		}
		/// <summary>The up/down part of a spin button was clicked.</summary>
		protected internal virtual void OnSpin(bool up) { }
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			foreach(EditorButton b in Properties.Buttons)
				if(b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == keyData) { PerformClick(b); return true; }
			return base.ProcessCmdKey(ref msg, keyData);
		}
	}

	/// <summary>Draws one EditorButton and reports its clicks to the editor.</summary>
	[ToolboxItem(false)]
	internal class EditorButtonView : Control
	{
		readonly ButtonEdit owner;
		readonly bool spin;
		bool pressed;
		public EditorButtonView(ButtonEdit owner, EditorButton button, bool spin)
		{
			this.owner = owner; Button = button; this.spin = spin;
			SetStyle(ControlStyles.Selectable, false);
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			TabStop = false; Cursor = Cursors.Default;
		}
		public EditorButton Button { get; private set; }
		public int PreferredWidth
		{
			get
			{
				if(Button.Width > 0) return Button.Width;
				if(Button.Kind == ButtonPredefines.Glyph && !string.IsNullOrEmpty(Button.Caption))
					return TextRenderer.MeasureText(Button.Caption, Font).Width + 8 + (Button.Image != null ? Button.Image.Width : 0);
				if(Button.Image != null) return Button.Image.Width + 6;
				return 17;
			}
		}
		bool IsEnabled { get { return Button.Enabled && owner.Enabled; } }
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if(e.Button != MouseButtons.Left || !IsEnabled) return;
			if(!owner.ContainsFocus && owner.CanFocus) owner.Focus(); // a click on its button focuses the editor
			pressed = true; Invalidate();
			owner.OnButtonPressedCore(Button);
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if(!pressed) return;
			pressed = false; Invalidate();
			if(!ClientRectangle.Contains(e.Location)) return;
			if(spin) owner.OnSpin(e.Y < Height / 2);
			else owner.PerformClick(Button);
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			Rectangle r = ClientRectangle;
			bool en = IsEnabled;
			if(spin)
			{
				Rectangle up = new Rectangle(0, 0, r.Width, r.Height / 2), down = new Rectangle(0, r.Height / 2, r.Width, r.Height - r.Height / 2);
				ControlPaint.DrawScrollButton(g, up, ScrollButton.Up, en ? ButtonState.Normal : ButtonState.Inactive);
				ControlPaint.DrawScrollButton(g, down, ScrollButton.Down, en ? ButtonState.Normal : ButtonState.Inactive);
				return;
			}
			ControlPaint.DrawButton(g, r, pressed ? ButtonState.Pushed : en ? ButtonState.Normal : ButtonState.Inactive);
			Color fore = en ? SystemColors.ControlText : SystemColors.GrayText;
			Point c = new Point(r.Width / 2, r.Height / 2);
			using(SolidBrush br = new SolidBrush(fore))
			using(Pen pen = new Pen(fore, 2))
			{
				switch(Button.Kind)
				{
					case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: case ButtonPredefines.OpenCalendar:
						g.FillPolygon(br, new[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 2) }); break;
					case ButtonPredefines.Up: case ButtonPredefines.SpinUp:
						g.FillPolygon(br, new[] { new Point(c.X - 4, c.Y + 2), new Point(c.X + 4, c.Y + 2), new Point(c.X, c.Y - 2) }); break;
					case ButtonPredefines.Left: case ButtonPredefines.SpinLeft:
						g.FillPolygon(br, new[] { new Point(c.X + 2, c.Y - 4), new Point(c.X + 2, c.Y + 4), new Point(c.X - 2, c.Y) }); break;
					case ButtonPredefines.Right: case ButtonPredefines.SpinRight:
						g.FillPolygon(br, new[] { new Point(c.X - 2, c.Y - 4), new Point(c.X - 2, c.Y + 4), new Point(c.X + 2, c.Y) }); break;
					case ButtonPredefines.Plus:
						g.DrawLine(pen, c.X - 4, c.Y, c.X + 4, c.Y); g.DrawLine(pen, c.X, c.Y - 4, c.X, c.Y + 4); break;
					case ButtonPredefines.Minus:
						g.DrawLine(pen, c.X - 4, c.Y, c.X + 4, c.Y); break;
					case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear:
						g.DrawLine(pen, c.X - 3, c.Y - 3, c.X + 3, c.Y + 3); g.DrawLine(pen, c.X + 3, c.Y - 3, c.X - 3, c.Y + 3); break;
					case ButtonPredefines.OK:
						g.DrawLines(pen, new[] { new Point(c.X - 4, c.Y), new Point(c.X - 1, c.Y + 3), new Point(c.X + 4, c.Y - 3) }); break;
					case ButtonPredefines.Glyph:
						int x = 3;
						if(Button.Image != null) { g.DrawImage(Button.Image, x, (r.Height - Button.Image.Height) / 2, Button.Image.Width, Button.Image.Height); x += Button.Image.Width + 2; }
						if(!string.IsNullOrEmpty(Button.Caption)) TextRenderer.DrawText(g, Button.Caption, Font, new Rectangle(x, 0, r.Width - x, r.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
						break;
					default:
						string t = Button.Kind == ButtonPredefines.Ellipsis ? "..." : Button.Kind == ButtonPredefines.Search ? "?" : Button.Kind == ButtonPredefines.Undo || Button.Kind == ButtonPredefines.Redo ? "<" : "";
						if(!string.IsNullOrEmpty(Button.Caption)) t = Button.Caption;
						TextRenderer.DrawText(g, t, Font, r, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
						break;
				}
			}
		}
	}
}
