// Replacement for the DevExpress v8.1 printing library, written for this project on System.Windows.Forms:
// a link renders its component to an image that is shown in a preview window, printed with
// System.Drawing.Printing or written to a PDF/image file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
	public class PrintingSystem : Component
	{
		public PrintingSystem() { }
		public PrintingSystem(IContainer container) { if (container != null) container.Add(this); }
	}

	public class Link : Component
	{
		private Image document;

		public PrintingSystem PrintingSystem { get; set; }
		public bool Landscape { get; set; }

		public Link() { }
		public Link(PrintingSystem ps) { PrintingSystem = ps; }

		/// <summary>The picture of what is printed; a link with nothing to draw gives a blank page.</summary>
		protected virtual Image CreateImage() { return new Bitmap(1, 1); }

		public void CreateDocument() { if (document != null) document.Dispose(); document = CreateImage(); }
		public void CreateDocument(PrintingSystem ps) { PrintingSystem = ps; CreateDocument(); }

		private Image Document { get { if (document == null) CreateDocument(); return document; } }

		/// <summary>Prints the image scaled to the page width, continued on further pages when taller.</summary>
		private PrintDocument CreatePrintDocument()
		{
			Image img = Document;
			PrintDocument doc = new PrintDocument();
			doc.DefaultPageSettings.Landscape = Landscape;
			float top = 0;
			doc.BeginPrint += delegate { top = 0; };
			doc.PrintPage += delegate(object s, PrintPageEventArgs e)
			{
				Rectangle m = e.MarginBounds;
				float scale = (float)m.Width / Math.Max(1, img.Width);
				float srcHeight = Math.Min(img.Height - top, m.Height / scale);
				e.Graphics.DrawImage(img, new RectangleF(m.Left, m.Top, m.Width, srcHeight * scale),
					new RectangleF(0, top, img.Width, srcHeight), GraphicsUnit.Pixel);
				top += srcHeight;
				e.HasMorePages = top < img.Height - 0.5f;
			};
			return doc;
		}

		/// <summary>A window showing the document picture, with Print and PDF buttons (a print preview
		/// dialog needs an installed printer on Mono, this does not).</summary>
		private Form CreatePreview()
		{
			Form f = new Form { Text = "Print Preview", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterScreen };
			Panel panel = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
			panel.Controls.Add(new PictureBox { Image = Document, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, 10), BackColor = Color.White });
			ToolStrip bar = new ToolStrip();
			bar.Items.Add("Print", null, delegate { PrintDlg(); });
			bar.Items.Add("PDF...", null, delegate
			{
				using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF|*.pdf" })
					if (dlg.ShowDialog(f) == DialogResult.OK) ExportToPdf(dlg.FileName);
			});
			f.Controls.Add(panel);
			f.Controls.Add(bar);
			return f;
		}

		public void ShowPreview() { CreatePreview().Show(); }
		public void ShowPreviewDialog() { using (Form f = CreatePreview()) f.ShowDialog(); }

		public void Print()
		{
			try { CreatePrintDocument().Print(); }
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}

		public void PrintDlg()
		{
			PrintDocument doc = CreatePrintDocument();
			if (!doc.PrinterSettings.IsValid) { MessageBox.Show("No printers are installed."); return; }
			using (PrintDialog dlg = new PrintDialog())
			{
				dlg.Document = doc;
				if (dlg.ShowDialog() == DialogResult.OK) Print();
			}
		}

		public void ExportToImage(string path) { ExportToImage(path, ImageFormat.Png); }
		public void ExportToImage(string path, ImageFormat format) { Document.Save(path, format); }

		/// <summary>Writes a one-page PDF holding the image as JPEG, the page sized to the image.</summary>
		public void ExportToPdf(string path)
		{
			Image img = Document;
			byte[] jpeg;
			using (MemoryStream ms = new MemoryStream()) { img.Save(ms, ImageFormat.Jpeg); jpeg = ms.ToArray(); }
			float w = img.Width * 0.75f, h = img.Height * 0.75f;
			string content = string.Format(System.Globalization.CultureInfo.InvariantCulture, "q {0:0.##} 0 0 {1:0.##} 0 0 cm /Im0 Do Q", w, h);
			using (FileStream fs = new FileStream(path, FileMode.Create))
			{
				List<long> offsets = new List<long>();
				Action<string> write = s => { byte[] b = Encoding.ASCII.GetBytes(s); fs.Write(b, 0, b.Length); };
				write("%PDF-1.4\n");
				string[] objs = {
					"<< /Type /Catalog /Pages 2 0 R >>",
					"<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
					string.Format(System.Globalization.CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >>", w, h) };
				for (int i = 0; i < objs.Length; i++) { offsets.Add(fs.Position); write((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
				offsets.Add(fs.Position);
				write(string.Format("4 0 obj\n<< /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", img.Width, img.Height, jpeg.Length));
				fs.Write(jpeg, 0, jpeg.Length);
				write("\nendstream\nendobj\n");
				offsets.Add(fs.Position);
				write("5 0 obj\n<< /Length " + content.Length + " >>\nstream\n" + content + "\nendstream\nendobj\n");
				long xref = fs.Position;
				StringBuilder sb = new StringBuilder("xref\n0 6\n0000000000 65535 f \n");
				foreach (long o in offsets) sb.Append(o.ToString("0000000000")).Append(" 00000 n \n");
				sb.Append("trailer\n<< /Size 6 /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
				write(sb.ToString());
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && document != null) { document.Dispose(); document = null; }
			base.Dispose(disposing);
		}
	}

	public class PrintableComponentLink : Link
	{
		public PrintableComponentLink() { }
		public PrintableComponentLink(PrintingSystem ps) : base(ps) { }

		public IComponent Component { get; set; }

		protected override Image CreateImage()
		{
			Control c = Component as Control;
			if (c == null || c.Width <= 0 || c.Height <= 0) return base.CreateImage();
			Bitmap bmp = new Bitmap(c.Width, c.Height);
			c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
			return bmp;
		}
	}
}
