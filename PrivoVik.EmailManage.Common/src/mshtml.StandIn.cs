// Stand-in written for this project: replaces the parts of the mshtml COM interop (Internet
// Explorer's HTML document) that EmailManageUtil.GetBodyHtml uses, on HtmlAgilityPack, so the code
// runs where there is no COM.
using System.Collections;
using System.Collections.Generic;
using HtmlAgilityPack;

namespace mshtml
{
	public interface IHTMLElement
	{
		string outerHTML { get; }
		string innerHTML { get; }
	}

	public interface IHTMLStyleSheet
	{
		IHTMLElement owningElement { get; }
	}

	public interface IHTMLDocument2
	{
		void write(params object[] psarray);
		IEnumerable styleSheets { get; }
		IHTMLElement body { get; }
	}

	public class HTMLDocumentClass : IHTMLDocument2
	{
		private string mHtml = "";
		private HtmlDocument mDocument = new HtmlDocument();

		public void write(params object[] psarray)
		{
			foreach (object text in psarray)
				mHtml += text;
			mDocument = new HtmlDocument();
			mDocument.LoadHtml(mHtml);
		}

		/// <summary>The style sheets: one per &lt;style&gt; or linked style sheet element.</summary>
		public IEnumerable styleSheets
		{
			get
			{
				List<IHTMLStyleSheet> sheets = new List<IHTMLStyleSheet>();
				HtmlNodeCollection nodes = mDocument.DocumentNode.SelectNodes("//style|//link[@rel='stylesheet']");
				if (nodes != null)
					foreach (HtmlNode node in nodes)
						sheets.Add(new Element(node));
				return sheets;
			}
		}

		/// <summary>The body element; content written without one counts as the body, as in a browser.</summary>
		public IHTMLElement body
		{
			get
			{
				HtmlNode body = mDocument.DocumentNode.SelectSingleNode("//body");
				if (body != null)
					return new Element(body);
				HtmlDocument copy = new HtmlDocument();
				copy.LoadHtml(mHtml);
				HtmlNodeCollection skip = copy.DocumentNode.SelectNodes("//head|//style|//title|//meta|//link");
				if (skip != null)
					foreach (HtmlNode node in skip)
						node.Remove();
				HtmlNode html = copy.DocumentNode.SelectSingleNode("//html");
				return new Element(html ?? copy.DocumentNode);
			}
		}

		private class Element : IHTMLElement, IHTMLStyleSheet
		{
			private readonly HtmlNode mNode;

			public Element(HtmlNode node)
			{
				mNode = node;
			}

			public string outerHTML
			{
				get { return mNode.OuterHtml; }
			}

			public string innerHTML
			{
				get { return mNode.InnerHtml; }
			}

			public IHTMLElement owningElement
			{
				get { return this; }
			}
		}
	}
}
