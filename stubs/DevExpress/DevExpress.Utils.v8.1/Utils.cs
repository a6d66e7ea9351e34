// Replacement for the DevExpress.Utils v8.1 types used by this project, written for this project on
// System.Windows.Forms (only the surface the parts call).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
	public enum EditorShowMode { Default, MouseDown, MouseUp, Click, MouseDownFocused }
	public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight }

	/// <summary>How a value is turned into text: FormatType plus a .NET format string.</summary>
	public class FormatInfo
	{
		FormatType formatType;
		string formatString = "";
		public event EventHandler Changed;
		public FormatInfo() { }
		[DefaultValue(FormatType.None)]
		public FormatType FormatType { get { return formatType; } set { if(formatType == value) return; formatType = value; OnChanged(); } }
		[DefaultValue("")]
		public string FormatString { get { return formatString; } set { value = value ?? ""; if(formatString == value) return; formatString = value; OnChanged(); } }
		[Browsable(false)]
		public IFormatProvider Format { get; set; }
		public bool IsEmpty { get { return FormatType == FormatType.None && FormatString.Length == 0 && Format == null; } }
		protected virtual void OnChanged() { if(Changed != null) Changed(this, EventArgs.Empty); }
		public void Assign(FormatInfo info) { if(info == null) return; formatType = info.FormatType; formatString = info.FormatString; Format = info.Format; OnChanged(); }
		public void Reset() { formatType = FormatType.None; formatString = ""; Format = null; OnChanged(); }

		/// <summary>Formats a value: null/DBNull give "", "{0:...}" strings are composite formats,
		/// others are passed to IFormattable.ToString.</summary>
		public virtual string GetDisplayText(object val)
		{
			if(val == null || val is DBNull) return "";
			string fs = FormatString;
			IFormatProvider provider = Format ?? CultureInfo.CurrentCulture;
			if(string.IsNullOrEmpty(fs) || FormatType == FormatType.None) return Convert.ToString(val, CultureInfo.CurrentCulture);
			try
			{
				object v = val;
				if(FormatType == FormatType.Numeric && val is string) { decimal d; if(decimal.TryParse((string)val, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) v = d; }
				if(FormatType == FormatType.DateTime && val is string) { DateTime d; if(DateTime.TryParse((string)val, out d)) v = d; }
				if(fs.IndexOf('{') >= 0) return string.Format(provider, fs, v);
				IFormattable f = v as IFormattable;
				return f != null ? f.ToString(fs, provider) : v.ToString();
			}
			catch(FormatException) { return Convert.ToString(val, CultureInfo.CurrentCulture); }
		}
	}

	public class AppearanceOptions
	{
		public event EventHandler Changed;
		bool useBackColor, useForeColor, useBorderColor, useFont, useTextOptions, useImage;
		void Set(ref bool f, bool v) { if(f == v) return; f = v; if(Changed != null) Changed(this, EventArgs.Empty); }
		public bool UseBackColor { get { return useBackColor; } set { Set(ref useBackColor, value); } }
		public bool UseForeColor { get { return useForeColor; } set { Set(ref useForeColor, value); } }
		public bool UseBorderColor { get { return useBorderColor; } set { Set(ref useBorderColor, value); } }
		public bool UseFont { get { return useFont; } set { Set(ref useFont, value); } }
		public bool UseTextOptions { get { return useTextOptions; } set { Set(ref useTextOptions, value); } }
		public bool UseImage { get { return useImage; } set { Set(ref useImage, value); } }
		public void Assign(AppearanceOptions o) { useBackColor = o.useBackColor; useForeColor = o.useForeColor; useBorderColor = o.useBorderColor; useFont = o.useFont; useTextOptions = o.useTextOptions; useImage = o.useImage; }
	}

	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
		public Trimming Trimming { get; set; }
		public HotkeyPrefix HotkeyPrefix { get; set; }
		public void Assign(TextOptions o) { HAlignment = o.HAlignment; VAlignment = o.VAlignment; WordWrap = o.WordWrap; Trimming = o.Trimming; HotkeyPrefix = o.HotkeyPrefix; }
		/// <summary>The horizontal alignment as a WinForms alignment (Default gives <paramref name="def"/>).</summary>
		public HorizontalAlignment ToHorizontalAlignment(HorizontalAlignment def)
		{
			switch(HAlignment) { case HorzAlignment.Near: return HorizontalAlignment.Left; case HorzAlignment.Center: return HorizontalAlignment.Center; case HorzAlignment.Far: return HorizontalAlignment.Right; }
			return def;
		}
	}
	public enum HotkeyPrefix { None, Show, Hide }

	/// <summary>Colours, font and text options of an element. Setting a colour or font also
	/// switches on its Options.UseXxx flag.</summary>
	public class AppearanceObject : IDisposable
	{
		Color backColor = Color.Empty, backColor2 = Color.Empty, foreColor = Color.Empty, borderColor = Color.Empty;
		Font font;
		readonly AppearanceOptions options = new AppearanceOptions();
		readonly TextOptions textOptions = new TextOptions();
		public event EventHandler Changed;
		public AppearanceObject() { options.Changed += delegate { OnChanged(); }; }
		public AppearanceObject(string name) : this() { Name = name; }
		[Browsable(false)] public string Name { get; set; }
		public Color BackColor { get { return backColor; } set { backColor = value; options.UseBackColor = !value.IsEmpty; OnChanged(); } }
		public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; options.UseForeColor = !value.IsEmpty; OnChanged(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
		public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; options.UseFont = value != null; OnChanged(); } }
		public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
		public Image Image { get; set; }
		public AppearanceOptions Options { get { return options; } }
		public TextOptions TextOptions { get { return textOptions; } }
		public bool IsFontAssigned { get { return font != null; } }
		protected virtual void OnChanged() { if(Changed != null) Changed(this, EventArgs.Empty); }
		public virtual void Assign(AppearanceObject src)
		{
			if(src == null) return;
			backColor = src.backColor; backColor2 = src.backColor2; foreColor = src.foreColor; borderColor = src.borderColor; font = src.font;
			GradientMode = src.GradientMode; Image = src.Image; options.Assign(src.options); textOptions.Assign(src.textOptions); OnChanged();
		}
		public virtual void Reset() { backColor = backColor2 = foreColor = borderColor = Color.Empty; font = null; options.Assign(new AppearanceOptions()); OnChanged(); }
		/// <summary>Copies the colours/font switched on here onto a WinForms control.</summary>
		public void ApplyTo(Control c)
		{
			if(c == null) return;
			if(options.UseBackColor && !backColor.IsEmpty) c.BackColor = backColor;
			if(options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
			if(options.UseFont && font != null) c.Font = font;
		}
		public void Dispose() { }
		public override string ToString() { return Name ?? base.ToString(); }
	}
	/// <summary>Appearance with defaults (used by the view appearances).</summary>
	public class AppearanceObjectEx : AppearanceObject { }
	public class AppearanceDefault { public Color ForeColor, BackColor; }

	public class BaseAppearanceCollection
	{
		public virtual void Assign(BaseAppearanceCollection src) { }
	}

	/// <summary>Mouse arguments that a handler may mark as handled.</summary>
	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
		public bool Handled { get; set; }
		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
		{
			DXMouseEventArgs dx = e as DXMouseEventArgs;
			return dx ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
		}
	}

	/// <summary>Tooltip host; shows plain WinForms tooltips for controls that are given one.</summary>
	public class ToolTipController : Component
	{
		readonly ToolTip tip = new ToolTip();
		static ToolTipController defaultController;
		public ToolTipController() { }
		public ToolTipController(IContainer container) : this() { if(container != null) container.Add(this); }
		public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }
		public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
		public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
		public bool Rounded { get; set; }
		public bool ShowBeak { get; set; }
		public ToolTipIconType IconType { get; set; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public void SetToolTip(Control c, string text) { tip.SetToolTip(c, text); }
		public void ShowHint(string text, Point screenPoint) { }
		public void HideHint() { }
		protected override void Dispose(bool disposing) { if(disposing) tip.Dispose(); base.Dispose(disposing); }
	}
	public class SuperToolTip { public void Clear() { } public bool IsEmpty { get { return true; } } }

	/// <summary>Small modeless "please wait" window shown as soon as it is created.</summary>
	public class WaitDialogForm : Form
	{
		readonly Label label;
		string caption, title;
		public WaitDialogForm() : this("Loading Data. Please Wait.") { }
		public WaitDialogForm(string caption) : this(caption, "") { }
		public WaitDialogForm(string caption, Size size) : this(caption, "", size, null) { }
		public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 50), null) { }
		public WaitDialogForm(string caption, string title, Size size) : this(caption, title, size, null) { }
		public WaitDialogForm(string caption, string title, Size size, Form parent)
		{
			this.caption = caption ?? ""; this.title = title ?? "";
			FormBorderStyle = FormBorderStyle.FixedSingle;
			ControlBox = false; ShowInTaskbar = false; TopMost = true;
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = size;
			label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
			Controls.Add(label);
			UpdateText();
			try { if(parent != null) Owner = parent; Show(); Refresh(); Application.DoEvents(); }
			catch(Exception) { }
		}
		public string Caption { get { return caption; } set { caption = value ?? ""; UpdateText(); } }
		public string Title { get { return title; } set { title = value ?? ""; UpdateText(); } }
		public void SetCaption(string newCaption) { Caption = newCaption; }
		void UpdateText()
		{
			label.Text = title.Length > 0 ? title + Environment.NewLine + caption : caption;
			Text = title;
			if(Visible) { label.Refresh(); }
		}
	}

	public class PointFloat
	{
		public PointFloat() { }
		public PointFloat(float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
	}
}
