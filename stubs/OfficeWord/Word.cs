// Stand-in for the word processor's automation types (Microsoft.Office.Interop.Word), written for this project:
// only the members that 010's spell check calls. A document is plain text that ends, as there, in a paragraph
// mark; there is no speller, so CheckSpelling finds nothing and the text comes back as it went in.
namespace Microsoft.Office.Interop.Word
{
	public class Application
	{
		private readonly Documents documents = new Documents();

		public bool Visible { get; set; }

		public Documents Documents { get { return documents; } }

		public void Quit(ref object saveChanges, ref object originalFormat, ref object routeDocument) { }
	}

	public class ApplicationClass : Application { }

	public class Documents
	{
		internal Documents() { }

		public _Document Add(ref object template, ref object newTemplate, ref object documentType, ref object visible)
		{
			return new _Document();
		}
	}

	public class _Document
	{
		internal string Text = "\r";

		internal _Document() { }

		public Words Words { get { return new Words(this); } }

		public Characters Characters { get { return new Characters(this); } }

		public void CheckSpelling(ref object customDictionary, ref object ignoreUppercase, ref object alwaysSuggest,
			ref object customDictionary2, ref object customDictionary3, ref object customDictionary4, ref object customDictionary5,
			ref object customDictionary6, ref object customDictionary7, ref object customDictionary8, ref object customDictionary9,
			ref object customDictionary10) { }

		public Range Range(ref object start, ref object end)
		{
			int s = start == null ? 0 : System.Convert.ToInt32(start), e = end == null ? Text.Length : System.Convert.ToInt32(end);
			return new Range(this, s, e);
		}
	}

	public class Words
	{
		private readonly _Document doc;
		internal Words(_Document doc) { this.doc = doc; }

		public Range First { get { return new Range(doc, 0, 0); } }
	}

	public class Characters
	{
		private readonly _Document doc;
		internal Characters(_Document doc) { this.doc = doc; }

		public int Count { get { return doc.Text.Length; } }
	}

	public class Range
	{
		private readonly _Document doc;
		private readonly int start, end;

		internal Range(_Document doc, int start, int end) { this.doc = doc; this.start = start; this.end = end; }

		public string Text { get { return doc.Text.Substring(start, end - start); } }

		public void InsertBefore(string text) { doc.Text = doc.Text.Insert(start, text ?? ""); }
	}
}
