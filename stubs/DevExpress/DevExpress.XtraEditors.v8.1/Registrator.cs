// Replacement for DevExpress.XtraEditors registrator, view-info, painter and helper types used by this
// project, written for this project on System.Windows.Forms (only the surface the parts call).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;

namespace DevExpress.XtraEditors.Registrator
{
	/// <summary>One registered editor: its name, control type and repository item type.</summary>
	public class EditorClassInfo
	{
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, object image)
			: this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible, image, null) { }
		public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, object image, Type accessibleType)
		{
			Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter;
			DesignTimeVisible = designTimeVisible; Image = image as Image; AccessibleType = accessibleType;
		}
		public string Name { get; private set; }
		public Type EditorType { get; private set; }
		public Type PropertiesType { get; private set; }
		public Type ViewInfoType { get; private set; }
		public BaseEditPainter Painter { get; private set; }
		public bool DesignTimeVisible { get; private set; }
		public Image Image { get; private set; }
		public Type AccessibleType { get; private set; }
		public BaseEdit CreateEditor() { return (BaseEdit)Activator.CreateInstance(EditorType); }
		public RepositoryItem CreateRepositoryItem() { return (RepositoryItem)Activator.CreateInstance(PropertiesType); }
	}

	/// <summary>Editors by name. Adding a name again replaces the earlier entry.</summary>
	public class EditorClassInfoCollection : IEnumerable
	{
		readonly Dictionary<string, EditorClassInfo> byName = new Dictionary<string, EditorClassInfo>();
		readonly List<EditorClassInfo> list = new List<EditorClassInfo>();
		public int Count { get { return list.Count; } }
		public EditorClassInfo this[string name] { get { EditorClassInfo i; lock(byName) return name != null && byName.TryGetValue(name, out i) ? i : null; } }
		public EditorClassInfo this[int index] { get { return list[index]; } }
		public void Add(EditorClassInfo info)
		{
			lock(byName)
			{
				EditorClassInfo old;
				if(byName.TryGetValue(info.Name, out old)) list.Remove(old);
				byName[info.Name] = info; list.Add(info);
			}
		}
		public bool Contains(string name) { return this[name] != null; }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
	}

	/// <summary>The editor registry: the built-in editors plus those the project registers.</summary>
	public class EditorRegistrationInfo
	{
		static EditorRegistrationInfo defaultInfo;
		static readonly object sync = new object();
		readonly EditorClassInfoCollection editors = new EditorClassInfoCollection();
		public static EditorRegistrationInfo Default
		{
			get { lock(sync) { if(defaultInfo == null) { defaultInfo = new EditorRegistrationInfo(); defaultInfo.RegisterDefaults(); } return defaultInfo; } }
		}
		public EditorClassInfoCollection Editors { get { return editors; } }
		/// <summary>
		/// Every editor registered here gets BaseEditViewInfo and no painter, unlike the library,
		/// which registers each editor with its own view-info and painter types.
		/// </summary>
		void Reg(string name, Type edit, Type item) { editors.Add(new EditorClassInfo(name, edit, item, typeof(BaseEditViewInfo), null, true, null)); }
		void RegisterDefaults()
		{
			Reg("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
			Reg("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
			Reg("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
			Reg("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
			Reg("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
			Reg("MemoExEdit", typeof(MemoExEdit), typeof(RepositoryItemMemoExEdit));
			Reg("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
			Reg("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit));
			Reg("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
			Reg("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
			Reg("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
			Reg("ImageEdit", typeof(ImageEdit), typeof(RepositoryItemImageEdit));
			Reg("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
			Reg("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
			Reg("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
			Reg("PopupBaseEdit", typeof(PopupBaseEdit), typeof(RepositoryItemPopupBase));
			Reg("BaseEdit", typeof(BaseEdit), typeof(RepositoryItem));
		}
	}

	/// <summary>Names the static method that registers a repository item.</summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class UserRepositoryItemAttribute : Attribute
	{
		public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
		public string RegisterMethodName { get; private set; }
	}
}

namespace DevExpress.XtraEditors.ViewInfo
{
	/// <summary>Layout facts about an editor (bounds, text); computed simply from the item and bounds.</summary>
	public class BaseEditViewInfo
	{
		protected Rectangle fMaskBoxRect;
		Rectangle bounds, contentRect;
		public BaseEditViewInfo(RepositoryItem item) { Item = item; }
		public RepositoryItem Item { get; private set; }
		public Rectangle Bounds { get { return bounds; } }
		public Rectangle ContentRect { get { return contentRect; } protected set { contentRect = value; } }
		public Rectangle MaskBoxRect { get { return fMaskBoxRect; } }
		public object EditValue { get; set; }
		public string DisplayText { get; set; }
		public bool IsReady { get; private set; }
		public AppearanceObject PaintAppearance { get { return Item == null ? new AppearanceObject() : Item.Appearance; } }
		public BorderPainter BorderPainter { get { return Item != null && Item.BorderStyle == BorderStyles.NoBorder ? new EmptyBorderPainter() : new BorderPainter(); } }
		/// <summary>
		/// Here the layout only stores the bounds and uses the client area inside the border as
		/// both the content and mask-box rectangles, while the library's view infos also place
		/// buttons, glyphs and text.
		/// </summary>
		public virtual void CalcViewInfo(Graphics g, Rectangle bounds)
		{
			this.bounds = bounds;
			CalcContentRect(BorderPainter.GetObjectClientRectangle(new BorderObjectInfoArgs { Bounds = bounds }));
			IsReady = true;
		}
		protected virtual void CalcContentRect(Rectangle bounds) { contentRect = bounds; fMaskBoxRect = bounds; }
		protected virtual Size CalcTextSizeCore(GraphicsCache cache, string text, int width)
		{
			return Size.Ceiling(cache.CalcTextSize(text, PaintAppearance.Font, null, width));
		}
	}
	public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
	public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
	public class PopupBaseEditViewInfo : ButtonEditViewInfo { public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { } }
	public class MemoEditViewInfo : TextEditViewInfo { public MemoEditViewInfo(RepositoryItem item) : base(item) { } }
	public class CheckEditViewInfo : BaseEditViewInfo { public CheckEditViewInfo(RepositoryItem item) : base(item) { } }
	public class BaseSpinEditViewInfo : ButtonEditViewInfo { public BaseSpinEditViewInfo(RepositoryItem item) : base(item) { } }
	public interface IHeightAdaptable { int CalcHeight(GraphicsCache cache, int width); }
}

namespace DevExpress.XtraEditors.Drawing
{
	/// <summary>
	/// These painters have empty bodies and add no drawing of their own, unlike the library's
	/// editor painters, which draw the editor.
	/// </summary>
	public class BaseEditPainter : ObjectPainter { }
	public class TextEditPainter : BaseEditPainter { }
	public class ButtonEditPainter : TextEditPainter { }
	public class MemoEditPainter : TextEditPainter { }
	public class CheckEditPainter : BaseEditPainter { }
	public class EditorButtonObjectInfoArgs : ObjectInfoArgs
	{
		public EditorButtonObjectInfoArgs(EditorButton button, AppearanceObject appearance) { Button = button; Appearance = appearance; }
		public EditorButtonObjectInfoArgs(GraphicsCache cache, EditorButton button, AppearanceObject appearance) : base(cache) { Button = button; Appearance = appearance; }
		public EditorButton Button { get; private set; }
		public AppearanceObject Appearance { get; private set; }
	}
}

namespace DevExpress.XtraEditors.ScrollHelpers
{
	/// <summary>Keeps the scroll bars of a multi-line mask box in step with its text.</summary>
	public class ScrollBarEditorsAPIHelper
	{
		TextBoxMaskBox box;
		DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel();
		public void Init(TextBoxMaskBox maskBox, BaseEdit owner) { box = maskBox; Owner = owner; }
		public BaseEdit Owner { get; private set; }
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return lookAndFeel; } set { lookAndFeel = value ?? new DevExpress.LookAndFeel.UserLookAndFeel(); } }
		public void UpdateScrollBars() { if(box != null && box.IsHandleCreated) box.Invalidate(); }
	}
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ErrorType { None, Default, Information, Warning, Critical }
	/// <summary>Shows an error icon next to editors through a WinForms ErrorProvider.</summary>
	public class DXErrorProvider : Component
	{
		readonly ErrorProvider provider = new ErrorProvider();
		public DXErrorProvider() { }
		public DXErrorProvider(IContainer container) { if(container != null) container.Add(this); }
		public ContainerControl ContainerControl { get { return provider.ContainerControl; } set { provider.ContainerControl = value; } }
		public void SetError(Control control, string text) { provider.SetError(control, text ?? ""); }
		/// <summary>
		/// The error type is ignored here and the standard ErrorProvider icon is always shown,
		/// whereas the DevExpress provider picks the icon by ErrorType.
		/// </summary>
		public void SetError(Control control, string text, ErrorType type) { SetError(control, text); }
		public string GetError(Control control) { return provider.GetError(control); }
		public void ClearErrors() { provider.Clear(); }
		/// <summary>
		/// This stub always returns false, even after SetError, whereas the DevExpress provider
		/// reports true while any control has an error.
		/// </summary>
		public bool HasErrors { get { return false; } }
	}
}

namespace DevExpress.XtraEditors.Popup
{
	/// <summary>The drop-down window of a popup editor.</summary>
	public class PopupBaseForm : Form
	{
		public PopupBaseForm(PopupBaseEdit owner)
		{
			OwnerEdit = owner; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; KeyPreview = true;
		}
		public PopupBaseEdit OwnerEdit { get; private set; }
		/// <summary>A click elsewhere closes the drop-down without taking its value.</summary>
		protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); if(OwnerEdit != null && Visible) OwnerEdit.CancelPopup(); }
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if(keyData == Keys.Escape && OwnerEdit != null) { OwnerEdit.CancelPopup(); return true; }
			return base.ProcessDialogKey(keyData);
		}
	}
}

namespace DevExpress.XtraEditors.Container
{
	/// <summary>Base of components that host in-place editors (the grid builds on it).</summary>
	public class EditorContainer : Control
	{
		readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
		public RepositoryItemCollection RepositoryItems { get { return repositoryItems; } }
		public PersistentRepository ExternalRepository { get; set; }
	}
}

namespace DevExpress.XtraEditors
{
	/// <summary>Toolbox image numbers of the editors (passed as the image of an EditorClassInfo).</summary>
	public static class EditImageIndexes
	{
		public const int TextEdit = 0, ButtonEdit = 1, SpinEdit = 2, CheckEdit = 3, MemoEdit = 4, DateEdit = 5, LookUpEdit = 6, ComboBoxEdit = 7, PictureEdit = 8;
	}
}
