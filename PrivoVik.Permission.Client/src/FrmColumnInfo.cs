using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Permission.Common;

namespace PrivoVik.Permission.Client
{
	/// <summary>
	/// Picks columns of a table for the column rights of a role (written for this project; the form is
	/// absent from the first commit). dsColumnInfo holds every bs_data_right_column row from construction
	/// (CtlDataRightConfig shows column_desc for column_name through it); the dialog lists those of
	/// TableName with a tick, and drwsColumn gives the ticked rows.
	/// </summary>
	public class FrmColumnInfo : Form
	{
		public CDsBsDataRightColumn dsColumnInfo = new CDsBsDataRightColumn();
		public string TableName;
		public DataRow[] drwsColumn = new DataRow[0];
		private CheckedListBox lstColumn;

		public FrmColumnInfo()
		{
			this.Text = "导入字段";
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			lstColumn = new CheckedListBox();
			lstColumn.Name = "lstColumn";
			lstColumn.CheckOnClick = true;
			lstColumn.Location = new Point(12, 12);
			lstColumn.Size = new Size(336, 250);
			this.Controls.Add(lstColumn);
			Button ok = CDialogButtons.Add(this, 270);
			ok.Click += new EventHandler(btnOk_Click);
			this.VisibleChanged += new EventHandler(FrmColumnInfo_VisibleChanged);
			dsColumnInfo.Merge(((IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightColumn")).Select(""));
		}

		private void FrmColumnInfo_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible) return;
			lstColumn.Items.Clear();
			foreach (DataRow row in dsColumnInfo.InnerTable.Select("table_name='" + (TableName ?? "").Replace("'", "''") + "'"))
				lstColumn.Items.Add(new ColumnItem(row));
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			List<DataRow> rows = new List<DataRow>();
			foreach (ColumnItem item in lstColumn.CheckedItems)
				rows.Add(item.Row);
			drwsColumn = rows.ToArray();
			DialogResult = DialogResult.OK;
		}

		private class ColumnItem
		{
			public readonly DataRow Row;
			public ColumnItem(DataRow row) { Row = row; }
			public override string ToString() { return Row["column_desc"].ToString(); }
		}
	}
}
