/*
 * Shows payment slips in a paged grid and runs claim, confirm, cancel-confirm and delete on the
 * ticked rows through a server slip object, or opens edit forms for the focused row. _SearchData
 * adds page parameters to the filter string and calls SearchSlip. It adds a client-only Selected
 * checkbox column to table 0, binds that table to the grid, and reads the total count from table
 * 1. Each action scans Selected, checks the rows' claim and confirm fields, sends a
 * semicolon-joined list of slip_id values to the server, then reloads with the stored filter.
 * Confirming also writes one receipt record per ticked row. Init must run first, because it wires
 * the buttons and does the first load.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Finance.Common;
using System.Collections.Generic;

using PrivoVik.Shipping.Common;



namespace PrivoVik.Finance.Client
{
	public class FrmFiSlip : PrivoVik.Client.Common.Client.frmBase  
	{
		/// <summary>
		/// Server object for slip searches and state changes, created on first use by BizSlipOp and
		/// kept for the life of the form.
		/// </summary>
		IBizSlipOp m_bizSlipOp;

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraGrid.GridControl grdslip;
		private DevExpress.XtraGrid.Views.Grid.GridView grvslip;
		private DevExpress.XtraGrid.Columns.GridColumn colslip_no;
		private DevExpress.XtraGrid.Columns.GridColumn colslip_date;
		private DevExpress.XtraGrid.Columns.GridColumn colpayterm;
		private DevExpress.XtraGrid.Columns.GridColumn colcust_name;
		private DevExpress.XtraGrid.Columns.GridColumn colgross_amount;
		private DevExpress.XtraGrid.Columns.GridColumn colnet_amount;
		private DevExpress.XtraGrid.Columns.GridColumn colcurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colchgrate;
		private DevExpress.XtraGrid.Columns.GridColumn colpayee;
		private DevExpress.XtraGrid.Columns.GridColumn colbank_amount;
		private DevExpress.XtraGrid.Columns.GridColumn colcreate_user_name;
		private DevExpress.XtraGrid.Columns.GridColumn colcreate_date;
		private DevExpress.XtraGrid.Columns.GridColumn colop_user_name;
		private DevExpress.XtraGrid.Columns.GridColumn colpick_date;
		private DevExpress.XtraGrid.Columns.GridColumn colop_office_name;
		private DevExpress.XtraGrid.Columns.GridColumn colis_confirmed;
		private DevExpress.XtraGrid.Columns.GridColumn colremark;
		private DevExpress.XtraGrid.Columns.GridColumn collocal_currency;
		private DevExpress.XtraGrid.Columns.GridColumn colconfirm_user_name;
		private DevExpress.XtraGrid.Columns.GridColumn colconfirm_date;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private PrivoVik.Client.Controls.CToolStrip cToolStrip1;
		private PrivoVik.Client.Controls.CPageController pgcslip;
		private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripButton btnRavelClaim;
		private System.Windows.Forms.ToolStripButton btnClaimConfirm;
		private System.Windows.Forms.ToolStripButton btnCancelConfirm;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private DevExpress.XtraGrid.Columns.GridColumn ColLocalAmount;
		private System.Windows.Forms.ToolStripButton btnSelectAll;
		private System.Windows.Forms.ToolStripButton btnUnSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colSelected;
		private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colClaim;
		private PrivoVik.Client.Controls.CRepositoryItemCheckEdit chkConfirm;
		private System.Windows.Forms.ToolStripButton btnCopy;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnExport;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

		public FrmFiSlip()
		{
			InitializeComponent();
		}

		IBizSlipOp BizSlipOp
		{
			get 
			{
				if(m_bizSlipOp == null)
				{
					// Created once by type name. The direct cast throws if the object returned
					// does not implement IBizSlipOp.
					m_bizSlipOp = (IBizSlipOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizSlipOp");
				}

				return m_bizSlipOp;
			}
		}

		/// <summary>
		/// Last SearchSlip result. Table 0 is the grid's rows and table 1 holds the total record
		/// count. Each search replaces it, so rows read before a reload belong to the old set.
		/// </summary>
		DataSet mDSFiSlip;
		/// <summary>
		/// Parameter string taken from the filter dialog, set by SearchData and pgcslip_PageClick.
		/// </summary>
		string mFilterString;

		/// <summary>
		/// One receipt dataset reused by every SaveReceMoney call and cleared at the start of each.
		/// </summary>
		CDsFiRecemoney m_dsReceMoney;
		CDsFiRecemoney dsReceMoney
		{
			get
			{
				if (m_dsReceMoney == null)
				{
					m_dsReceMoney = new CDsFiRecemoney();
				}
				return m_dsReceMoney;
			}
		}

		/// <summary>
		/// Slip row that SaveReceMoney copies into a receipt. Claim sets it just before each call.
		/// </summary>
		DataRow m_receSlipRow;

		IBizBase mBizReceMoney;
		IBizBase BizReceMoney
		{
			get
			{
				if (mBizReceMoney == null)
				{
					mBizReceMoney = CApp.CreateObject("PrivoVik.Finance.Server.CBizFiRecemoney") as IBizBase;
				}

				return mBizReceMoney;
			}
		}

		private DataSet DSSlip
		{
			get
			{
				return mDSFiSlip;
			}
			set
			{
				mDSFiSlip = value;
			}
		}
		private DataRow CurrentRow
		{
			get
			{
				// Always returns row 0 of the table named fi_slip, whatever row the grid has
				// focused.
				return this.DSSlip.Tables["fi_slip"].Rows[0];
			}
		}

		/// <summary>
		/// Base setup comes first. Then styling, button wiring and the permission check keyed by
		/// Tag. The first load runs last, with _filter still null.
		/// </summary>
		public override void Init(string args)
		{
			base.Init (args);
			SetGridStyle(grdslip,true);
			this.InitEvent();
			CPermissionUtil.CheckToolStripPermission(Tag.ToString(),this.cToolStrip1);
			CGridLayoutManager.SetGridStyle(this.grdslip);
			_SearchData(_filter);
		}

        SaveFileDialog m_dlgSave;
        /// <summary>
        /// Created on the first export and reused, so the dialog keeps the last folder and name
        /// within the form's lifetime.
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }

                return m_dlgSave;
            }
        }

		/// <summary>
		/// Call only once: each call adds another handler to every button, and a click would then
		/// run its action again for each extra handler.
		/// </summary>
		private void InitEvent()
		{
			btnAdd.Click +=new EventHandler(this.btnNewAdd_Click);
			btnSearch.Click +=new EventHandler(this.btnsearch_Click);
			btnDelete.Click +=new EventHandler(this.btndelete_Click);
			btnRefresh.Click +=new EventHandler(this.btnRefresh_Click);
			btnRavelClaim.Click +=new EventHandler(this.btnRavelClaim_Click);
			btnClaimConfirm.Click +=new EventHandler(this.btnClaimConfirm_Click);
			btnCancelConfirm.Click +=new EventHandler(this.btnCancelConfirm_Click);
			btnSelectAll.Click +=new EventHandler(this.btnSelectAll_Click);
			btnUnSelect.Click +=new EventHandler(this.btnUnSelect_Click);
			btnClose.Click +=new EventHandler(this.btnClose_Click);
			btnCopy.Click +=new EventHandler(this.btnCopy_Click);
			btnEdit.Click +=new EventHandler(this.btnEdit_Click);
            btnExport.Click +=new EventHandler(this.btnExport_Click);
		}

		private FrmFiSlipFilter m_filter;

		/// <summary>
		/// One dialog instance is kept so its ParamString survives between searches and can be
		/// reread when paging.
		/// </summary>
		private FrmFiSlipFilter filter
		{
			get 
			{
				if (m_filter==null)
				{
				 	m_filter=new FrmFiSlipFilter();
				}
								return m_filter;
			}
		}

		/// <summary>
		/// Builds ";key|value;" segments. For example, page 2 of size 30 gives
		/// ";pageindex|2;;pagesize|30;", and mFilterString is appended after that.
		/// </summary>
		private void GetData(string filter)
		{		
			string strParam = string.Empty;				
			string strFormat = ";{0}|{1};";

			strParam += string.Format(strFormat,"pageindex",this.pgcslip.PageIndex.ToString());
			strParam += string.Format(strFormat,"pagesize",this.pgcslip.PageSize);

			strParam += mFilterString;

			this.DSSlip = BizSlipOp.SearchSlip(strParam);
		}
	
		/// <summary>
		/// On OK the search restarts at page 1 with the dialog's parameters. On Cancel the grid
		/// keeps its current data.
		/// </summary>
		private void SearchData()
		{
			if(filter.ShowDialog() == DialogResult.OK)
			{
				pgcslip.PageIndex = 1;
				mFilterString=filter.ParamString;
	
				_SearchData(mFilterString);			
			}
		}

		/// <summary>
		/// Last filter given to _SearchData, without page parameters. RefreshData and paging reuse
		/// it.
		/// </summary>
		string _filter;

		private void _SearchData(string filter)
		{
			if(filter == null)
			{
				filter = "";
			}
			
			_filter = filter;
			// Example: filter "a|1" on page 2 of size 30 becomes "a|1;pageindex|2;pagesize|30;".
			// An empty filter gets no leading ";" and becomes "pageindex|2;pagesize|30;".
			filter = filter + (filter == "" ? "" : ";") + "pageindex|" + pgcslip.PageIndex.ToString() + ";" + "pagesize|" + pgcslip.PageSize.ToString() + ";";
			this.DSSlip = BizSlipOp.SearchSlip(filter);

			if(DSSlip != null && DSSlip.Tables.Count>0)
			{
				// Selected exists only on the client. It is added with a default of false, so
				// every loaded row starts unticked. The check skips adding it when the returned
				// table already has that column.
				if(!DSSlip.Tables[0].Columns.Contains("Selected"))
				{
					DataColumn dcc = new DataColumn("Selected",typeof(bool));
					dcc.DefaultValue = false;
					DSSlip.Tables[0].Columns.Add(dcc);
				}

				grdslip.DataSource = DSSlip.Tables[0];		
				
				try
				{
					// The count is the first cell of table 1. If that table or cell is missing or
					// cannot be converted, the exception is swallowed and the pager keeps its
					// previous count.
					pgcslip.RecordCount = Convert.ToInt32(DSSlip.Tables[1].Rows[0][0]);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Reloads the pager's current page with the last filter, which also clears all ticks.
		/// </summary>
		private void RefreshData()
		{
			_SearchData(_filter);
		}


		private bool IsChoosed()
		{
			if(this.CurrentRow == null)
			{
				CMsgUtil.ShowMessage("未选中数据行");
				return false;
			}
			return true;
		}

		#region 取消认领
		/// <summary>
		/// Checks run in order, and each failure shows a message and sends nothing. There must be a
		/// focused row and at least one ticked row. Every ticked row must have op_user_id set and
		/// confirm_user_id empty.
		/// </summary>
		private void CancelClaim()
		{
			if(this.grvslip.FocusedRowHandle< 0) return;
			grvslip.PostEditor();
			// Commits the checkbox the user last clicked, so the Selected values read below
			// include it.
			EndEdit();
			bool m_flag = false;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				// Selected is compared as upper-case text, so bool true matches "TRUE". DBNull
				// becomes "" and counts as unticked.
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_flag = true;
				}
			}
			if(m_flag == false)
			{
				CMsgUtil.ShowMessage("请选择记录");
				return;
			}
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					string op_user_id = this.DSSlip.Tables[0].Rows[i]["op_user_id"].ToString();
					if (op_user_id == "")
					{
						CMsgUtil.ShowMessage("请选择已认领的记录");
						return;
					}
				}
			}
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					string confirm_user_id = this.DSSlip.Tables[0].Rows[i]["confirm_user_id"].ToString();
					if (confirm_user_id != "")
					{
						CMsgUtil.ShowMessage("请先选择取消确认");
						return;
					}
				}
			}
			string m_operation_id = string.Empty;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					// Ids are prepended, each followed by ";". Ticked rows with ids A then B give
					// "B;A;".
					m_operation_id = this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString() + ";" + m_operation_id;
				}				
			}	

			// The grid reloads and success is shown only when the server returns true. On false
			// nothing is shown.
			if(BizSlipOp.CancelClaim(m_operation_id))
			{
				RefreshData();
				CMsgUtil.ShowMessage("取消认领成功");
			}
		}
		#endregion

		#region 认领
		/// <summary>
		/// Needs the same row state as CancelClaim: every ticked row has op_user_id set and
		/// confirm_user_id empty. It then calls Affirm and writes a receipt for each ticked row.
		/// </summary>
		private void Claim()
		{
			if (this.grvslip.FocusedRowHandle< 0) return;
			grvslip.PostEditor();

			bool m_flag = false;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_flag = true;
				}
			}
			if(m_flag == false)
			{
				CMsgUtil.ShowMessage("请选择记录");
				return;
			}
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					string op_user_id = this.DSSlip.Tables[0].Rows[i]["op_user_id"].ToString();
					if (op_user_id == "")
					{
						CMsgUtil.ShowMessage("请选择已认领的记录");
						return;
					}
				}
			}
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					string confirm_user_id = this.DSSlip.Tables[0].Rows[i]["confirm_user_id"].ToString();
					if (confirm_user_id != "")
					{
						CMsgUtil.ShowMessage("请选择未确认的数据");
						return;
					}
				}
			}
			string m_operation_id = string.Empty;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_operation_id = this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString() + ";" + m_operation_id;
				}				
			}	

			// SaveReceMoney reads each ticked row, so it must run before RefreshData replaces the
			// grid's data. If saving fails, the error is only shown; the Affirm already done stays
			// in place.
			if(BizSlipOp.Affirm(m_operation_id))
			{
				for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
				{
					if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
					{
						// These rows still come from the dataset loaded before Affirm, because
						// RefreshData runs only after this loop.
						m_receSlipRow = this.DSSlip.Tables[0].Rows[i];
						SaveReceMoney();
					}
				}
				RefreshData();
				CMsgUtil.ShowMessage("确认成功");
			}
		}
		#endregion


		/// <summary>
		/// Builds one receipt record from m_receSlipRow and sends it to the server. Clear
		/// first, so GetChanges contains only this new row.
		/// </summary>
		private void SaveReceMoney()
		{
			dsReceMoney.Clear();
			DataRow newRow = this.dsReceMoney.InnerTable.NewRow();
			newRow["rece_id"] = CUtil.NewId();
			newRow["slip_id"] = m_receSlipRow["slip_id"].ToString();
			newRow["cust_id"] = m_receSlipRow["cust_id"].ToString();
			newRow["cust_name"] = m_receSlipRow["cust_name"].ToString();
			// A null gross_amount, net_amount or chgrate is written as a zero string. The other
			// text fields copy DBNull as "".
			newRow["gross_amount"] = m_receSlipRow["gross_amount"] == DBNull.Value ? "0" : m_receSlipRow["gross_amount"].ToString();
			newRow["net_amount"] = m_receSlipRow["net_amount"] == DBNull.Value ? " 0": m_receSlipRow["net_amount"].ToString();
			newRow["currency"] = m_receSlipRow["currency"].ToString();
			newRow["chgrate"] = m_receSlipRow["chgrate"]==DBNull.Value?"0":m_receSlipRow["chgrate"].ToString();
			newRow["date"] = m_receSlipRow["slip_date"].ToString();
			newRow["op_office_id"] = m_receSlipRow["op_office_id"].ToString();
			newRow["op_user_id"] = m_receSlipRow["op_user_id"].ToString();
			newRow["op_office_name"] = m_receSlipRow["op_office_name"].ToString();
			newRow["op_user_name"] = m_receSlipRow["op_user_name"].ToString();
			newRow["payterm"] = m_receSlipRow["payterm"].ToString();
			// Every receipt from this form gets inout_type "1", is_lock "F" and local currency
			// "RMB", whatever the slip's own currency is.
			newRow["inout_type"] = "1";
			newRow["is_lock"] = "F";
			newRow["local_currency"] = "RMB";
			// local_amount and bank_amount are copied only when their text is non-empty. A DBNull
			// source gives "", so the receipt keeps the column default.
			if (m_receSlipRow["local_amount"].ToString() != "")
			{
				newRow["local_amount"] = m_receSlipRow["local_amount"].ToString();
			}
			if (m_receSlipRow["bank_amount"].ToString() != "")
			{
				newRow["bank_amount"] = m_receSlipRow["bank_amount"].ToString();
			}
			newRow.EndEdit();
			dsReceMoney.InnerTable.Rows.Add(newRow);
			// The marker from BeginException goes to EndException on success or ShowError on
			// failure. After a failure the unsaved row stays in dsReceMoney until the next Clear.
			int nBeginPoint = CExceptionUtil.BeginException();
			try
			{
				BizReceMoney.Update(this.dsReceMoney.GetChanges());

				// Marks the saved row unchanged, so a later GetChanges would not send it again.
				dsReceMoney.AcceptChanges();
				CExceptionUtil.EndException(nBeginPoint);
			}
			catch(Exception error)
			{
				CExceptionUtil.ShowError(nBeginPoint,error);
			}
		}

		#region 取消确认
		/// <summary>
		/// Every ticked row must have confirm_user_id set. The server then cancels the
		/// confirmation, the receipts for the same ids are deleted, and the grid reloads with the
		/// same slips ticked again.
		/// </summary>
		private void Cancelaffirm()
		{
			if (this.grvslip.FocusedRowHandle < 0) return;
			grvslip.PostEditor();

			bool m_flag = false;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_flag = true;
				}
			}
			if(m_flag == false)
			{
				CMsgUtil.ShowMessage("请选择记录");
				return;
			}

			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					string confirm_user_id = this.DSSlip.Tables[0].Rows[i]["confirm_user_id"].ToString();
					if (confirm_user_id == "")
					{
						CMsgUtil.ShowMessage("请选择已确认的数据");
						return;
					}
				}
			}

			string m_operation_id = string.Empty;
			// Slip ids are kept so the same slips can be ticked again after the reload, wherever
			// the reload puts them.
			List<string> m_strSlipId = new List<string>();
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_operation_id = this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString() + ";" + m_operation_id;
					m_strSlipId.Add(this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString());
				}				
			}	

			if(BizSlipOp.Cancelaffirm(m_operation_id))
			{
				// Receipt deletion uses the same id string. Its result is not checked, and the
				// reload runs either way.
				this.BizSlipOp.DelectReceMoney(m_operation_id);
				RefreshData();

				// Only slips that are still on the reloaded page can be ticked again.
				for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
				{
					if(m_strSlipId.Contains(this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString()))
					{
						this.DSSlip.Tables[0].Rows[i]["Selected"] = true;
					}
				}					

				CMsgUtil.ShowMessage("取消确认成功");
			}
		}
		#endregion

		#region 修改
		/// <summary>
		/// Opens the bank edit form for the focused row's slip_id. A negative handle means no data
		/// row is focused, and then nothing happens.
		/// </summary>
		private void EditData()
		{
			if (this.grvslip.FocusedRowHandle < 0) return;
			string m_id = this.grvslip.GetDataRow(this.grvslip.FocusedRowHandle)["slip_id"].ToString();
			this.NavigateForm("fi.FiSlipEditBank","action=edit;slipid=" + m_id);
		}
		#endregion


		/// <summary>
		/// Focuses the grid, closes the active editor, and ends the edit on the focused DataRow so
		/// its value reaches the table. Callers depend on this before they read Selected.
		/// </summary>
		private void EndEdit()
		{
			this.grdslip.Select();

			this.grvslip.PostEditor();
			if (this.grvslip.FocusedRowHandle >= 0)
			{
				this.grvslip.GetDataRow(this.grvslip.FocusedRowHandle).EndEdit();
			}

			this.grvslip.RefreshData();
		}

		private void SelectAll(bool selected)
		{
			EndEdit();
			// Moves focus off the grid before setting values, so an open checkbox editor does not
			// write its old value back over them.
			this.pgcslip.Focus();
			// Walks row handles 0 to RowCount-1, so only the rows the view currently shows are
			// changed.
			for(int i=0;i<grvslip.RowCount;i++)
			{
				grvslip.GetDataRow(i)["Selected"] = selected;
			}
			grvslip.PostEditor();
			grvslip.Focus();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btnRavelClaim_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			// CancelClaim also calls EndEdit itself after its focus check. Committing twice is
			// harmless.
			CancelClaim();
		}

		private void btnCancelConfirm_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			Cancelaffirm();
		}

		private void grdslip_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EditData();
		}

		private void btnRefresh_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		private void btnClaimConfirm_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			Claim();
		}

		private void btnsearch_Click(object sender, System.EventArgs e)
		{
			SearchData();
		}

		private void btnNewAdd_Click(object sender, System.EventArgs e)
		{
			this.NavigateForm("fi.FiSlipEdit","action=new");
        }

		/// <summary>
		/// The page number comes from pgcslip inside _SearchData, not from pageIndex. The reload
		/// uses _filter, while mFilterString is only reread from the dialog here.
		/// </summary>
		private void pgcslip_PageClick(int pageIndex)
		{
			mFilterString = filter.ParamString;
			_SearchData(_filter);	
		}

		/// <summary>
		/// Same tick checks as the claim actions, but rows with a non-empty op_user_name are
		/// refused. Ids are joined the same way and sent only after the user answers Yes.
		/// </summary>
		private void btndelete_Click(object sender, System.EventArgs e)
		{
			this.EndEdit();
			if (this.grvslip.FocusedRowHandle < 0) return;
			grvslip.PostEditor();

			string str_op_user_name = "";
			
			bool m_flag = false;
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					m_flag = true;
				}
			}
			if(m_flag == false)
			{
				CMsgUtil.ShowMessage("请选择需要删除的数据");
				return;
			}
			for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
			{
				if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
				{
					str_op_user_name = this.DSSlip.Tables[0].Rows[i]["op_user_name"].ToString();
					if (str_op_user_name.ToString() != "")
					{
						CMsgUtil.ShowMessage("对不起，认领过的数据不能删除！");
						return;
					}
				}
			}

			DialogResult m_do;
			m_do = CMsgUtil.ShowQuestion("是否删除该水单信息!",MessageBoxButtons.YesNo);

			if(m_do == DialogResult.Yes)
			{
				string m_slip_id = string.Empty;
				for(int i=0; i<this.DSSlip.Tables[0].Rows.Count;i++)
				{
					if(this.DSSlip.Tables[0].Rows[i]["Selected"].ToString().ToUpper() == "TRUE")
					{
						m_slip_id = this.DSSlip.Tables[0].Rows[i]["slip_id"].ToString() + ";" + m_slip_id;
					}				
				}	
				BizSlipOp.DeleteSlip(m_slip_id);
			}
			// Reloads whether the user chose Yes or No, so all ticks are cleared in both cases.
			_SearchData(_filter);
		}
		private void btnUnSelect_Click(object sender, System.EventArgs e)
		{
			SelectAll(false);
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			SelectAll(true);
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			if (this.grvslip.FocusedRowHandle < 0) return;
			string m_id = this.grvslip.GetDataRow(this.grvslip.FocusedRowHandle)["slip_id"].ToString();
			// Copy opens the ordinary edit form with action=copy, while Edit and double-click open
			// the bank edit form with action=edit.
			this.NavigateForm("fi.FiSlipEdit","action=copy;slipid=" + m_id);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			if (this.grvslip.FocusedRowHandle < 0) return;
			string m_id = this.grvslip.GetDataRow(this.grvslip.FocusedRowHandle)["slip_id"].ToString();
			this.NavigateForm("fi.FiSlipEditBank","action=edit;slipid=" + m_id);
        }

        private void btnExport_Click(object sender, System.EventArgs e)
        {
            if (dlgSave.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Writes the grid view to the chosen file, with its visible columns and current
                // rows.
                this.grvslip.ExportToExcelOld(dlgSave.FileName);
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Frees the designer components container before base disposal. When called from a
			// finalizer, disposing is false and nothing extra is freed here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计器生成的代码
		/// <summary>
		/// Tag is set here to the form name, and Init passes it to the permission check. PageIndex
		/// starts at 0, which the pager takes as page 1, so the first load asks for page 1. The
		/// check columns map "T" to ticked and "F" to unticked.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFiSlip));
			this.grdslip = new DevExpress.XtraGrid.GridControl();
			this.grvslip = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colslip_no = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colslip_date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpayterm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcust_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgross_amount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnet_amount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ColLocalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colchgrate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpayee = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colbank_amount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcreate_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcreate_date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colop_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpick_date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colop_office_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colis_confirmed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkConfirm = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
			this.colremark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collocal_currency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colconfirm_user_name = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colconfirm_date = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkSelected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
			this.colClaim = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.cToolStrip1 = new PrivoVik.Client.Controls.CToolStrip();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRavelClaim = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClaimConfirm = new System.Windows.Forms.ToolStripButton();
			this.btnCancelConfirm = new System.Windows.Forms.ToolStripButton();
			this.btnExport = new System.Windows.Forms.ToolStripButton();
			this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
			this.btnUnSelect = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.pgcslip = new PrivoVik.Client.Controls.CPageController();
			((System.ComponentModel.ISupportInitialize)(this.grdslip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvslip)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.cToolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdslip
			// 
			this.grdslip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdslip.EmbeddedNavigator.Name = "";
			this.grdslip.FormsUseDefaultLookAndFeel = false;
			this.grdslip.Location = new System.Drawing.Point(0, 64);
			this.grdslip.MainView = this.grvslip;
			this.grdslip.Name = "grdslip";
			this.grdslip.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.cRepositoryItemLookUpEdit1,
				this.repositoryItemCheckEdit1,
				this.chkSelected,
				this.chkConfirm});
			this.grdslip.Size = new System.Drawing.Size(877, 568);
			this.grdslip.TabIndex = 1;
			this.grdslip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grvslip});
			this.grdslip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdslip_MouseDoubleClick);
			// 
			// grvslip
			// 
			this.grvslip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
				this.colslip_no,
				this.colslip_date,
				this.colpayterm,
				this.colcust_name,
				this.colgross_amount,
				this.colnet_amount,
				this.colcurrency,
				this.ColLocalAmount,
				this.colchgrate,
				this.colpayee,
				this.colbank_amount,
				this.colcreate_user_name,
				this.colcreate_date,
				this.colop_user_name,
				this.colpick_date,
				this.colop_office_name,
				this.colis_confirmed,
				this.colremark,
				this.collocal_currency,
				this.colconfirm_user_name,
				this.colconfirm_date,
				this.colSelected,
				this.colClaim,
				this.gridColumn1});
			this.grvslip.GridControl = this.grdslip;
			this.grvslip.Name = "grvslip";
			this.grvslip.OptionsFilter.AllowColumnMRUFilterList = false;
			this.grvslip.OptionsFilter.AllowFilterEditor = false;
			this.grvslip.OptionsFilter.AllowMRUFilterList = false;
			this.grvslip.OptionsLayout.LayoutVersion = "2";
			this.grvslip.OptionsView.ColumnAutoWidth = false;
			this.grvslip.OptionsView.ShowFooter = true;
			this.grvslip.OptionsView.ShowGroupPanel = false;
			// 
			// colslip_no
			// 
			this.colslip_no.Caption = "水单编号";
			this.colslip_no.FieldName = "slip_no";
			this.colslip_no.Name = "colslip_no";
			this.colslip_no.OptionsColumn.AllowEdit = false;
			this.colslip_no.OptionsColumn.ReadOnly = true;
			this.colslip_no.Visible = true;
			this.colslip_no.VisibleIndex = 1;
			this.colslip_no.Width = 80;
			// 
			// colslip_date
			// 
			this.colslip_date.Caption = "收汇日期";
			this.colslip_date.DisplayFormat.FormatString = "d";
			this.colslip_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colslip_date.FieldName = "slip_date";
			this.colslip_date.Name = "colslip_date";
			this.colslip_date.OptionsColumn.AllowEdit = false;
			this.colslip_date.OptionsColumn.ReadOnly = true;
			this.colslip_date.Visible = true;
			this.colslip_date.VisibleIndex = 2;
			this.colslip_date.Width = 70;
			// 
			// colpayterm
			// 
			this.colpayterm.Caption = "收汇方式";
			this.colpayterm.FieldName = "payterm";
			this.colpayterm.Name = "colpayterm";
			this.colpayterm.OptionsColumn.AllowEdit = false;
			this.colpayterm.OptionsColumn.ReadOnly = true;
			this.colpayterm.Visible = true;
			this.colpayterm.VisibleIndex = 3;
			this.colpayterm.Width = 70;
			// 
			// colcust_name
			// 
			this.colcust_name.Caption = "付款单位";
			this.colcust_name.FieldName = "cust_name";
			this.colcust_name.Name = "colcust_name";
			this.colcust_name.OptionsColumn.AllowEdit = false;
			this.colcust_name.OptionsColumn.ReadOnly = true;
			this.colcust_name.Visible = true;
			this.colcust_name.VisibleIndex = 4;
			this.colcust_name.Width = 70;
			// 
			// colgross_amount
			// 
			this.colgross_amount.Caption = "收汇金额";
			this.colgross_amount.DisplayFormat.FormatString = "#,##0.###";
			this.colgross_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colgross_amount.FieldName = "gross_amount";
			this.colgross_amount.Name = "colgross_amount";
			this.colgross_amount.OptionsColumn.AllowEdit = false;
			this.colgross_amount.OptionsColumn.ReadOnly = true;
			this.colgross_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
			this.colgross_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colgross_amount.Visible = true;
			this.colgross_amount.VisibleIndex = 5;
			this.colgross_amount.Width = 70;
			// 
			// colnet_amount
			// 
			this.colnet_amount.Caption = "净收金额";
			this.colnet_amount.DisplayFormat.FormatString = "#,##0.###";
			this.colnet_amount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colnet_amount.FieldName = "net_amount";
			this.colnet_amount.Name = "colnet_amount";
			this.colnet_amount.OptionsColumn.AllowEdit = false;
			this.colnet_amount.OptionsColumn.ReadOnly = true;
			this.colnet_amount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
			this.colnet_amount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colnet_amount.Visible = true;
			this.colnet_amount.VisibleIndex = 6;
			this.colnet_amount.Width = 70;
			// 
			// colcurrency
			// 
			this.colcurrency.Caption = "币别";
			this.colcurrency.FieldName = "currency";
			this.colcurrency.Name = "colcurrency";
			this.colcurrency.OptionsColumn.AllowEdit = false;
			this.colcurrency.OptionsColumn.ReadOnly = true;
			this.colcurrency.Visible = true;
			this.colcurrency.VisibleIndex = 7;
			this.colcurrency.Width = 60;
			// 
			// ColLocalAmount
			// 
			this.ColLocalAmount.Caption = "折本币金额";
			this.ColLocalAmount.DisplayFormat.FormatString = "#,##0.###";
			this.ColLocalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.ColLocalAmount.FieldName = "local_amount";
			this.ColLocalAmount.Name = "ColLocalAmount";
			this.ColLocalAmount.OptionsColumn.AllowEdit = false;
			this.ColLocalAmount.OptionsColumn.ReadOnly = true;
			this.ColLocalAmount.SummaryItem.DisplayFormat = "{0:#,##0.##}";
			this.ColLocalAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.ColLocalAmount.Visible = true;
			this.ColLocalAmount.VisibleIndex = 8;
			this.ColLocalAmount.Width = 80;
			// 
			// colchgrate
			// 
			this.colchgrate.Caption = "汇率";
			this.colchgrate.FieldName = "chgrate";
			this.colchgrate.Name = "colchgrate";
			this.colchgrate.OptionsColumn.AllowEdit = false;
			this.colchgrate.OptionsColumn.ReadOnly = true;
			// 
			// colpayee
			// 
			this.colpayee.Caption = "收款单位";
			this.colpayee.FieldName = "payee";
			this.colpayee.Name = "colpayee";
			this.colpayee.OptionsColumn.AllowEdit = false;
			this.colpayee.OptionsColumn.ReadOnly = true;
			// 
			// colbank_amount
			// 
			this.colbank_amount.Caption = "银行费用总计";
			this.colbank_amount.FieldName = "bank_amount";
			this.colbank_amount.Name = "colbank_amount";
			this.colbank_amount.OptionsColumn.AllowEdit = false;
			this.colbank_amount.OptionsColumn.ReadOnly = true;
			// 
			// colcreate_user_name
			// 
			this.colcreate_user_name.Caption = "录入人";
			this.colcreate_user_name.FieldName = "create_user_name";
			this.colcreate_user_name.Name = "colcreate_user_name";
			this.colcreate_user_name.OptionsColumn.AllowEdit = false;
			this.colcreate_user_name.OptionsColumn.ReadOnly = true;
			// 
			// colcreate_date
			// 
			this.colcreate_date.Caption = "录入时间";
			this.colcreate_date.FieldName = "create_date";
			this.colcreate_date.Name = "colcreate_date";
			this.colcreate_date.OptionsColumn.AllowEdit = false;
			this.colcreate_date.OptionsColumn.ReadOnly = true;
			// 
			// colop_user_name
			// 
			this.colop_user_name.Caption = "认领人";
			this.colop_user_name.FieldName = "op_user_name";
			this.colop_user_name.Name = "colop_user_name";
			this.colop_user_name.OptionsColumn.AllowEdit = false;
			this.colop_user_name.OptionsColumn.ReadOnly = true;
			this.colop_user_name.Visible = true;
			this.colop_user_name.VisibleIndex = 9;
			this.colop_user_name.Width = 65;
			// 
			// colpick_date
			// 
			this.colpick_date.Caption = "认领日期";
			this.colpick_date.FieldName = "pick_date";
			this.colpick_date.Name = "colpick_date";
			this.colpick_date.OptionsColumn.AllowEdit = false;
			this.colpick_date.OptionsColumn.ReadOnly = true;
			// 
			// colop_office_name
			// 
			this.colop_office_name.Caption = "认领部门";
			this.colop_office_name.FieldName = "op_office_name";
			this.colop_office_name.Name = "colop_office_name";
			this.colop_office_name.OptionsColumn.AllowEdit = false;
			this.colop_office_name.OptionsColumn.ReadOnly = true;
			this.colop_office_name.Visible = true;
			this.colop_office_name.VisibleIndex = 10;
			this.colop_office_name.Width = 70;
			// 
			// colis_confirmed
			// 
			this.colis_confirmed.Caption = "已确认";
			this.colis_confirmed.ColumnEdit = this.chkConfirm;
			this.colis_confirmed.FieldName = "is_confirm";
			this.colis_confirmed.Name = "colis_confirmed";
			this.colis_confirmed.OptionsColumn.AllowEdit = false;
			this.colis_confirmed.OptionsColumn.ReadOnly = true;
			this.colis_confirmed.Visible = true;
			this.colis_confirmed.VisibleIndex = 13;
			// 
			// chkConfirm
			// 
			this.chkConfirm.AutoHeight = false;
			this.chkConfirm.Name = "chkConfirm";
			this.chkConfirm.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkConfirm.ValueChecked = "T";
			this.chkConfirm.ValueUnchecked = "F";
			// 
			// colremark
			// 
			this.colremark.Caption = "备注";
			this.colremark.FieldName = "remark";
			this.colremark.Name = "colremark";
			this.colremark.OptionsColumn.AllowEdit = false;
			this.colremark.OptionsColumn.ReadOnly = true;
			// 
			// collocal_currency
			// 
			this.collocal_currency.Caption = "本币";
			this.collocal_currency.FieldName = "local_currency";
			this.collocal_currency.Name = "collocal_currency";
			this.collocal_currency.OptionsColumn.AllowEdit = false;
			this.collocal_currency.OptionsColumn.ReadOnly = true;
			// 
			// colconfirm_user_name
			// 
			this.colconfirm_user_name.Caption = "确认人";
			this.colconfirm_user_name.FieldName = "confirm_user_name";
			this.colconfirm_user_name.Name = "colconfirm_user_name";
			this.colconfirm_user_name.OptionsColumn.AllowEdit = false;
			this.colconfirm_user_name.OptionsColumn.ReadOnly = true;
			this.colconfirm_user_name.Visible = true;
			this.colconfirm_user_name.VisibleIndex = 12;
			this.colconfirm_user_name.Width = 70;
			// 
			// colconfirm_date
			// 
			this.colconfirm_date.Caption = "确认日期";
			this.colconfirm_date.FieldName = "confirm_date";
			this.colconfirm_date.Name = "colconfirm_date";
			this.colconfirm_date.OptionsColumn.AllowEdit = false;
			this.colconfirm_date.OptionsColumn.ReadOnly = true;
			// 
			// colSelected
			// 
			this.colSelected.Caption = "选择";
			this.colSelected.ColumnEdit = this.chkSelected;
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 0;
			this.colSelected.Width = 65;
			// 
			// chkSelected
			// 
			this.chkSelected.AutoHeight = false;
			this.chkSelected.Name = "chkSelected";
			this.chkSelected.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			// 
			// colClaim
			// 
			this.colClaim.Caption = "已认领";
			this.colClaim.ColumnEdit = this.chkConfirm;
			this.colClaim.FieldName = "is_claim";
			this.colClaim.Name = "colClaim";
			this.colClaim.OptionsColumn.ReadOnly = true;
			this.colClaim.Visible = true;
			this.colClaim.VisibleIndex = 11;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "审核";
			this.gridColumn1.ColumnEdit = this.chkConfirm;
			this.gridColumn1.FieldName = "confirmed";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 14;
			// 
			// cRepositoryItemLookUpEdit1
			// 
			this.cRepositoryItemLookUpEdit1.AutoHeight = false;
			this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// cToolStrip1
			// 
			this.cToolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.cToolStrip1.IsStyleControl = true;
			this.cToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.btnSearch,
				this.toolStripSeparator1,
				this.btnAdd,
				this.btnCopy,
				this.btnEdit,
				this.btnDelete,
				this.btnRefresh,
				this.toolStripSeparator2,
				this.btnRavelClaim,
				this.toolStripSeparator3,
				this.btnClaimConfirm,
				this.btnCancelConfirm,
				this.btnExport,
				this.btnSelectAll,
				this.btnUnSelect,
				this.toolStripSeparator4,
				this.btnClose});
			this.cToolStrip1.Location = new System.Drawing.Point(0, 0);
			this.cToolStrip1.Name = "cToolStrip1";
			this.cToolStrip1.Size = new System.Drawing.Size(877, 43);
			this.cToolStrip1.TabIndex = 2;
			this.cToolStrip1.Text = "cToolStrip1";
			// 
			// btnSearch
			// 
			this.btnSearch.Image = global::PrivoVik.Finance.Client.Properties.Resources.查找1;
			this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new System.Drawing.Size(33, 40);
			this.btnSearch.Tag = "btnSearch";
			this.btnSearch.Text = "查找";
			this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::PrivoVik.Finance.Client.Properties.Resources.新增;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(33, 40);
			this.btnAdd.Tag = "btnAdd";
			this.btnAdd.Text = "新增";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCopy
			// 
			this.btnCopy.Image = global::PrivoVik.Finance.Client.Properties.Resources.复制;
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(33, 40);
			this.btnCopy.Text = "复制";
			this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnEdit
			// 
			this.btnEdit.Image = global::PrivoVik.Finance.Client.Properties.Resources.编辑;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(33, 40);
			this.btnEdit.Text = "编辑";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::PrivoVik.Finance.Client.Properties.Resources.删除;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(33, 40);
			this.btnDelete.Tag = "btnDelete";
			this.btnDelete.Text = "删除";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::PrivoVik.Finance.Client.Properties.Resources.刷新;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(33, 40);
			this.btnRefresh.Tag = "btnRefresh";
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
			// 
			// btnRavelClaim
			// 
			this.btnRavelClaim.Image = global::PrivoVik.Finance.Client.Properties.Resources.解除认领;
			this.btnRavelClaim.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRavelClaim.Name = "btnRavelClaim";
			this.btnRavelClaim.Size = new System.Drawing.Size(57, 40);
			this.btnRavelClaim.Tag = "btnRavelClaim";
			this.btnRavelClaim.Text = "解除认领";
			this.btnRavelClaim.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
			// 
			// btnClaimConfirm
			// 
			this.btnClaimConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.审核;
			this.btnClaimConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClaimConfirm.Name = "btnClaimConfirm";
			this.btnClaimConfirm.Size = new System.Drawing.Size(33, 40);
			this.btnClaimConfirm.Tag = "btnClaimConfirm";
			this.btnClaimConfirm.Text = "确认";
			this.btnClaimConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCancelConfirm
			// 
			this.btnCancelConfirm.Image = global::PrivoVik.Finance.Client.Properties.Resources.撤消审核;
			this.btnCancelConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancelConfirm.Name = "btnCancelConfirm";
			this.btnCancelConfirm.Size = new System.Drawing.Size(57, 40);
			this.btnCancelConfirm.Tag = "btnCancelConfirm";
			this.btnCancelConfirm.Text = "取消确认";
			this.btnCancelConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnExport
			// 
			this.btnExport.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.Image")));
			this.btnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnExport.Name = "btnExport";
			this.btnExport.Size = new System.Drawing.Size(33, 40);
			this.btnExport.Tag = "btnExport";
			this.btnExport.Text = "导出";
			this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnSelectAll
			// 
			this.btnSelectAll.Image = global::PrivoVik.Finance.Client.Properties.Resources.全选;
			this.btnSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(33, 40);
			this.btnSelectAll.Text = "全选";
			this.btnSelectAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnUnSelect
			// 
			this.btnUnSelect.Image = global::PrivoVik.Finance.Client.Properties.Resources.全不选;
			this.btnUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnSelect.Name = "btnUnSelect";
			this.btnUnSelect.Size = new System.Drawing.Size(45, 40);
			this.btnUnSelect.Text = "全不选";
			this.btnUnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.Finance.Client.Properties.Resources.关闭;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(33, 40);
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// pgcslip
			// 
			this.pgcslip.BackColor = System.Drawing.Color.FromArgb(215, 231, 217);
			this.pgcslip.Dock = System.Windows.Forms.DockStyle.Top;
			this.pgcslip.Location = new System.Drawing.Point(0, 43);
			this.pgcslip.Margin = new System.Windows.Forms.Padding(1);
			this.pgcslip.Name = "pgcslip";
			this.pgcslip.PageIndex = 0;
			this.pgcslip.PageSize = 30;
			this.pgcslip.RecordCount = 0;
			this.pgcslip.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.pgcslip.SearchButtonVisible = false;
			this.pgcslip.SearchEditStyle = false;
			this.pgcslip.SearchEditVisiable = false;
			this.pgcslip.SearchVisible = false;
			this.pgcslip.Size = new System.Drawing.Size(877, 21);
			this.pgcslip.TabIndex = 3;
			this.pgcslip.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(this.pgcslip_PageClick);
			// 
			// FrmFiSlip
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(877, 632);
			this.Controls.Add(this.grdslip);
			this.Controls.Add(this.pgcslip);
			this.Controls.Add(this.cToolStrip1);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmFiSlip";
			this.Tag = "FrmFiSlip";
			this.Text = "水单管理";
			((System.ComponentModel.ISupportInitialize)(this.grdslip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvslip)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfirm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.cToolStrip1.ResumeLayout(false);
			this.cToolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
    }
}
