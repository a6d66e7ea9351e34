using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.Permission.Client
{
	/// <summary>
	/// Picks a table of a data-rights system for CtlDataRightConfig (written for this project; the form
	/// is absent from the first commit): the bs_data_right_table rows whose system_no is SystemNO.
	/// </summary>
	public class FrmSelectTable : Form
	{
		private ListBox lstTable;
		private DataTable m_tables;
		public string SystemNO;
		/// <summary>The table_name picked with OK.</summary>
		public string TableName;

		public FrmSelectTable()
		{
			this.Text = "选择表";
			this.StartPosition = FormStartPosition.CenterParent;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = this.MinimizeBox = this.ShowInTaskbar = false;
			lstTable = new ListBox();
			lstTable.Name = "lstTable";
			lstTable.Location = new Point(12, 12);
			lstTable.Size = new Size(336, 250);
			lstTable.DisplayMember = "table_descript";
			lstTable.ValueMember = "table_name";
			lstTable.DoubleClick += new EventHandler(btnOk_Click);
			Button ok = CDialogButtons.Add(this, 270);
			ok.Click += new EventHandler(btnOk_Click);
			this.Controls.Add(lstTable);
			this.VisibleChanged += new EventHandler(FrmSelectTable_VisibleChanged);
		}

		private void FrmSelectTable_VisibleChanged(object sender, EventArgs e)
		{
			if (!Visible) return;
			if (m_tables == null)
			{
				DataSet ds = ((IBizBase)CApp.CreateObject("PrivoVik.Permission.Server.CBizBsDataRightTable")).Select("");
				m_tables = ds.Tables["bs_data_right_table"];
			}
			DataView dv = new DataView(m_tables);
			dv.RowFilter = "system_no='" + (SystemNO ?? "").Replace("'", "''") + "'";
			lstTable.DataSource = dv;
			TableName = null;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (lstTable.SelectedValue == null)
				return;
			TableName = lstTable.SelectedValue.ToString();
			DialogResult = DialogResult.OK;
		}
	}

	/// <summary>OK and Cancel at the bottom of this part's small dialogs (written for this project).</summary>
	internal static class CDialogButtons
	{
		public static Button Add(Form form, int y)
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
			form.ClientSize = new Size(360, y + 36);
			return ok;
		}
	}
}
