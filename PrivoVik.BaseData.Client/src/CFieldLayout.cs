using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// The plain layout of this part's small edit dialogs (written for this project; their designer
	/// files are absent): one caption and one text box per column, top to bottom, then OK and Cancel.
	/// </summary>
	internal static class CFieldLayout
	{
		/// <summary>fields: pairs of column name and caption. The OK button closes nothing by itself.</summary>
		public static Dictionary<string, TextBox> Build(Form form, string[] fields, out Button ok)
		{
			Dictionary<string, TextBox> boxes = new Dictionary<string, TextBox>();
			int y = 12;
			for (int i = 0; i + 1 < fields.Length; i += 2)
			{
				Label label = new Label();
				label.Text = fields[i + 1];
				label.Location = new Point(12, y + 3);
				label.Size = new Size(110, 20);
				TextBox box = new TextBox();
				box.Name = "txt_" + fields[i];
				box.Location = new Point(126, y);
				box.Size = new Size(220, 22);
				form.Controls.Add(label);
				form.Controls.Add(box);
				boxes[fields[i]] = box;
				y += 28;
			}
			ok = AddButtons(form, y + 6);
			return boxes;
		}

		/// <summary>OK (no DialogResult: the form checks first) and Cancel at the given height; the form is sized to them.</summary>
		public static Button AddButtons(Form form, int y)
		{
			Button ok = new Button();
			ok.Name = "btnOk";
			ok.Text = "确定";
			ok.Location = new Point(190, y);
			Button cancel = new Button();
			cancel.Name = "btnCancel";
			cancel.Text = "取消";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.Location = new Point(272, y);
			form.Controls.Add(ok);
			form.Controls.Add(cancel);
			form.AcceptButton = ok;
			form.CancelButton = cancel;
			form.FormBorderStyle = FormBorderStyle.FixedDialog;
			form.MaximizeBox = form.MinimizeBox = false;
			form.ClientSize = new Size(360, y + 36);
			return ok;
		}

		public static void Fill(Dictionary<string, TextBox> boxes, DataRow row)
		{
			foreach (KeyValuePair<string, TextBox> p in boxes)
				p.Value.Text = Convert.ToString(row[p.Key], CultureInfo.InvariantCulture);
		}

		/// <summary>The name of the first listed column whose box is empty; null when all are filled.</summary>
		public static string FirstEmpty(Dictionary<string, TextBox> boxes, params string[] required)
		{
			foreach (string column in required)
				if (boxes[column].Text.Trim().Length == 0)
					return column;
			return null;
		}

		/// <summary>Writes the boxes into the row in the columns' types; an empty box is DBNull for a non-text column.</summary>
		public static void Write(Dictionary<string, TextBox> boxes, DataRow row)
		{
			foreach (KeyValuePair<string, TextBox> p in boxes)
			{
				if (p.Value.ReadOnly) continue;
				Type t = row.Table.Columns[p.Key].DataType;
				string text = p.Value.Text.Trim();
				if (t == typeof(string))
					row[p.Key] = text;
				else
					row[p.Key] = text.Length == 0 ? (object)DBNull.Value : Convert.ChangeType(text, t, CultureInfo.CurrentCulture);
			}
		}
	}
}
