// Replacement for DevExpress.Utils drawing/look-and-feel/accessibility helpers used by this project,
// written for this project on System.Windows.Forms (only the surface the parts call).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Drawing
{
	/// <summary>Wraps a Graphics for measuring and drawing.</summary>
	public class GraphicsCache : IDisposable
	{
		readonly bool ownsGraphics;
		public GraphicsCache(Graphics g) { Graphics = g; }
		public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
		/// <summary>A cache on a screen-compatible bitmap, for measuring only.</summary>
		public GraphicsCache() { Graphics = Graphics.FromImage(new Bitmap(1, 1)); ownsGraphics = true; }
		public Graphics Graphics { get; private set; }
		public SizeF CalcTextSize(string text, Font font, StringFormat format, int maxWidth)
		{
			return Graphics.MeasureString(string.IsNullOrEmpty(text) ? "W" : text, font ?? Control.DefaultFont, Math.Max(1, maxWidth), format ?? StringFormat.GenericDefault);
		}
		public void Dispose() { if(ownsGraphics && Graphics != null) Graphics.Dispose(); }
	}
	public class ObjectInfoArgs
	{
		public ObjectInfoArgs() { }
		public ObjectInfoArgs(GraphicsCache cache) { Cache = cache; }
		public GraphicsCache Cache { get; set; }
		public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
		public Rectangle Bounds { get; set; }
		public ObjectState State { get; set; }
	}
	[Flags] public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
	public class BorderObjectInfoArgs : ObjectInfoArgs
	{
		public BorderObjectInfoArgs() { }
		public BorderObjectInfoArgs(GraphicsCache cache) : base(cache) { }
		public BorderObjectInfoArgs(GraphicsCache cache, Rectangle bounds, AppearanceObject appearance) : base(cache) { Bounds = bounds; BackAppearance = appearance; }
		public AppearanceObject BackAppearance { get; set; }
	}
	public class ObjectPainter
	{
		public virtual void DrawObject(ObjectInfoArgs e) { }
		public virtual Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
		public virtual Size CalcObjectMinSize(ObjectInfoArgs e) { return Size.Empty; }
	}
	/// <summary>Draws a one-pixel border; the client area is the bounds less one pixel each side.</summary>
	public class BorderPainter : ObjectPainter
	{
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { Rectangle r = e.Bounds; r.Inflate(-1, -1); return r; }
		public override void DrawObject(ObjectInfoArgs e) { if(e.Graphics != null) ControlPaint.DrawBorder(e.Graphics, e.Bounds, SystemColors.ControlDark, ButtonBorderStyle.Solid); }
	}
	public class EmptyBorderPainter : BorderPainter
	{
		public override Rectangle GetObjectClientRectangle(ObjectInfoArgs e) { return e.Bounds; }
		public override void DrawObject(ObjectInfoArgs e) { }
	}
}

namespace DevExpress.Utils
{
	/// <summary>A control that can compute its own height.</summary>
	public interface IAutoHeightControl
	{
		int CalcHeight(DevExpress.Utils.Drawing.GraphicsCache cache);
		bool SupportsAutoHeight { get; }
		event EventHandler HeightChanged;
	}
}

namespace DevExpress.Utils.Controls
{
	public interface IXtraResizableControl { Size MinSize { get; } Size MaxSize { get; } }
}

namespace DevExpress.Utils.Menu
{
	public class DXMenuItem
	{
		public DXMenuItem() { }
		public DXMenuItem(string caption) { Caption = caption; }
		public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click += click; }
		public string Caption { get; set; }
		public bool Enabled { get; set; } = true;
		public event EventHandler Click;
		public void PerformClick() { if(Click != null) Click(this, EventArgs.Empty); }
	}
}

namespace DevExpress.Utils.Win
{
	public interface IPopupControl { Control PopupWindow { get; } void ClosePopup(); }
}

namespace DevExpress.Utils.Paint
{
	public class XPaint { public static XPaint Graphics { get; } = new XPaint(); }
}

namespace DevExpress.Utils.Design
{
	public class DXCategoryAttribute : CategoryAttribute { public DXCategoryAttribute(string category) : base(category) { } }
}

namespace DevExpress.Skins
{
	/// <summary>
	/// EnableFormSkins has an empty body in this stub, so forms keep their standard Windows title
	/// bars and borders; in DevExpress it turns on skin painting for form frames.
	/// </summary>
	public class SkinManager { public static void EnableFormSkins() { } public static SkinManager Default { get; } = new SkinManager(); }
}

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	public enum ActiveLookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

	/// <summary>Look-and-feel settings; kept as plain values.</summary>
	public class UserLookAndFeel
	{
		static UserLookAndFeel defaultLookAndFeel;
		public UserLookAndFeel() { UseDefaultLookAndFeel = true; UseWindowsXPTheme = false; SkinName = "Caramel"; Style = LookAndFeelStyle.Skin; }
		public UserLookAndFeel(object owner) : this() { Owner = owner; }
		public static UserLookAndFeel Default { get { return defaultLookAndFeel ?? (defaultLookAndFeel = new UserLookAndFeel()); } }
		public object Owner { get; private set; }
		public LookAndFeelStyle Style { get; set; }
		public bool UseDefaultLookAndFeel { get; set; }
		public bool UseWindowsXPTheme { get; set; }
		public string SkinName { get; set; }
		/// <summary>
		/// ActiveStyle converts only this object's own Style by name and ignores
		/// UseDefaultLookAndFeel, whereas in DevExpress the default look and feel's style is used
		/// when that flag is set.
		/// </summary>
		public ActiveLookAndFeelStyle ActiveStyle { get { return (ActiveLookAndFeelStyle)Enum.Parse(typeof(ActiveLookAndFeelStyle), Style.ToString()); } }
		public event EventHandler StyleChanged;
		public void SetSkinStyle(string skin) { SkinName = skin; Style = LookAndFeelStyle.Skin; OnChanged(); }
		public void Assign(UserLookAndFeel src)
		{
			if(src == null) return;
			Style = src.Style; UseDefaultLookAndFeel = src.UseDefaultLookAndFeel; UseWindowsXPTheme = src.UseWindowsXPTheme; SkinName = src.SkinName; OnChanged();
		}
		void OnChanged() { if(StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
	}
	public class DefaultLookAndFeel : Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(IContainer container) { if(container != null) container.Add(this); }
		public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
	}
}

namespace DevExpress.Accessibility
{
	/// <summary>Accessibility description of an editor (only the type is used, at registration).</summary>
	public class BaseAccessible { }
	public class BaseEditAccessible : BaseAccessible { }
	public class TextEditAccessible : BaseEditAccessible { }
	public class ButtonEditAccessible : TextEditAccessible { }
	public class PopupEditAccessible : ButtonEditAccessible { }
}

namespace DevExpress
{
	/// <summary>Version strings of the replaced library.</summary>
	public static class AssemblyInfo
	{
		public const string Version = "8.1.0.0";
		public const string SRAssemblyData = "DevExpress.Data.v8.1";
		public const string SRAssemblyUtils = "DevExpress.Utils.v8.1";
	}
}
