/*
 * Gathers a result-message type, static mail utilities, and an attachment list item.
 * EmailManageUtil turns address lists, byte counts, mailbox tags and file extensions into display
 * text or enum values. It also pulls body HTML and styles out of a message through the mshtml
 * document object. Finally, it renders a DataSet through an XSLT template into a temporary HTML
 * file, after first writing resized logo images to the temp folder. EmailAttachmentItem keeps a
 * display string of the form name (size), which FileSize(long, int) formats and FileSize(string)
 * can parse back into bytes.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

using PrivoVik.Common;
using PrivoVik.Email.Mime;

using Mime = PrivoVik.Email.Mime;

namespace PrivoVik.EmailManage.Common
{
    /// <summary>
    /// 用来表示邮件服务的结果
    /// </summary>
    [Serializable()]
    public class MailServiceMessage
    {
        private string _mailAddress;
        private string _message;
        private MailServiceResultType _type;
        private int _mailCount;

        /// <summary>
        /// The parameterless constructor marks the message as Success and the one-argument
        /// constructor marks it as Information. Every constructor starts MailCount at 0, leaving it
        /// to the setter.
        /// </summary>
        public MailServiceMessage()
        {
            this._mailAddress = string.Empty;
            this._message = string.Empty;
            this._type = MailServiceResultType.Success;
            this._mailCount = 0;
        }

        public MailServiceMessage(string message)
        {
            this._mailAddress = string.Empty;
            this._message = message;
            this._type = MailServiceResultType.Information;
            this._mailCount = 0;
        }

        public MailServiceMessage(string mailAddress, string message, MailServiceResultType type)
        {
            this._mailAddress = mailAddress;
            this._message = message;
            this._type = type;
            this._mailCount = 0;
        }

        public string MailAddress
        {
            get { return this._mailAddress; }
            set { this._mailAddress = value; }
        }

        public string Message
        {
            get { return this._message; }
            set { this._message = value; }
        }

        public MailServiceResultType Type
        {
            get { return this._type; }
            set { this._type = value; }
        }

        public int MailCount
        {
            get { return this._mailCount; }
            set { this._mailCount = value; }
        }

        /// <summary>
        /// Returns only Message, so the address and type are dropped when the object is shown as
        /// text.
        /// </summary>
        public override string ToString()
        {
            return Message;
        }
    }

	public class EmailManageUtil
	{
		/// <summary>替换时间字符常量</summary>
		public const string DateMicro = "%Date%";

		/// <summary>解析邮件地址解析成字符串。</summary>
        /// <param name="al"> 邮件地址解析对象。</param>
		/// <returns>返回解析的字符。</returns>
        public static string ParseString(AddressList al)
        {
            // A null or empty list yields an empty string. Otherwise only the Mailboxes entries
            // are visited and their addresses are joined with semicolons: two mailboxes A and B
            // give A;B.
            if (al == null || al.Count == 0) return string.Empty;
            string retStr = string.Empty;
            foreach (MailboxAddress ma in al.Mailboxes)
            {
                retStr += ma.EmailAddress + ";";
            }
            // If Count is above zero but no mailboxes are listed, retStr is empty and an empty
            // string is returned.
            if (retStr.Length == 0) return string.Empty;
            // Drops the trailing semicolon that was appended after the last address.
            return retStr.Substring(0, retStr.Length - 1);
        }

        /// <summary>
        /// Formats a byte count with digt decimal places. The loop divides by 1024 at least once,
        /// so the unit is never B: 1536 with digt 1 gives 1.5KB, and 5 × 1024³ divides three times
        /// to give 5.0GB. Results below 1 are raised to 1, so 500 bytes shows as 1.0KB. Only a
        /// source of 0 or less prints the raw number, so 0 gives 0.0KB.
        /// </summary>
        public static string FileSize(long source, int digt)
        {
            float temp_s = (float)source;
            int count = 0;
            string[] s = { "B", "KB", "MB", "GB", "TB" };
            do
            {
                temp_s = temp_s / 1024;
                count++;
            }
            while (temp_s > 1024);

            // Builds a composite format string such as {0:F1} when digt is 1.
            string f = "{0:F" + digt.ToString() + "}";
            if (temp_s < 1) temp_s = 1;
            if (source > 0) return String.Format(f, temp_s) + s[count];
            return String.Format(f, source) + s[count];
        }

        public static Int64 FileSize(string source)
        {
            // Parses sizes written like an attachment's display text. It reads the text after the
            // last '(', removes ')', and takes the last two characters as the unit. For file.pdf
            // (1.6KB), t becomes 1.6KB, the unit is KB and the number is 1.6, giving 1638.4 bytes.
            // A unit outside the cases below leaves ct at 0, so 0 is returned.
            string t = source.Substring(source.LastIndexOf('(') + 1, source.Length - source.LastIndexOf('(') - 1).Replace(")", "");
            string l = t.Substring(t.Length - 2, 2);
            t = t.Substring(0, t.Length - 2);
            decimal ct = 0;
            switch (l.ToUpper())
            {
                case "B":
                    ct = Convert.ToDecimal(t);
                    break;
                case "KB":
                    ct = Convert.ToDecimal(t) * 1024;
                    break;
                case "MB":
                    ct = Convert.ToDecimal(t) * 1024 * 1024;
                    break;
                case "GB":
                    ct = Convert.ToDecimal(t) * 1024 * 1024 * 1024;
                    break;
                case "TB":
                    ct = Convert.ToDecimal(t) * 1024 * 1024 * 1024 * 1024;
                    break;
                default:
                    {
                    }
                    break;
            }
            // Convert.ToInt64 rounds the decimal to the nearest integer, with halves going to
            // even, rather than truncating it.
            return Convert.ToInt64(ct);

        }

        public static MailBox StringToMailBox(string tag)
        {
            // Any tag that starts with Cus (case-sensitive) maps to Customer before parsing. Other
            // tags are parsed as MailBox values ignoring case, and a tag that fails to parse falls
            // back to None instead of throwing.
            if (tag.StartsWith("Cus")) return MailBox.Customer;
            try
            {
                return (MailBox)Enum.Parse(typeof(MailBox), tag, true);
            }
            catch
            {
                return MailBox.None;
            }
        }

        public static MediaType_enum GetMediaTypeFromFileName(string fileName)
        {
            // Takes the text after the last dot, lowercased, or the whole name if there is no dot.
            // Only jpg, gif, xml and doc are mapped; any other extension, including jpeg and png,
            // returns Image_Jpeg.
            string type_s = fileName.Substring(fileName.LastIndexOf(".") + 1).ToLower();
            if (type_s == "jpg") return MediaType_enum.Image_Jpeg;
            if (type_s == "gif") return MediaType_enum.Image_Gif;
            if (type_s == "xml") return MediaType_enum.Xml_Text;
            if (type_s == "doc") return MediaType_enum.Application_Msword;
            return MediaType_enum.Image_Jpeg;
        }

        /// <summary>获取邮件正文。</summary>
		/// <param name="htmlText">Html文本。</param>
		/// <param name="styles">返回的样式集合，如果邮件正文存在独竖样式。</param>
		/// <returns>清除了样式集合后的正文内容。</returns>
        public static string GetBodyHtml(string htmlText, out string styles)
        {
            // Loads the HTML into an mshtml document. It appends the outerHTML of each style
            // sheet's owning element to styles, then returns the body's innerHTML with cleanup
            // applied.
            styles = string.Empty;
            mshtml.IHTMLDocument2 HTMLDom = new mshtml.HTMLDocumentClass();
            try { HTMLDom.write(htmlText); }
            catch (Exception be) { throw be; }
            // 取获取 StayleSheet
            foreach (mshtml.IHTMLStyleSheet iss in HTMLDom.styleSheets)
            {
                styles += iss.owningElement.outerHTML;
            }
            string body = "";
            // A failure while reading the body is swallowed and treated as an empty body. An empty
            // string is then returned, while styles keeps whatever was already collected.
            try { body = HTMLDom.body.innerHTML; }
            catch { }

            if (body == null || body == "")
            {
                body = "";
                return body;
            }
            // All CR and LF characters are deleted rather than replaced by spaces, so text split
            // across lines is joined directly. Then every %Date% becomes the current date in the
            // current culture's short date format.
            body = body.Replace("\r", "").Replace("\n", "");
            body = body.Replace(DateMicro, DateTime.Now.ToShortDateString());

            return body;
        }

        public static string TextToHtml(string text)
        {
            string html = text;
            // CRLF is replaced first so that a Windows line break becomes one <BR> rather than
            // two. A lone CR or LF then becomes <BR>, and a tab becomes three non-breaking spaces.
            html = html.Replace("\r\n", "<BR>");
            html = html.Replace("\r", "<BR>");
            html = html.Replace("\n", "<BR>");
            html = html.Replace("\t", "&nbsp;&nbsp;&nbsp;");
            return html;
        }

        /// <summary>
        /// 创建图像。
        /// </summary>
        private static void CreateImageFormat(Image img, int thumbnailWidth, int thumbnailHeight, string fileName)
        {
            // Draws img scaled to fit inside a thumbnailWidth by thumbnailHeight canvas, centred
            // on a fixed background colour, and saves it to fileName. Any exception is swallowed,
            // so the caller gets no signal. For example, a width or height of 0 makes the Bitmap
            // constructor throw, and no file is written.
            Bitmap outBmp = null;
            Graphics g = null;
            try
            {
                ImageFormat thisFormat = img.RawFormat;
                Size newSize = GetNewSize(thumbnailWidth, thumbnailHeight, img.Width, img.Height);
                outBmp = new Bitmap(thumbnailWidth, thumbnailHeight);
                g = Graphics.FromImage(outBmp);

                g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                g.Clear(Color.FromArgb(0XFF, 0XF9, 0XFF, 0XF0));
                // The destination rectangle is centred. For a 100×80 canvas and a 400×200 image,
                // GetNewSize gives 100×50, which is placed at (0, 15).
                g.DrawImage(img, new Rectangle((thumbnailWidth - newSize.Width) / 2, (thumbnailHeight - newSize.Height) / 2, newSize.Width, newSize.Height), 0, 0, img.Width, img.Height, GraphicsUnit.Pixel);

                g.Dispose();

                // The quality setting of 100 applies only when a matching encoder is found; the
                // fallback Save below does not use ep.
                EncoderParameters ep = new EncoderParameters();
                long[] qy = new long[1];
                qy[0] = 100;
                EncoderParameter eParam = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, qy);
                ep.Param[0] = eParam;

                ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo encoder = null;
                string fileExtName = Path.GetExtension(fileName);
                for (int x = 0; x < encoders.Length; x++)
                {
                    // Encoders are matched by their file name extensions against the extension of
                    // fileName, ignoring case; if none matches, the image is saved in the source
                    // image's own format.
                    if (Array.IndexOf(encoders[x].FilenameExtension.ToUpperInvariant().Split(';'), "*" + fileExtName.ToUpperInvariant()) >= 0)
                    {
                        encoder = encoders[x];
                        break;
                    }
                }

                if (encoder != null)
                {
                    outBmp.Save(fileName, encoder, ep);
                }
                else
                {
                    outBmp.Save(fileName, thisFormat);
                }

            }
            catch
            {
            }
            finally
            {
                // Runs on both the success path and the exception path, releasing the drawing
                // surface and the bitmap.
                if (g != null) g.Dispose();
                if (outBmp != null) outBmp.Dispose();
            }
        }

        private static Size GetNewSize(int maxWidth, int maxHeight, int width, int height)
        {
            // Keeps the original size when both sides are strictly smaller than the bounds.
            // Otherwise it fits the image by aspect ratio, pinning whichever side is the tighter
            // limit. For bounds of 100×80, a 400×200 image has ratio 2 > 1.25 and becomes 100×50.
            // A 200×400 image instead pins its height to 80 and becomes 40×80.
            double newWidth = 0;
            double newHeight = 0;
            double oldWidth = Convert.ToDouble(width);
            double oldHeight = Convert.ToDouble(height);
            double MaxWidth = Convert.ToDouble(maxWidth);
            double MaxHeight = Convert.ToDouble(maxHeight);

            if (oldWidth < MaxWidth && oldHeight < MaxHeight)
            {
                newWidth = oldWidth;
                newHeight = oldHeight;
            }
            else
            {
                if ((oldWidth / oldHeight) > (MaxWidth / MaxHeight))
                {
                    newWidth = maxWidth;
                    newHeight = newWidth * oldHeight / oldWidth;
                }
                else
                {
                    newHeight = maxHeight;
                    newWidth = newHeight * oldWidth / oldHeight;
                }
            }
            // Convert.ToInt32 rounds each double to the nearest integer, with halves going to
            // even.
            return new Size(Convert.ToInt32(newWidth), Convert.ToInt32(newHeight));

        }

        public static string CreateSaleByXlst(string template, System.Data.DataSet dataSoruce, string logoTable, string logoField)
        {
            #region Img

            // Returns the path of a temporary HTML file built from template and dataSoruce. The
            // first <!--[img ...]--> comment in the template sets the thumbnail size: its first
            // two integers are the width and height, so <!--[img 120 90]--> gives 120×90. A marker
            // with fewer than two numbers throws outside any try. With no marker, both values stay
            // 0.
            Regex imgCommentPattern = new Regex("<!--\\[img.*\\]-->", RegexOptions.IgnoreCase);
            int width = 0;
            int height = 0;
            Regex tag = new Regex(@"\d+");

            Match imgTag = imgCommentPattern.Match(template);

            if (!string.IsNullOrEmpty(imgTag.Value))
            {
                MatchCollection mcs = tag.Matches(imgTag.Value);
                width = int.Parse(mcs[0].Value);
                height = int.Parse(mcs[1].Value);
            }

            try
            {
                // Adds an imgpath column so the stylesheet can read each row's image path. This
                // throws if logoTable is absent or already has that column. The catch below then
                // skips all logo processing, and the transform still runs.
                dataSoruce.Tables[logoTable].Columns.Add("imgpath", typeof(string));
                foreach (System.Data.DataRow dr in dataSoruce.Tables[logoTable].Rows)
                {
                    // Only rows whose logoField value is a byte array are converted. Other rows
                    // keep DBNull in imgpath.
                    if (!string.IsNullOrEmpty(logoField) && dataSoruce.Tables[logoTable].Columns[logoField] != null && dr[logoField] is byte[])
                    {
                        byte[] logoBytes = dr[logoField] as byte[];
                        if (logoBytes != null)
                        {
                            MemoryStream mStream = new MemoryStream();
                            mStream.Write(logoBytes, 0, logoBytes.Length);
                            Image img = Image.FromStream(mStream);

                            // logoTable needs a sku_id column. Each file is named after the row's
                            // sku_id in the temp folder, so rows sharing a sku_id write to the
                            // same file, and a row with an empty sku_id gets no image. The .jpg
                            // extension makes CreateImageFormat pick the JPEG encoder.
                            string key = dr["sku_id"].ToString();
                            if (!string.IsNullOrEmpty(key))
                            {
                                string dirformat = System.IO.Path.GetTempPath() + key + ".jpg";
                                CreateImageFormat(img, width, height, dirformat);
                                dr["imgpath"] = dirformat;
                                dr.EndEdit();
                                // Registers the generated file in TempFileMange.FileCache, keyed
                                // by the image's hash code as text.
                                TempFileMange.FileCache.Add(img.GetHashCode().ToString(), dirformat);
                            }
                            img.Dispose();
                            mStream.Dispose();
                        }
                    }
                }

                // Commits the imgpath edits, leaving every row in the Unchanged state before the
                // XML view is built.
                dataSoruce.AcceptChanges();
            }
            catch { }

            #endregion

            #region Transform

            /*Xmldoument*/
            string xmlPath = System.IO.Path.GetTempPath() + CUtil.NewId() + ".html";

            /*Format*/
            System.IO.StringReader xslttr = new StringReader(template);
            /*Datasoruce*/
            System.Xml.Xsl.XslCompiledTransform trans = new System.Xml.Xsl.XslCompiledTransform();
            System.Xml.XmlTextReader transreader = new System.Xml.XmlTextReader(xslttr);
            // A null XmlResolver stops the reader from resolving external resources referenced in
            // the stylesheet text.
            transreader.XmlResolver = null;
            // Exposes the DataSet, including the imgpath column, as XML to serve as the
            // transform's input.
            System.Xml.XmlDataDocument data = new System.Xml.XmlDataDocument(dataSoruce);
            System.Xml.XmlTextWriter xmlwriter = new System.Xml.XmlTextWriter(xmlPath, Encoding.UTF8);

            try
            {
                trans.Load(transreader);
                trans.Transform(data, xmlwriter);
            }
            catch
            {
                // If the template cannot be loaded as XSLT or the transform fails, the partly
                // written output is closed and overwritten with the raw template. The caller still
                // receives an HTML file in that case.
                xmlwriter.Close();
                System.IO.File.WriteAllText(xmlPath, template, Encoding.UTF8);
            }

            xmlwriter.Close();
            // The output path is registered in TempFileMange.FileCache, keyed by the path's hash
            // code, before it is returned.
            TempFileMange.FileCache.Add(xmlPath.GetHashCode().ToString(), xmlPath);

            #endregion

            return xmlPath;

        }
    }

    /// <summary>
    /// List item for an attachment. Its DisplayText is recomputed as name (size) whenever
    /// AttachmentName or AttachmentSize changes. It starts empty, so an item whose name and size
    /// are never set displays nothing.
    /// </summary>
    public class EmailAttachmentItem
    {
        private string displayText;
        private string attachmentName;
        private long attachmentSize;
        private int originIndex;

        #region 构造函数

        public EmailAttachmentItem()
        {
            this.displayText = string.Empty;
            this.attachmentName = string.Empty;
            this.attachmentSize = 0;
            this.originIndex = -1;
        }

        #endregion

        #region 属性

        public string AttachmentName
        {
            get { return this.attachmentName; }
            set
            {
                // Assigning the current value again does not recompute the text.
                if (this.attachmentName != value)
                {
                    this.attachmentName = value;
                    this.OnNameOrSizeChanged();
                }
            }
        }

        /// <summary>
        /// AttachmentPath has no effect on DisplayText.
        /// </summary>
        public string AttachmentPath { get; set; }


        public Int64 AttachmentSize
        {
            get { return attachmentSize; }
            set
            {
                if (attachmentSize != value)
                {
                    attachmentSize = value;
                    this.OnNameOrSizeChanged();
                }
            }
        }

        public string DisplayText
        {
            get { return this.displayText; }
        }

        public int OriginIndex
        {
            get { return this.originIndex; }
            set { this.originIndex = value; }
        }

        #endregion

        public override string ToString()
        {
            return this.displayText;
        }

        private void OnNameOrSizeChanged()
        {
            // For name a.pdf and size 1600, 1600 / 1024 = 1.5625, which is shown with one decimal
            // as a.pdf (1.6KB). FileSize(string) reads that back as 1638 bytes, not 1600.
            this.displayText = this.attachmentName + " (" + EmailManageUtil.FileSize(this.attachmentSize, 1) + ")"; ;
        }

    }
}
