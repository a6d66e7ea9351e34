using System;
using System.ComponentModel;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
	/// <summary>
	/// This EventArgs is used when notifying for a change in selection. It says if a paragraph is bold or if a textselection
	/// is unordered.
	/// </summary>
	public class BodySelectionEventArgs : EventArgs
	{
		/// <summary>
		/// Every value is set once in the constructor and exposed read-only, so handlers cannot
		/// change what the editor reported.
		/// </summary>
		private bool isUnOrderedList;
		private int fontsize;
		private bool isBold;
		private bool isUnderline;
		private bool isItalic;
		private bool isOrderedList;
		/// <summary>
		/// The empty default is always overwritten by the constructor, so a null name passed in
		/// stays null.
		/// </summary>
		private string fontName = string.Empty;

		
		/// <summary>
		/// The booleans are positional (bold, italic, underline, ordered, unordered), so a caller
		/// can swap two of them without any compile error.
		/// </summary>
		public BodySelectionEventArgs(bool x_isBold, bool x_isItalic, bool x_isUnderline, bool x_isOrderedList,
            bool x_isUnOrderedList, string x_fontName, int x_fontSize )
		{
			this.isBold = x_isBold;
			this.isItalic = x_isItalic;
			this.isUnderline = x_isUnderline;
			this.isOrderedList = x_isOrderedList;
			this.isUnOrderedList = x_isUnOrderedList;
			this.fontName = x_fontName;
			this.fontsize = x_fontSize;
		}

		/// <summary>
		/// Indicates the selected font size
		/// </summary>
		[Description("Indicates the selected font size")]
		public int FontSize { get { return this.fontsize; } }

		/// <summary>
		/// Indicates the selected font name
		/// </summary>
		[Description("Indicates the selected font name")]
		public string FontName { get { return this.fontName; } }

		/// <summary>
		/// Indicates if the selected portion of the html content is bolded or not.
		/// </summary>
		[Description("Indicates if the selected portion of the html content is bolded or not.")]
		public bool IsBold { get{ return this.isBold; } }

		/// <summary>
		/// Indicates if the selected portion of the html content is Italic or not.
		/// </summary>
		[Description("Indicates if the selected portion of the html content is Italic or not.")]
		public bool IsItalic { get{ return this.isItalic; }}

		/// <summary>
		/// Indicates if the selected portion of the html content is Ordered Lis or not.
		/// </summary>
		[Description("Indicates if the selected portion of the html content is Ordered Lis or not.")]
		public bool IsOrderedList { get{ return this.isOrderedList; } }
		
		/// <summary>
		/// Indicates if the selected portion of the html content is Underline or not.
		/// </summary>
		[Description("Indicates if the selected portion of the html content is Underline or not.")]
		public bool IsUnderline { get{ return this.isUnderline; } }

		/// <summary>
		/// Indicates if the selected portion of the html content is UnOrdered Lis or not.
		/// </summary>
		[Description("Indicates if the selected portion of the html content is UnOrdered Lis or not.")]
		public bool IsUnOrderedList { get{ return this.isUnOrderedList; } }

	}
}
