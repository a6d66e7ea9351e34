/*
 * Keeps a message as a tree of plain serializable MimeEntity nodes. Deserialize walks a parsed
 * MimeKit message into that tree, ToByteData builds a new MimeKit message from it, and
 * CreateSimple assembles a fresh text or text-and-HTML message. Body lookups, Attachments and
 * CreateHtmlFromMIME all flatten the tree into its non-multipart leaves in tree order and pick
 * from them. A node's media type lives in ContentTypeString, and the ContentType enum view maps to
 * it by position in a fixed table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using MimeKit;

// The MIME classes of the mail library, written from their callers (ctlAttachment and the mail
// parts). A message is a tree of MimeEntity objects; reading and writing RFC 822 bytes is done by
// MimeKit. Text parts are held as UTF-8 bytes.
namespace PrivoVik.Email.Mime
{
	/// <summary>
	/// Members NotSpecified through Multipart_related equal their positions 0 to 11 in
	/// MimeEntity.MediaTypes. Image_jpeg is an alias with value 4, so Image_Gif still follows as 5.
	/// Unknown (12) has no table entry and is handled on its own in ContentType. Inserting or
	/// moving a member shifts every later mapping.
	/// </summary>
	public enum MediaType_enum
	{
		NotSpecified,
		Text_plain,
		Text_html,
		Xml_Text,
		Image_Jpeg,
		Image_jpeg = Image_Jpeg,
		Image_Gif,
		Application_Msword,
		Application_octet_stream,
		Message_rfc822,
		Multipart_mixed,
		Multipart_alternative,
		Multipart_related,
		Unknown
	}

	/// <summary>Media types of an entity under the names the mail reader compares with.</summary>
	public sealed class Mime_EntityMediaType
	{
		public const MediaType_enum TextPlain = MediaType_enum.Text_plain;
		public const MediaType_enum Message_Rfc822 = MediaType_enum.Message_rfc822;
	}

	public enum ContentTransferEncoding_enum
	{
		NotSpecified, _7bit, _8bit, Binary, QuotedPrintable, Base64
	}

	public enum ContentDisposition_enum
	{
		NotSpecified, Attachment, Inline
	}

	[Serializable]
	public class MailboxAddress
	{
		private string mDisplayName;
		private string mEmailAddress;

		public MailboxAddress(string emailAddress) : this("", emailAddress)
		{
		}

		public MailboxAddress(string displayName, string emailAddress)
		{
			// Null inputs become empty strings, so both properties are never null and ToString can
			// test the name against "".
			mDisplayName = displayName ?? "";
			mEmailAddress = emailAddress ?? "";
		}

		public string DisplayName
		{
			get { return mDisplayName; }
		}

		public string EmailAddress
		{
			get { return mEmailAddress; }
		}

		/// <summary>"Name &lt;address&gt;" (quoted where needed), or the bare address.</summary>
		public override string ToString()
		{
			return mDisplayName == "" ? mEmailAddress : new MimeKit.MailboxAddress(mDisplayName, mEmailAddress).ToString();
		}
	}

	[Serializable]
	public class AddressList
	{
		private List<MailboxAddress> mList = new List<MailboxAddress>();

		public void Add(MailboxAddress address)
		{
			mList.Add(address);
		}

		public int Count
		{
			get { return mList.Count; }
		}

		public MailboxAddress this[int index]
		{
			get { return mList[index]; }
		}

		public MailboxAddress[] Mailboxes
		{
			get { return mList.ToArray(); }
		}

		/// <summary>
		/// Replaces the list by the addresses of a comma-separated list ("Name &lt;a@b&gt;, c@d").
		/// </summary>
		public void Parse(string addressList)
		{
			// The list is cleared first, so a failed or empty parse never keeps addresses from an
			// earlier call.
			mList.Clear();
			InternetAddressList parsed;
			// Null, empty or unparsable text falls back to splitting on commas. Each non-blank
			// trimmed piece becomes an address with no display name, so "x, ,y" gives two entries.
			// In this fallback a piece such as "Name <a@b>" is kept whole as the address.
			if (string.IsNullOrEmpty(addressList) || !InternetAddressList.TryParse(ParserOptions.Default, addressList, out parsed))
			{
				foreach (string part in (addressList ?? "").Split(','))
					if (part.Trim() != "")
						mList.Add(new MailboxAddress(part.Trim()));
				return;
			}
			foreach (MimeKit.MailboxAddress m in parsed.Mailboxes)
				mList.Add(new MailboxAddress(m.Name, m.Address));
		}

		/// <summary>The addresses with their decoded display names, joined by ", ".</summary>
		public string ToAddressListDecodeString()
		{
			// decoded for reading: "Name <address>", the name not quoted
			return string.Join(", ", mList.ConvertAll(m => m.DisplayName == "" ? m.EmailAddress : m.DisplayName + " <" + m.EmailAddress + ">").ToArray());
		}
	}

	[Serializable]
	public class MimeEntityCollection : List<MimeEntity>
	{
		/// <summary>Adds a new empty entity and returns it.</summary>
		public MimeEntity Add()
		{
			MimeEntity entity = new MimeEntity();
			Add(entity);
			return entity;
		}
	}

	[Serializable]
	public class MimeEntity
	{
		/// <summary>
		/// The index here is the MediaType_enum value. The empty string at 0 makes an empty
		/// ContentTypeString read back as NotSpecified.
		/// </summary>
		private static readonly string[] MediaTypes = { "", "text/plain", "text/html", "text/xml", "image/jpeg", "image/gif",
			"application/msword", "application/octet-stream", "message/rfc822", "multipart/mixed", "multipart/alternative", "multipart/related" };

		public AddressList From, To, Cc, Bcc, ReplyTo;
		public string Subject;
		/// <summary>
		/// DateTime.MinValue marks no date. ToByteData then writes no Date header, and Deserialize
		/// sets it for a MinValue date.
		/// </summary>
		public DateTime Date = DateTime.MinValue;
		/// <summary>X-Priority: 1 high, 3 normal, 5 low.</summary>
		public int Priority = 3;
		/// <summary>The address a read receipt goes to (Disposition-Notification-To).</summary>
		public string DSN;
		/// <summary>
		/// Empty by default, which reads as NotSpecified and is written by Write as text/plain.
		/// </summary>
		public string ContentTypeString = "";
		public string ContentType_Name;
		public string ContentID;
		public string ContentDescription;
		public ContentDisposition_enum ContentDisposition;
		public string ContentDisposition_FileName;
		public ContentTransferEncoding_enum ContentTransferEncoding;
		/// <summary>The decoded body of a single part (text parts as UTF-8).</summary>
		public byte[] Data;
		internal bool Split;
		private MimeEntityCollection mChildEntities = new MimeEntityCollection();

		public bool NeedDSN
		{
			get { return !string.IsNullOrEmpty(DSN); }
		}

		/// <summary>
		/// Lookup ignores case through ToLowerInvariant: "TEXT/HTML" is position 2, Text_html,
		/// while "image/png" is not in the table and gives Unknown. Setting Unknown stores
		/// application/octet-stream, which then reads back as Application_octet_stream, not
		/// Unknown.
		/// </summary>
		public MediaType_enum ContentType
		{
			get
			{
				int i = Array.IndexOf(MediaTypes, (ContentTypeString ?? "").ToLowerInvariant());
				return i < 0 ? MediaType_enum.Unknown : (MediaType_enum)i;
			}
			set
			{
				int i = (int)value;
				ContentTypeString = value == MediaType_enum.Unknown ? "application/octet-stream" : MediaTypes[i];
			}
		}

		public MimeEntityCollection ChildEntities
		{
			get { return mChildEntities; }
		}

		public int OriginalDataLength
		{
			get { return Data == null ? 0 : Data.Length; }
		}

		internal bool IsMultipart
		{
			// Decided by the type prefix alone, ignoring case. This decides whether Leaves lists
			// the node and whether Write builds a Multipart.
			get { return (ContentTypeString ?? "").StartsWith("multipart/", StringComparison.OrdinalIgnoreCase); }
		}

		internal bool IsBodyText(string mediaType)
		{
			// A part marked as attachment never counts as body text, even when its type matches;
			// inline and unmarked parts do.
			return ContentDisposition != ContentDisposition_enum.Attachment && string.Equals(ContentTypeString, mediaType, StringComparison.OrdinalIgnoreCase);
		}

		/// <summary>
		/// Depth-first in child order: a multipart node adds only its descendants, while any other
		/// node adds itself first. The first match in this order is what Body returns.
		/// </summary>
		internal void Leaves(List<MimeEntity> leaves)
		{
			if (!IsMultipart)
				leaves.Add(this);
			foreach (MimeEntity child in mChildEntities)
				child.Leaves(leaves);
		}
	}

	[Serializable]
	public class Mime
	{
		private MimeEntity mMainEntity = new MimeEntity();

		public MimeEntity MainEntity
		{
			get { return mMainEntity; }
		}

		public static Mime Parse(string file)
		{
			return Parse(File.ReadAllBytes(file));
		}

		public static Mime Parse(byte[] data)
		{
			Mime mime = new Mime();
			mime.Deserialize(data);
			return mime;
		}

		/// <summary>
		/// A plain message: text, or text and HTML as alternatives; with attachments the body is the
		/// first part of a multipart/mixed main entity, to which the caller adds the attachments.
		/// </summary>
		public static Mime CreateSimple(AddressList from, AddressList to, string subject, string bodyText, string bodyHtml, bool hasAttachments)
		{
			// With hasAttachments false and bodyHtml null, the main entity stays text/plain. With
			// HTML it becomes multipart/alternative holding plain then HTML. With attachments as
			// well, it becomes multipart/mixed whose first child is that alternative part.
			Mime mime = new Mime();
			MimeEntity main = mime.MainEntity;
			main.From = from;
			main.To = to;
			main.Subject = subject;
			main.Date = DateTime.Now;
			MimeEntity body = main;
			if (hasAttachments)
			{
				main.ContentType = MediaType_enum.Multipart_mixed;
				body = main.ChildEntities.Add();
			}
			// Only null means text only. An empty HTML string still builds the alternative pair
			// with an empty HTML part.
			if (bodyHtml == null)
				SetText(body, MediaType_enum.Text_plain, bodyText);
			else
			{
				body.ContentType = MediaType_enum.Multipart_alternative;
				SetText(body.ChildEntities.Add(), MediaType_enum.Text_plain, bodyText);
				SetText(body.ChildEntities.Add(), MediaType_enum.Text_html, bodyHtml);
			}
			return mime;
		}

		private static void SetText(MimeEntity entity, MediaType_enum type, string text)
		{
			entity.ContentType = type;
			// Write honours this choice, so text parts go out quoted-printable. Null text is
			// stored as empty bytes.
			entity.ContentTransferEncoding = ContentTransferEncoding_enum.QuotedPrintable;
			entity.Data = Encoding.UTF8.GetBytes(text ?? "");
		}

		/// <summary>Attachment parts: those so marked, and non-text parts not shown inline by id.</summary>
		public MimeEntity[] Attachments
		{
			// A leaf counts when it is marked attachment, or when it is not a text body part, has
			// no Content-ID and is not the main entity. So an inline image with a Content-ID is
			// left out, an image without one is listed, and a single-part message yields none
			// unless it is marked attachment.
			get
			{
				List<MimeEntity> leaves = new List<MimeEntity>(), result = new List<MimeEntity>();
				mMainEntity.Leaves(leaves);
				foreach (MimeEntity e in leaves)
					if (e.ContentDisposition == ContentDisposition_enum.Attachment
						|| (!e.IsBodyText("text/plain") && !e.IsBodyText("text/html") && string.IsNullOrEmpty(e.ContentID) && e != mMainEntity))
						result.Add(e);
				return result.ToArray();
			}
		}

		public string BodyText
		{
			get { return Body("text/plain"); }
		}

		public string BodyHtml
		{
			get { return Body("text/html"); }
		}

		/// <summary>
		/// The first matching leaf wins. Null means there is no such part, while "" means the part
		/// exists without data; CreateHtmlFromMIME relies on the null.
		/// </summary>
		private string Body(string mediaType)
		{
			List<MimeEntity> leaves = new List<MimeEntity>();
			mMainEntity.Leaves(leaves);
			foreach (MimeEntity e in leaves)
				if (e.IsBodyText(mediaType))
					return e.Data == null ? "" : Encoding.UTF8.GetString(e.Data);
			return null;
		}

		/// <summary>Whether the message is sent to each recipient on its own.</summary>
		public bool IsSplit()
		{
			return mMainEntity.Split;
		}

		public void SetSplit(bool split)
		{
			mMainEntity.Split = split;
		}

		/// <summary>The message as RFC 822 bytes, the form stored on the server.</summary>
		public byte[] Serialize()
		{
			return ToByteData();
		}

		/// <summary>Reads RFC 822 bytes into this message; null or empty bytes leave it empty.</summary>
		public void Deserialize(byte[] data)
		{
			// The tree is replaced before anything is read, so if Load throws, the message is left
			// empty rather than holding its old content.
			mMainEntity = new MimeEntity();
			if (data == null || data.Length == 0)
				return;
			MimeMessage message = MimeMessage.Load(new MemoryStream(data));
			MimeEntity main = mMainEntity;
			// Addresses gives null for an empty header list, so these fields are null rather than
			// empty lists.
			main.From = Addresses(message.From);
			main.To = Addresses(message.To);
			main.Cc = Addresses(message.Cc);
			main.Bcc = Addresses(message.Bcc);
			main.ReplyTo = Addresses(message.ReplyTo);
			main.Subject = message.Subject;
			// A date equal to DateTimeOffset.MinValue stays DateTime.MinValue, the unset mark; any
			// other date is turned into local time.
			main.Date = message.Date == DateTimeOffset.MinValue ? DateTime.MinValue : message.Date.LocalDateTime;
			string priority = message.Headers["X-Priority"];
			int p;
			// Only the first character after trimming is read, so "1 (Highest)" gives 1. A first
			// character that is not a digit keeps the default 3.
			if (!string.IsNullOrEmpty(priority) && int.TryParse(priority.Trim().Substring(0, 1), out p))
				main.Priority = p;
			string dsn = message.Headers["Disposition-Notification-To"];
			InternetAddressList dsnList;
			if (!string.IsNullOrEmpty(dsn))
				main.DSN = InternetAddressList.TryParse(dsn, out dsnList) && First(dsnList) != null ? First(dsnList).Address : dsn.Trim();
			main.Split = message.Headers["X-Split-Send"] == "T";
			if (message.Body != null)
				Read(message.Body, main);
		}

		private static MimeKit.MailboxAddress First(InternetAddressList list)
		{
			foreach (MimeKit.MailboxAddress m in list.Mailboxes)
				return m;
			return null;
		}

		private static AddressList Addresses(InternetAddressList list)
		{
			if (list.Count == 0)
				return null;
			AddressList result = new AddressList();
			foreach (MimeKit.MailboxAddress m in list.Mailboxes)
				result.Add(new MailboxAddress(m.Name, m.Address));
			return result;
		}

		private static void Read(MimeKit.MimeEntity source, MimeEntity target)
		{
			target.ContentTypeString = source.ContentType.MimeType;
			target.ContentType_Name = source.ContentType.Name;
			target.ContentID = source.ContentId;
			if (source.ContentDisposition != null)
			{
				target.ContentDisposition = source.ContentDisposition.IsAttachment ? ContentDisposition_enum.Attachment : ContentDisposition_enum.Inline;
				target.ContentDisposition_FileName = source.ContentDisposition.FileName;
			}
			Multipart multipart = source as Multipart;
			if (multipart != null)
			{
				foreach (MimeKit.MimeEntity child in multipart)
					Read(child, target.ChildEntities.Add());
				return;
			}
			MemoryStream data = new MemoryStream();
			MessagePart message = source as MessagePart;
			// An embedded message is stored as its full serialized bytes in Data and gets no child
			// entities; Write parses those bytes back into a MessagePart.
			if (message != null)
			{
				message.Message.WriteTo(data);
				target.Data = data.ToArray();
				return;
			}
			MimePart part = (MimePart)source;
			target.ContentDescription = part.ContentDescription;
			target.ContentTransferEncoding = part.ContentTransferEncoding == ContentEncoding.Base64 ? ContentTransferEncoding_enum.Base64
				: part.ContentTransferEncoding == ContentEncoding.QuotedPrintable ? ContentTransferEncoding_enum.QuotedPrintable : ContentTransferEncoding_enum.NotSpecified;
			TextPart text = part as TextPart;
			// Non-attachment text is decoded to a string by MimeKit and stored as UTF-8, whatever
			// charset it came in. Attachment text and other parts keep their decoded bytes
			// unchanged.
			if (text != null && !text.IsAttachment)
				target.Data = Encoding.UTF8.GetBytes(text.Text ?? "");
			else if (part.Content != null)
			{
				part.Content.DecodeTo(data);
				target.Data = data.ToArray();
			}
		}

		public byte[] ToByteData()
		{
			MimeMessage message = new MimeMessage();
			MimeEntity main = mMainEntity;
			Fill(message.From, main.From);
			Fill(message.To, main.To);
			Fill(message.Cc, main.Cc);
			Fill(message.Bcc, main.Bcc);
			Fill(message.ReplyTo, main.ReplyTo);
			message.Subject = main.Subject ?? "";
			if (main.Date != DateTime.MinValue)
				message.Date = main.Date;
			message.Headers["X-Priority"] = main.Priority.ToString();
			if (main.NeedDSN)
				message.Headers["Disposition-Notification-To"] = main.DSN;
			if (main.Split)
				message.Headers["X-Split-Send"] = "T";
			message.Body = Write(main);
			MemoryStream stream = new MemoryStream();
			message.WriteTo(stream);
			return stream.ToArray();
		}

		public void ToFile(string path)
		{
			File.WriteAllBytes(path, ToByteData());
		}

		private static void Fill(InternetAddressList target, AddressList source)
		{
			if (source != null)
				foreach (MailboxAddress m in source.Mailboxes)
					target.Add(new MimeKit.MailboxAddress(m.DisplayName, m.EmailAddress));
		}

		private static MimeKit.MimeEntity Write(MimeEntity source)
		{
			// A missing type is written as text/plain. A multipart type has passed the
			// "multipart/" prefix check, so mediaType[1] exists there: "multipart/mixed" gives the
			// subtype mixed.
			string type = string.IsNullOrEmpty(source.ContentTypeString) ? "text/plain" : source.ContentTypeString;
			string[] mediaType = type.Split('/');
			MimeKit.MimeEntity result;
			if (source.IsMultipart)
			{
				Multipart multipart = new Multipart(mediaType[1]);
				foreach (MimeEntity child in source.ChildEntities)
					multipart.Add(Write(child));
				result = multipart;
			}
			else if (source.ContentType == MediaType_enum.Message_rfc822 && source.Data != null)
				result = new MessagePart { Message = MimeMessage.Load(new MemoryStream(source.Data)) };
			else
			{
				MimePart part;
				// Non-attachment text becomes a UTF-8 TextPart, matching how Data holds text.
				// Everything else becomes a binary MimePart with Base64 by default, which a stored
				// QuotedPrintable or Base64 choice below overrides.
				if (mediaType[0] == "text" && source.ContentDisposition != ContentDisposition_enum.Attachment)
				{
					TextPart text = new TextPart(mediaType[1]);
					text.SetText("utf-8", source.Data == null ? "" : Encoding.UTF8.GetString(source.Data));
					part = text;
				}
				else
				{
					part = new MimePart(mediaType[0], mediaType.Length > 1 ? mediaType[1] : "octet-stream");
					part.Content = new MimeContent(new MemoryStream(source.Data ?? new byte[0]));
					part.ContentTransferEncoding = ContentEncoding.Base64;
				}
				if (source.ContentTransferEncoding == ContentTransferEncoding_enum.QuotedPrintable)
					part.ContentTransferEncoding = ContentEncoding.QuotedPrintable;
				else if (source.ContentTransferEncoding == ContentTransferEncoding_enum.Base64)
					part.ContentTransferEncoding = ContentEncoding.Base64;
				part.ContentDescription = source.ContentDescription;
				result = part;
			}
			if (!string.IsNullOrEmpty(source.ContentType_Name))
				result.ContentType.Name = source.ContentType_Name;
			if (!string.IsNullOrEmpty(source.ContentID))
				result.ContentId = source.ContentID;
			// A disposition header is written only when a disposition or a file name was set.
			// NotSpecified with a file name is written as attachment.
			if (source.ContentDisposition != ContentDisposition_enum.NotSpecified || !string.IsNullOrEmpty(source.ContentDisposition_FileName))
			{
				result.ContentDisposition = new MimeKit.ContentDisposition(source.ContentDisposition == ContentDisposition_enum.Inline
					? MimeKit.ContentDisposition.Inline : MimeKit.ContentDisposition.Attachment);
				result.ContentDisposition.FileName = source.ContentDisposition_FileName;
			}
			return result;
		}
	}

	public sealed class MimeUtils
	{
		/// <summary>Decodes RFC 2047 encoded words ("=?charset?B?...?=") in a header text.</summary>
		public static string DecodeWords(string text)
		{
			// Null, empty, or text without "=?" comes back unchanged. Other text is turned into
			// UTF-8 bytes and then decoded.
			if (string.IsNullOrEmpty(text) || text.IndexOf("=?", StringComparison.Ordinal) < 0)
				return text;
			return MimeKit.Utils.Rfc2047.DecodeText(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// The HTML to show for a message: its HTML body with the inline parts ("cid:") written as
		/// files into tempDir, or its text body as HTML.
		/// </summary>
		public static string CreateHtmlFromMIME(Mime mime, string tempDir)
		{
			string html = mime.BodyHtml;
			// Without an HTML body, the text body is HTML-escaped and its line breaks become <br>:
			// "a<b", a CRLF, then "c" gives "a&lt;b<br>c".
			if (html == null)
			{
				string text = System.Net.WebUtility.HtmlEncode(mime.BodyText ?? "");
				return "<html><body>" + text.Replace("\r\n", "<br>").Replace("\n", "<br>") + "</body></html>";
			}
			List<MimeEntity> leaves = new List<MimeEntity>();
			mime.MainEntity.Leaves(leaves);
			foreach (MimeEntity e in leaves)
			{
				// Only parts that have a Content-ID and data, and that the HTML references as
				// cid:, are written out.
				if (string.IsNullOrEmpty(e.ContentID) || e.Data == null)
					continue;
				// Angle brackets are dropped before matching, so a Content-ID of "<part1>" matches
				// "cid:part1".
				string id = e.ContentID.Trim('<', '>');
				if (html.IndexOf("cid:" + id, StringComparison.OrdinalIgnoreCase) < 0)
					continue;
				string name = e.ContentDisposition_FileName ?? e.ContentType_Name ?? "part";
				// A new GUID name for each part keeps files from separate calls apart. The
				// extension comes from the disposition file name, else the type name; the fallback
				// "part" adds none.
				string file = Path.Combine(tempDir, Guid.NewGuid().ToString("N") + Path.GetExtension(name));
				File.WriteAllBytes(file, e.Data);
				// The reference becomes a file URI to the written copy, so the HTML shows the
				// image only while that file stays in tempDir.
				html = html.Replace("cid:" + id, new Uri(file).AbsoluteUri);
			}
			return html;
		}
	}
}
