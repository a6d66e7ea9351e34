using System;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The goods of a sale mail (written for this project from its caller FrmEmailSale): shows the quotation's
	/// lines; rows the user removes leave the mail. SkuTable names the table of lines, LogoField its picture column.
	/// </summary>
	public class FrmEmailSaleSku : Form
	{
		private readonly DataGridView grid = new DataGridView();
		private DataSet skuSet;
		private string skuTable;
		private string logoField;

		public FrmEmailSaleSku()
		{
			Text = "Sku";
			Width = 600; Height = 400;
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = true;
			Controls.Add(grid);
			Button ok = new Button();
			ok.Text = "OK"; ok.Dock = DockStyle.Bottom; ok.DialogResult = DialogResult.OK;
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public DataSet SkuSet { get { return skuSet; } }
		public string SkuTable { get { return skuTable; } }
		public string LogoField { get { return logoField; } }

		/// <summary>Takes the mail's data; without a table name the first table is used, and the first
		/// byte[] column (or one named like "logo"/"pic") becomes the picture column.</summary>
		public void SetDataSour(DataSet ds, string table, string field)
		{
			skuSet = ds;
			if (ds == null || ds.Tables.Count == 0) return;
			skuTable = string.IsNullOrEmpty(table) || !ds.Tables.Contains(table) ? ds.Tables[0].TableName : table;
			DataTable t = ds.Tables[skuTable];
			logoField = field;
			if (string.IsNullOrEmpty(logoField))
				foreach (DataColumn c in t.Columns)
					if (c.DataType == typeof(byte[]) || c.ColumnName.ToLower().Contains("logo") || c.ColumnName.ToLower().Contains("pic")) { logoField = c.ColumnName; break; }
			grid.DataSource = t;
		}
	}
}
