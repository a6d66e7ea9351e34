// Stand-in written for this project: replaces the third-party Femiani CoolTextBox with a TextBox whose
// suggestions (Items) feed the WinForms autocomplete list.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Femiani.Forms.UI
{
	internal static class Namespace { }
}

namespace Femiani.Forms.UI.Input
{
	public class CoolTextBox : TextBox
	{
		public delegate void change(object sender, EventArgs e);
		public event change TxtChange;

		private readonly SuggestionList items;

		public CoolTextBox()
		{
			items = new SuggestionList(this);
			AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			AutoCompleteSource = AutoCompleteSource.CustomSource;
		}

		/// <summary>Addresses offered while typing.</summary>
		public SuggestionList Items { get { return items; } }

		public string EditValue { get { return Text; } set { Text = value ?? ""; } }
		public int PopupWidth { get; set; }
		public ScrollBars Scrollbar { get { return ScrollBars; } set { ScrollBars = value; } }
		public Color BorderColor { get; set; }
		public Color SelectedItemBackColor { get; set; }
		public Color SelectedItemForeColor { get; set; }

		public int getlinefromcharindex(int index)
		{
			return GetLineFromCharIndex(index);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			if (TxtChange != null) TxtChange(this, e);
		}

		public class SuggestionList : List<string>
		{
			private readonly CoolTextBox owner;
			internal SuggestionList(CoolTextBox owner) { this.owner = owner; }
			public new void Add(string item)
			{
				if (string.IsNullOrEmpty(item) || Contains(item)) return;
				base.Add(item);
				owner.AutoCompleteCustomSource.Add(item);
			}
			public new void Clear()
			{
				base.Clear();
				owner.AutoCompleteCustomSource.Clear();
			}
		}
	}
}
