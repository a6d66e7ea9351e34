using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrivoVik.EmailManage.Client
{
	/// <summary>
	/// The goods of a sale mail (written for this project from its caller FrmEmailSale): shows the quotation's
	/// lines (the columns and captions of the quotation editor's lines); rows the user removes leave the mail.
	/// SkuTable names the table of lines, LogoField its picture column.
	/// </summary>
	public class FrmEmailSaleSku : Form
	{
		private readonly DataGridView grid = new DataGridView();
		private DataSet skuSet;
		private string skuTable;
		private string logoField;

		public FrmEmailSaleSku()
		{
			Text = "报价明细";
			Width = 1000; Height = 400;
			grid.Dock = DockStyle.Fill;
			grid.AllowUserToAddRows = false;
			grid.AllowUserToDeleteRows = true;
			grid.AutoGenerateColumns = false;
			string[] shown = { "sku_index", "序号", "item", "编号", "materials", "石种", "sku_name_en", "英文品名", "sku_name_cn", "中文品名", "height", "厚度",
				"width", "宽度", "length", "长度", "quantity", "数量", "main_uom", "计量单位", "price", "FOB报价单价", "amount", "FOB报价金额" };
			for (int i = 0; i < shown.Length; i += 2)
				grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = shown[i], HeaderText = shown[i + 1] });
			Controls.Add(grid);
			Button ok = new Button();
			ok.Text = "确定"; ok.Dock = DockStyle.Bottom; ok.DialogResult = DialogResult.OK;
			Controls.Add(ok);
			AcceptButton = ok;
		}

		public DataSet SkuSet { get { return skuSet; } }
		public string SkuTable { get { return skuTable; } }
		public string LogoField { get { return logoField; } }

		/// <summary>Takes the mail's data; without a table name the lines (the first table with a byte[] picture column,
		/// as the quotation sends them beside its header) are used, else the first table; the first byte[] column (or one
		/// named like "logo"/"pic") becomes the picture column.</summary>
		public void SetDataSour(DataSet ds, string table, string field)
		{
			skuSet = ds;
			if (ds == null || ds.Tables.Count == 0) return;
			skuTable = !string.IsNullOrEmpty(table) && ds.Tables.Contains(table) ? table : (ds.Tables.Cast<DataTable>()
				.FirstOrDefault(x => x.Columns.Cast<DataColumn>().Any(c => c.DataType == typeof(byte[]))) ?? ds.Tables[0]).TableName;
			DataTable t = ds.Tables[skuTable];
			logoField = field;
			if (string.IsNullOrEmpty(logoField))
				foreach (DataColumn c in t.Columns)
					if (c.DataType == typeof(byte[]) || c.ColumnName.ToLower().Contains("logo") || c.ColumnName.ToLower().Contains("pic")) { logoField = c.ColumnName; break; }
			grid.DataSource = t;
		}
	}
}
