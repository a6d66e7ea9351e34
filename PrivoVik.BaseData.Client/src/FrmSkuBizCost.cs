using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// The surcharge lines (bs_sku_biz_cost) of one line of a quotation, sale order or shipping verify
	/// (written for this project; the form is absent from the first commit). It edits the callers' copy
	/// dsAll: the lines of bizSkuId ("Sku") or of bizProjectId (project view); amount = quantity x price.
	/// After OK, decSubjoinAmount is the sum of the line's amounts and IsChangeCostPrice is "F" (the
	/// costs stay a surcharge of this line).
	/// </summary>
	public class FrmSkuBizCost : frmPopEditBase
	{
		public bool IsReadOnly;
		public string bizType = "";
		public string DataShowType = "Sku";
		public string bizId = "";
		public string bizProjectId = "";
		public string bizSkuId = "";
		public DataSet dsAll;
		public string IsChangeCostPrice = "F";
		public decimal decSubjoinAmount;
		private DataGridView grdCost;
		private DataTable m_table;

		public FrmSkuBizCost()
		{
			this.Text = "附加费用";
			grdCost = new DataGridView();
			grdCost.Name = "grdCost";
			grdCost.Location = new Point(12, 12);
			grdCost.Size = new Size(600, 260);
			grdCost.AutoGenerateColumns = false;
			string[] columns = { "cost_code", "费用编号", "cost_name_cn", "费用名称", "cost_unit", "单位", "quantity", "数量", "price", "单价", "amount", "金额", "remark", "备注" };
			for (int i = 0; i < columns.Length; i += 2)
			{
				DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
				c.Name = c.DataPropertyName = columns[i];
				c.HeaderText = columns[i + 1];
				grdCost.Columns.Add(c);
			}
			this.Controls.Add(grdCost);
			Button ok = CFieldLayout.AddButtons(this, 282);
			ok.Location = new Point(452, 282);
			((Control)this.CancelButton).Location = new Point(534, 282);
			this.ClientSize = new Size(624, 318);
			ok.Click += new EventHandler(btnOk_Click);
			this.Load += new EventHandler(FrmSkuBizCost_Load);
			this.FormClosed += new FormClosedEventHandler(FrmSkuBizCost_FormClosed);
		}

		private bool IsSkuView
		{
			get { return DataShowType == "Sku"; }
		}

		private void FrmSkuBizCost_Load(object sender, EventArgs e)
		{
			m_table = dsAll.Tables["bs_sku_biz_cost"];
			DataView dv = new DataView(m_table);
			dv.RowFilter = IsSkuView ? "biz_sku_id='" + bizSkuId.Replace("'", "''") + "'" : "biz_project_id='" + bizProjectId.Replace("'", "''") + "'";
			dv.AllowNew = dv.AllowEdit = dv.AllowDelete = !IsReadOnly;
			grdCost.ReadOnly = IsReadOnly;
			grdCost.DataSource = dv;
			m_table.TableNewRow += new DataTableNewRowEventHandler(Table_TableNewRow);
			m_table.ColumnChanged += new DataColumnChangeEventHandler(Table_ColumnChanged);
		}

		private void FrmSkuBizCost_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (m_table == null) return;
			m_table.TableNewRow -= new DataTableNewRowEventHandler(Table_TableNewRow);
			m_table.ColumnChanged -= new DataColumnChangeEventHandler(Table_ColumnChanged);
		}

		private void Table_TableNewRow(object sender, DataTableNewRowEventArgs e)
		{
			e.Row["sku_cost_id"] = CUtil.NewId();
			e.Row["biz_type"] = bizType;
			e.Row["biz_id"] = bizId;
			e.Row["biz_sku_id"] = IsSkuView ? bizSkuId : "";
			e.Row["biz_project_id"] = bizProjectId;
		}

		private void Table_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if ((e.Column.ColumnName == "quantity" || e.Column.ColumnName == "price")
				&& e.Row["quantity"] != DBNull.Value && e.Row["price"] != DBNull.Value)
				e.Row["amount"] = Convert.ToDecimal(e.Row["quantity"]) * Convert.ToDecimal(e.Row["price"]);
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if (!IsReadOnly)
			{
				grdCost.EndEdit();
				BindingContext[grdCost.DataSource].EndCurrentEdit();
				// blank lines (left by the grid's new-row line) are dropped; a line with figures needs a name
				foreach (DataRow row in m_table.Select("", "", DataViewRowState.CurrentRows))
				{
					if (row["cost_name_cn"].ToString().Trim() != "" || row["cost_code"].ToString().Trim() != "")
						continue;
					if (row["quantity"] == DBNull.Value && row["price"] == DBNull.Value && row["amount"] == DBNull.Value)
						row.Delete();
					else
					{
						CMsgUtil.ShowMessage("费用名称不能为空!");
						return;
					}
				}
			}
			decimal sum = 0;
			foreach (DataRow row in m_table.Rows)
				if (row.RowState != DataRowState.Deleted && row["biz_sku_id"].ToString() == bizSkuId && row["amount"] != DBNull.Value)
					sum += Convert.ToDecimal(row["amount"]);
			decSubjoinAmount = sum;
			IsChangeCostPrice = "F";
			DialogResult = DialogResult.OK;
		}
	}
}
