/*
 * Defines a DevExpress button editor whose repository item adds a line count, a multi-line flag
 * and a scroll bar setting, and whose view info works out the editor's height from those settings.
 * The static constructor registers the editor class, item, view info, ButtonEditPainter and
 * PopupEditAccessible under "CMemoButtonEdit", so registration happens before the first item is
 * created. The LinesCount and MultiLine setters raise OnPropertiesChanged. CalcHeight reads
 * LinesCount to choose between a fixed number of lines and the height of the displayed text.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Registrator;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.Drawing;

using DevExpress.Accessibility;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;

namespace PrivoVik.Client.Controls
{
	#region RepositoryItem

	[UserRepositoryItem("RegisterMemoButtonEdit")]
	public class CRepositoryItemMemoButtonEdit : RepositoryItemButtonEdit
	{
		private bool _multiLine;
		private int _linesCount;
		private ScrollBars _scrollBars; 

		static CRepositoryItemMemoButtonEdit() { RegisterMemoButtonEdit(); }
		public CRepositoryItemMemoButtonEdit() { _linesCount = 0; _multiLine = false; _scrollBars = ScrollBars.Vertical; }

		public static void RegisterMemoButtonEdit()
		{
			EditorRegistrationInfo.Default.Editors.Add(new EditorClassInfo("CMemoButtonEdit", typeof(CMemoButtonEdit),
				typeof(CRepositoryItemMemoButtonEdit), typeof(CMemoButtonEditViewInfo),
				new ButtonEditPainter(), true, null, typeof(PopupEditAccessible)));
		}

		public override string EditorTypeName { get { return "CMemoButtonEdit"; } }
		protected override bool NeededKeysContains(Keys key) {
			// Return, Up and Down stay in the editor only when MultiLine is set, so otherwise the
			// container handles them; Tab is never kept.
			if(key == Keys.Return) return MultiLine;
			if(key == Keys.Tab) return false;
			if(key == Keys.Up) return MultiLine;
			if(key == Keys.Down) return MultiLine;
			return base.NeededKeysContains(key);
		}
		public override bool AutoHeight { get { return false; } }

		protected override bool UseMaskBox{
			get{ return false;}
		}
		public override void Assign(RepositoryItem item) {
			CRepositoryItemMemoButtonEdit source = item as CRepositoryItemMemoButtonEdit;
			BeginUpdate();
			try {
				base.Assign(item);
				// A source of another item type copies only the base settings, and the finally
				// block still calls EndUpdate.
				if(source == null) return;
				_linesCount = source.LinesCount;
				_scrollBars = source.ScrollBars;
				_multiLine = source.MultiLine;
		}
			finally {
				EndUpdate();
			}
		}

		[DefaultValue(0), Category("Behavior"), 
		Description("Gets or sets the number of lines to be displayed in a memo editor when it acts as an in-place control.")]
		public int LinesCount {
			get { return _linesCount; }
			set {
				// Any value below 1 is stored as 0, which makes CalcHeight follow the text; for
				// example, -3 becomes 0.
				if(value < 1) value = 0;
				if(LinesCount == value) return;
				_linesCount = value;
				OnPropertiesChanged();
			}
		}

		[Description("Gets or sets a value specifying whether text is supporting MultiLine."), 
		Category("Behavior"), 
		DefaultValue(false)]
		public bool MultiLine {
			get { return _multiLine; }
			set {
				if(_multiLine == value) return;
				_multiLine = value;
				OnPropertiesChanged();
			}
		}
		
		[Category("Behavior"), DefaultValue(ScrollBars.Vertical),
		Description("Gets or sets a value indicating which scrollbars are displayed.")]
		public ScrollBars ScrollBars {
			get { return _scrollBars; }
			set {
				if(ScrollBars == value) return;
				_scrollBars = value;
			}
		}
	}
	#endregion RepositoryItem

	#region ViewInfo
	public class CMemoButtonEditViewInfo : ButtonEditViewInfo, IHeightAdaptable {
		public CMemoButtonEditViewInfo(RepositoryItem item) : base(item) { }

		protected override void CalcContentRect(Rectangle bounds) {
			base.CalcContentRect(bounds);
			fMaskBoxRect = this.ContentRect;
		}

		public CRepositoryItemMemoButtonEdit Item { get { return base.Item as CRepositoryItemMemoButtonEdit; } }
		int IHeightAdaptable.CalcHeight(GraphicsCache cache, int width) {
			BorderObjectInfoArgs args = new BorderObjectInfoArgs(cache);
			// A 100-pixel-high probe rectangle is used, so 100 - contentRect.Bottom is the bottom
			// border inset, which is added back at the end.
			args.Bounds = new Rectangle(0, 0, width, 100);
			Rectangle contentRect = BorderPainter.GetObjectClientRectangle(args);
			if(!(this.BorderPainter is DevExpress.Utils.Drawing.EmptyBorderPainter))
				contentRect.Inflate(-1, -1);
			string text = string.Empty;
			if(Item.LinesCount == 0) {
				text = this.DisplayText;
				// A trailing CR or LF gets a "W" appended so the empty last line is counted in the
				// measured height.
				if(text != null && text.Length > 0) {
					char ch = text[text.Length - 1];
					if((ch == '\r') || (ch == '\n'))
						text += "W";
				}
			}
			// For example, a line height of 15 becomes 16, and a LinesCount of 3 gives 48; with a
			// content bottom of 98, the result is 48 + 100 - 98 + 1 = 51.
			int rh = CalcTextSizeCore(cache, text, contentRect.Width).Height + 1;
			if(Item.LinesCount != 0) rh *= Item.LinesCount;
			return rh + 100 - contentRect.Bottom + 1;
		}
	}
	#endregion ViewInfo
}
