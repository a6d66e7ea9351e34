using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls.WinHtmlEditor
{
    /// <summary>
    /// Mail body editor. Stand-in for the IE-based editor (no browser engine on Mono): it keeps
    /// the HTML document as text and shows and edits the text of its body in a rich text box.
    /// Text the user types replaces the body with that text as HTML (formatting is not kept).
    /// WebBrowser gives the document to callers that used the browser's DocumentText and body.
    /// </summary>
    [Designer(typeof(WinHtmlEditorControlDesigner))]
    public class WinHtmlEditorControl : UserControl
    {
        private const string EmptyDocument = "<html><head></head><body></body></html>";
        private static readonly Regex BodyRegex = new Regex(@"(<body[^>]*>)(.*?)(</body\s*>)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        private RichTextBox m_TextBox;
        private HtmlEditorBrowser m_Browser;
        private string m_Html = EmptyDocument;
        private int m_Updating;
        private bool m_IsDocumentChanged;
        private bool m_IsTextEmail;
        private string m_DefultfontString = "Arial";
        private string m_DefultfontSize = "10";

        public WinHtmlEditorControl()
        {
            m_Browser = new HtmlEditorBrowser(this);
            m_TextBox = new RichTextBox();
            m_TextBox.Dock = DockStyle.Fill;
            m_TextBox.BorderStyle = BorderStyle.None;
            m_TextBox.TextChanged += new EventHandler(TextBox_TextChanged);
            m_TextBox.KeyDown += delegate(object s, KeyEventArgs e)
            {
                OnKeyDown(e);
                if (KeyDown != null)
                    KeyDown(this, new BodyKeyEventArgs(e.Shift, e.Alt, e.Control, e.KeyCode == Keys.Enter, (int)e.KeyCode));
            };
            m_TextBox.DragEnter += delegate(object s, DragEventArgs e) { OnDragEnter(e); };
            m_TextBox.DragOver += delegate(object s, DragEventArgs e)
            {
                OnDragOver(e);
                if (DragOver == null)
                    return;
                Point screen = new Point(e.X, e.Y);
                Point client = m_TextBox.PointToClient(screen);
                MouseButtons buttons = ((e.KeyState & 1) != 0 ? MouseButtons.Left : MouseButtons.None) | ((e.KeyState & 2) != 0 ? MouseButtons.Right : MouseButtons.None);
                DragOver(this, new BodyDragEventArgs(client, client, client, buttons, 0, (e.KeyState & 4) != 0, (e.KeyState & 32) != 0, (e.KeyState & 8) != 0, false));
            };
            m_TextBox.DragDrop += delegate(object s, DragEventArgs e) { OnDragDrop(e); };
            Controls.Add(m_TextBox);
        }

        /// <summary>
        /// A key pressed in the body.
        /// </summary>
        public new event BodyKeyEventHandler KeyDown;

        /// <summary>
        /// Something dragged over the body (positions relative to the body).
        /// </summary>
        public new event BodyDragEventHandler DragOver;

        /// <summary>
        /// The document as a browser would hold it.
        /// </summary>
        [Browsable(false)]
        public HtmlEditorBrowser WebBrowser
        {
            get { return m_Browser; }
        }

        /// <summary>
        /// The whole HTML document.
        /// </summary>
        [Browsable(false)]
        public string Html
        {
            get { return m_Html; }
        }

        /// <summary>
        /// The inner HTML of the document's body.
        /// </summary>
        public string BodyHtml
        {
            get
            {
                Match m = BodyRegex.Match(m_Html);
                return m.Success ? m.Groups[2].Value : m_Html;
            }
            set
            {
                string body = value ?? "";
                Match m = BodyRegex.Match(m_Html);
                SetDocument(m.Success
                    ? m_Html.Substring(0, m.Groups[2].Index) + body + m_Html.Substring(m.Groups[3].Index)
                    : "<html><head></head><body>" + body + "</body></html>");
            }
        }

        /// <summary>
        /// The text of the body (tags dropped, line breaks kept); setting it makes the body that
        /// text.
        /// </summary>
        public string BodyText
        {
            get { return HtmlToText(BodyHtml); }
            set { BodyHtml = TextToHtml(value ?? ""); }
        }

        public Color BodyColor
        {
            get { return m_TextBox.BackColor; }
            set { m_TextBox.BackColor = value; }
        }

        [Category("Behavior"), Description("Whether the document can be edited.")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get { return m_TextBox.ReadOnly; }
            set { m_TextBox.ReadOnly = value; }
        }

        /// <summary>
        /// Set when the document changed (by the user or by the program); callers reset it.
        /// </summary>
        public bool IsDocumentChanged
        {
            get { return m_IsDocumentChanged; }
            set { m_IsDocumentChanged = value; }
        }

        /// <summary>
        /// Whether the mail is sent as plain text.
        /// </summary>
        public bool IsTextEmail
        {
            get { return m_IsTextEmail; }
            set { m_IsTextEmail = value; }
        }

        public string DefultfontString
        {
            get { return m_DefultfontString; }
            set { m_DefultfontString = value; ApplyFont(); }
        }

        public string DefultfontSize
        {
            get { return m_DefultfontSize; }
            set { m_DefultfontSize = value; ApplyFont(); }
        }

        public bool IsToolStripMainVisalbe { get; set; }

        public bool IsToolStripExtendVisalbe { get; set; }

        public bool IsWebBrowserContextMenuEnabled { get; set; }

        public override bool AllowDrop
        {
            get { return base.AllowDrop; }
            set { base.AllowDrop = value; m_TextBox.AllowDrop = value; }
        }

        /// <summary>
        /// Adds HTML at the end of the body.
        /// </summary>
        public void InsertText(string html)
        {
            BodyHtml = BodyHtml + html;
        }

        internal void SetDocument(string html)
        {
            m_Html = string.IsNullOrEmpty(html) ? EmptyDocument : html;
            m_IsDocumentChanged = true;
            m_Updating++;
            try
            {
                m_TextBox.Text = HtmlToText(BodyHtml);
            }
            finally
            {
                m_Updating--;
            }
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (m_Updating > 0)
                return;
            Match m = BodyRegex.Match(m_Html);
            string body = TextToHtml(m_TextBox.Text);
            m_Html = m.Success
                ? m_Html.Substring(0, m.Groups[2].Index) + body + m_Html.Substring(m.Groups[3].Index)
                : "<html><head></head><body>" + body + "</body></html>";
            m_IsDocumentChanged = true;
        }

        private void ApplyFont()
        {
            float size;
            if (!float.TryParse(m_DefultfontSize, out size) || size <= 0)
                size = 10;
            m_TextBox.Font = new Font(string.IsNullOrEmpty(m_DefultfontString) ? "Arial" : m_DefultfontString, size);
        }

        private static string HtmlToText(string html)
        {
            string text = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1\s*>", "", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            text = Regex.Replace(text, @"\r?\n", " ");
            text = Regex.Replace(text, @"<br\s*/?>|</p\s*>|</div\s*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            return WebUtility.HtmlDecode(text).Replace('\u00a0', ' ');
        }

        private static string TextToHtml(string text)
        {
            return WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br>");
        }
    }

    public delegate void BodyKeyEventHandler(object sender, BodyKeyEventArgs e);

    public delegate void BodyDragEventHandler(object sender, BodyDragEventArgs e);

    /// <summary>
    /// The document part of a browser that WinHtmlEditorControl gives its callers. Loading is
    /// synchronous, so ReadyState is always Complete.
    /// </summary>
    public class HtmlEditorBrowser
    {
        private WinHtmlEditorControl m_Editor;
        private HtmlEditorDocument m_Document;

        internal HtmlEditorBrowser(WinHtmlEditorControl editor)
        {
            m_Editor = editor;
            m_Document = new HtmlEditorDocument(editor);
        }

        public string DocumentText
        {
            get { return m_Editor.Html; }
            set { m_Editor.SetDocument(value); }
        }

        public HtmlEditorDocument Document
        {
            get { return m_Document; }
        }

        public WebBrowserReadyState ReadyState
        {
            get { return WebBrowserReadyState.Complete; }
        }

        /// <summary>
        /// Loads a local HTML file as the document.
        /// </summary>
        public void Navigate(string urlString, bool newWindow)
        {
            string path = urlString.StartsWith("file:", StringComparison.OrdinalIgnoreCase) ? new Uri(urlString).LocalPath : urlString;
            DocumentText = File.ReadAllText(path);
        }
    }

    public class HtmlEditorDocument
    {
        private HtmlEditorBody m_Body;

        internal HtmlEditorDocument(WinHtmlEditorControl editor)
        {
            m_Body = new HtmlEditorBody(editor);
        }

        public HtmlEditorBody Body
        {
            get { return m_Body; }
        }

        /// <summary>
        /// Element objects need a browser engine; none is found here, so callers take their path
        /// for a missing element.
        /// </summary>
        public HtmlElement GetElementById(string id)
        {
            return null;
        }
    }

    public class HtmlEditorBody
    {
        private WinHtmlEditorControl m_Editor;

        internal HtmlEditorBody(WinHtmlEditorControl editor)
        {
            m_Editor = editor;
        }

        public string InnerHtml
        {
            get { return m_Editor.BodyHtml; }
            set { m_Editor.BodyHtml = value; }
        }
    }
}
