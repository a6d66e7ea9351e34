/*
 * Shows a paged list of quotation headers, fetched through a lazily created business object on a
 * BackgroundWorker and bound to a DevExpress grid, with toolbar actions to search, add, edit,
 * delete, confirm or unconfirm, lock or unlock, and reassign the quoter. Each fetched table gets a
 * client-side "Selected" check column, and its ColumnChanged handler sorts ticked qt_id values
 * into two lists by the row's confirmed value. Bulk actions join the matching list with ";" into
 * one id string, call the server, then patch the visible rows in place and move or clear ids
 * instead of reloading. Init wires events and grid style; LoadData parses arguments, checks
 * toolbar permissions, builds the filter and starts the first load.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls; 

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// FrmQuotationList 的摘要说明。
	/// </summary>
	public class FrmQuotationList : PrivoVik.Client.Common.Client.frmBase
	{
		#region 数据库对象

		/// <summary>
		/// qt_id strings of ticked rows whose confirmed value is "T"; Confirm(false) and Lock act
		/// on this list, and every search clears it.
		/// </summary>
		private System.Collections.ArrayList alConfirmIds = new ArrayList();//已审核的ID的集合
		/// <summary>
		/// qt_id strings of ticked rows with any other confirmed value; Confirm(true), DaleteData
		/// and Change act on this list.
		/// </summary>
		private System.Collections.ArrayList alUnconfirmIds = new ArrayList();//未审核的ID的集合

		#endregion
		#region 资源对象

		private PrivoVik.Quotation.Common.IBizQuotationOperator m_bizSsOperator = null;

		/// <summary>
		/// Built on first use from the type name through CApp.CreateObject and reused for every
		/// later call; the cast throws InvalidCastException if the created object does not
		/// implement the interface.
		/// </summary>
		private PrivoVik.Quotation.Common.IBizQuotationOperator bizSsOperator
		{
			get
			{
				if (m_bizSsOperator == null)
				{
					m_bizSsOperator = (PrivoVik.Quotation.Common.IBizQuotationOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator");
				}
				return m_bizSsOperator;
			}
		}

		private FrmSetOwner m_frmSetOwner=null;

		/// <summary>
		/// One dialog instance is created on the first Change and reused, and Change reads its user
		/// and office values after ShowDialog returns OK.
		/// </summary>
		private FrmSetOwner frmSetOwner
		{
			get
			{
				if(m_frmSetOwner==null)
				{
					m_frmSetOwner=new FrmSetOwner();

				}
				return m_frmSetOwner;
			}
		}

		/// <summary>
		/// 查询面板
		/// </summary>
		private FrmQuotationFilter m_frmFilter = null;

		/// <summary>
		/// 查询面板
		/// </summary>
		private FrmQuotationFilter frmFilter
		{
			// The filter form is shared, so LoadData's InitFilter and SearchData's ShowDialog both
			// build ParamString on the same instance.
			get
			{
				if (m_frmFilter == null)
				{
					m_frmFilter = new FrmQuotationFilter();
				}
				return m_frmFilter;
			}
		}
		#endregion
		/// <summary>
		/// Raises GridDblClick for the quotation grid, which opens the focused row for editing.
		/// </summary>
		CGridDBClick dbGridclick;
		/// <summary>
		/// Result of the latest _SearchData: table 0 holds the rows bound to the grid and the first
		/// cell of table 2 holds the total record count. It is written on the worker thread and
		/// read in RunWorkerCompleted.
		/// </summary>
		DataSet ds;

		/// <summary>
		/// Filter text without paging keys; set by SearchData, LoadData and _SearchData, and read
		/// by DoWork for every load.
		/// </summary>
		string _filter;
		#region 构造函数

		public FrmQuotationList()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		#endregion

		#region frmBase
		public override void Init(string args)
		{
			base.Init (args);
			this.InitEvent();
			this.grdQuotation.DataMember = "qt_header";
			base.SetGridStyle(this.grdQuotation,true);
			CGridLayoutManager.SetGridStyle(grdQuotation);
		}

		/// <summary>
		/// Runs once from Init; each += adds another handler, so a second call would run every
		/// action twice per click.
		/// </summary>
		private void InitEvent()
		{
			this.btnSearch.Click += new EventHandler(btnSearch_Click);
			this.btnAdd.Click += new EventHandler(btnAdd_Click);
			this.btnCopy.Click += new EventHandler(btnCopy_Click);
			this.btnDelete.Click += new EventHandler(btnDelete_Click);
			this.btnEdit.Click += new EventHandler(btnEdit_Click);
			this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
			this.btnConfirm.Click += new EventHandler(btnConfirm_Click);
			this.btnUnconfirm.Click += new EventHandler(btnUnconfirm_Click);
			this.btnChange.Click+=new EventHandler(btnChange_Click);
			this.btnClose.Click += new EventHandler(btnClose_Click);
			pgcQuotation.SearchClick += new PageSearchDelegate(pgcQuotation_SearchClick);
			pgcQuotation.PageClick += new PageClickDelegate(pgcQuotation_PageClick);
			btnLock.Click += new EventHandler(btnLock_Click);
			btnUnLock.Click += new EventHandler(btnUnLock_Click);

			dbGridclick = new CGridDBClick(this.grdQuotation, this.grvHeader);
			dbGridclick.GridDblClick += new DGridDblClick(dbGridclick_GridDblClick);
			btnSelectedAll.Click += new EventHandler(btnSelectedAll_Click);
			btnUnselectedAll.Click += new EventHandler(btnUnselectAll_Click);
		}
				
		/// <summary>
		/// 查询数据
		/// </summary>
		private void SearchData()
		{
			//显示查询界面
			if (frmFilter.ShowDialog() == DialogResult.OK)
			{
				//查询并绑定
				pgcQuotation.PageIndex = 1;
				// The page index was reset to 1 just above so a new filter starts on its first
				// page; the worker reads _filter, not the dialog.
				this._filter = frmFilter.ParamString;

				//执行后台过程
				backgroundWorker1.RunWorkerAsync();
			}

		}
		/// <summary>
		/// Runs on the worker thread. The id lists are cleared first because the rows they point at
		/// are about to be replaced.
		/// </summary>
		private void _SearchData(string filter)
		{
			alUnconfirmIds.Clear();
			alConfirmIds.Clear();

			if (filter == null) filter = "";
			// Stored before paging is appended, so page clicks reuse the bare filter and the
			// paging keys never pile up.
			_filter = filter;

			// For example, filter "cust|A" on page 2 with page size 30 becomes
			// "cust|A;pageindex|2;pagesize|30;", and an empty filter becomes
			// "pageindex|2;pagesize|30;".
			filter += (filter == "" ? "" : ";") + "pageindex|" + pgcQuotation.PageIndex.ToString() + ";pagesize|" + pgcQuotation.PageSize.ToString() + ";";
			this.ds = this.bizSsOperator.SearchQuotation(filter);


			if (ds != null)
			{
				// Added on the client with default false, so every row starts unticked and both id
				// lists stay in step with the ticks.
				DataColumn dcSelected = new DataColumn("Selected", typeof(bool));
				dcSelected.DefaultValue = false;
				ds.Tables[0].Columns.Add(dcSelected);
				// Ticking or unticking a row from now on goes through
				// FrmQuotationList_ColumnChanged, which keeps the id lists current.
				ds.Tables[0].ColumnChanged += new DataColumnChangeEventHandler(FrmQuotationList_ColumnChanged);
				try
				{
					// If table 2, its first row or a numeric value is missing, the exception is
					// swallowed and RecordCount keeps its previous value.
					this.pgcQuotation.RecordCount = Convert.ToInt32(ds.Tables[2].Rows[0][0]);
				}
				catch
				{ }
			}
		}

		/// <summary>
		/// Does nothing without a focused row; otherwise opens an edit form with arguments such as
		/// "action=edit;qtid=12;qtno=Q001".
		/// </summary>
		private void EditData()
		{

			if (grvHeader.FocusedRowHandle < 0)
				return;

			String id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qt_id"].ToString();
			String no = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qt_no"].ToString();

			String args = String.Format("action=edit;qtid={0};qtno={1}", id.ToString(), no.ToString());

			FrmQuotationEdit frmModify = new FrmQuotationEdit();

			this.MainFrom.AddForm(frmModify, args, true);
		}

		/// <summary>
		/// Navigates with "action=copy;qtid=&lt;id&gt;" for the focused row; btnCopy is hidden in
		/// the designer, so this runs only if that button is shown.
		/// </summary>
		private void CopyData()
		{

			if (grvHeader.FocusedRowHandle < 0)
				return;

			String id = grvHeader.GetDataRow(grvHeader.FocusedRowHandle)["qt_id"].ToString();

			String args = "action=copy;qtid=" + id;

			this.NavigateForm("qt.Quotation", args);
		}

		/// <summary>
		/// Confirm(true) works on the unconfirmed list and Confirm(false) on the confirmed list.
		/// EndEdit runs first so a tick still in the cell editor reaches the Selected column and
		/// its handler before the list is read.
		/// </summary>
		private void Confirm(bool confirm)
		{
			EndEdit();

			if (confirm == true)
			{
				if (alUnconfirmIds.Count < 1)
				{
					CMsgUtil.ShowMessage("请先选择未审核的数据");
					return;
				}

				string ids = "";
				for (int i = 0; i < alUnconfirmIds.Count; i++)
				{
					// Ids ["5","9"] join to "5;9"; the ternary keeps a separator off the front.
					ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString(); ;
				}
				// The task number from BeginException goes to EndException on success or ShowError
				// on failure; on failure the rows and lists are left as they were.
				int iTask=CExceptionUtil.BeginException();
				try
				{
					bizSsOperator.ConfirmQuotation(ids, confirm);

					for (int i = 0; i < this.grvHeader.RowCount; i++)
					{
						DataRow dr = this.grvHeader.GetDataRow(i);
						if (alUnconfirmIds.Contains(dr["qt_id"].ToString()))
						{
							dr["confirmed"] = "T";
							dr.EndEdit();
						}
					}
					// The rows stay ticked, and writing confirmed does not raise the Selected
					// handler, so the ids move by hand to the list that matches their new state.
					alConfirmIds.AddRange(alUnconfirmIds);
					alUnconfirmIds.Clear();
					CMsgUtil.ShowMessage("审核成功");
					CExceptionUtil.EndException(iTask);
				}
				catch(Exception ex) { CExceptionUtil.ShowError(iTask,ex); }
			}
			else
			{
				if (alConfirmIds.Count < 1)
				{
					CMsgUtil.ShowMessage("请先选择审核的数据");
					return;
				}

				string ids = "";
				for (int i = 0; i < alConfirmIds.Count; i++)
				{
					ids += (ids == "" ? "" : ";") + alConfirmIds[i].ToString(); ;
				}
				int iTask=CExceptionUtil.BeginException();
				try
				{
					bizSsOperator.ConfirmQuotation(ids, confirm);

					for (int i = 0; i < this.grvHeader.RowCount; i++)
					{
						DataRow dr = this.grvHeader.GetDataRow(i);
						if (alConfirmIds.Contains(dr["qt_id"].ToString()))
						{
							dr["confirmed"] = "F";
							dr.EndEdit();
						}
					}
					alUnconfirmIds.AddRange(alConfirmIds);
					alConfirmIds.Clear();
					CMsgUtil.ShowMessage("撤销审核成功");
					CExceptionUtil.EndException(iTask);
				}
				catch(Exception ex) { CExceptionUtil.ShowError(iTask,ex); }
			}
		}

		/// <summary>
		/// Only ticked rows that are confirmed are sent; ticked unconfirmed rows are ignored. Both
		/// id lists stay as they are, because the rows remain ticked and keep their confirmed
		/// value.
		/// </summary>
		private void Lock(bool IsLock)
		{
			EndEdit();

			if (alConfirmIds.Count < 1)
			{
				CMsgUtil.ShowMessage("请先选择审核的数据");
				return;
			}

			string ids = "";
			for (int i = 0; i < alConfirmIds.Count; i++)
			{
				ids += (ids == "" ? "" : ";") + alConfirmIds[i].ToString(); ;
			}
			int iTask=CExceptionUtil.BeginException();
			try
			{
				bizSsOperator.LockQuotation(ids, IsLock);

				for (int i = 0; i < this.grvHeader.RowCount; i++)
				{
					DataRow dr = this.grvHeader.GetDataRow(i);
					if (alConfirmIds.Contains(dr["qt_id"].ToString()))
					{
						dr["lock"] = IsLock ? "T" : "F";
						// The lock time shown is the client clock at this moment, not a value
						// returned by the server.
						dr["lock_date"] = DateTime.Now;
						dr.EndEdit();
					}
				}
                if (IsLock)
                {
                    CMsgUtil.ShowMessage("锁定成功");
                }
                else
                {
                    CMsgUtil.ShowMessage("解锁成功");
                }
				CExceptionUtil.EndException(iTask);
			}
			catch (Exception ex) { CExceptionUtil.ShowError(iTask, ex); }
		}

		//删除数据
		private void DaleteData()
		{
			EndEdit();

			// Only ticked unconfirmed rows are deleted; ticked confirmed rows are skipped without
			// notice.
			if (alUnconfirmIds.Count < 1)
			{
				CMsgUtil.ShowMessage("请先选择未审核的数据");
				return;
			}

			// Cancel stops here; OK goes on to the server call.
			if (CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel, null) == DialogResult.Cancel)
				return;

			string ids = "";
			for (int i = 0; i < alUnconfirmIds.Count; i++)
			{
				ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString(); ;
			}
			int iTask=CExceptionUtil.BeginException();
			try
			{
				bizSsOperator.DeleteQuotation(ids);

				// Walks backward so row indices not yet visited stay valid if deleting a row
				// removes it from the view, and skips rows already marked Deleted.
				for (int i = this.grvHeader.RowCount - 1; i >= 0; i--)
				{
					DataRow dr = this.grvHeader.GetDataRow(i);
					if (dr.RowState != DataRowState.Deleted && alUnconfirmIds.Contains(dr["qt_id"].ToString()))
					{
						dr.Delete();
					}
				}
				alUnconfirmIds.Clear();
				CMsgUtil.ShowMessage("删除成功");
				CExceptionUtil.EndException(iTask);
			}
			catch (Exception ex) { CExceptionUtil.ShowError(iTask, ex); }
			
		}
		#endregion

		#region 公共方法
		
		/// <summary>
		/// 提交当前报价单行记录
		/// </summary>
		private void EndEdit()
		{
			// PostEditor pushes the open cell editor's value into the data row; EndEdit then
			// commits the focused row.
			this.grvHeader.PostEditor();
			if (grvHeader.FocusedRowHandle >= 0)
				this.grvHeader.GetDataRow(grvHeader.FocusedRowHandle).EndEdit();
		}
		#endregion

		/// <summary>
		/// An optional "frmname" argument renames the tab. Toolbar permissions are checked against
		/// the form Tag before the first load starts.
		/// </summary>
		public override void LoadData(string args)
		{
			base.LoadData (args);
			Hashtable htData=CUtil.ParseFormArgs(args);
			if(htData.Contains("frmname"))
				this.settabname(htData["frmname"].ToString());
			
			CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlpQuotation);

			frmFilter.InitFilter(args);
			// A non-empty filter gets a trailing ";" here; _SearchData adds a further ";" before
			// the paging keys.
			this._filter = frmFilter.ParamString == "" ? "" : frmFilter.ParamString + ";";
			//执行后台过程
			backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Focus moves off the Selected column, then each view row's Selected is set, and the
		/// ColumnChanged handler updates the id lists; an exception stops the loop silently and
		/// leaves the rows already changed as they are.
		/// </summary>
		private void SelectAll(bool selected)
		{
			EndEdit();
			if (grvHeader.FocusedColumn == this.colSelected)
				grvHeader.FocusedColumn = this.colQtNO;
			try
			{
				for (int i = 0; i < this.grvHeader.RowCount; i++)
				{
					grvHeader.GetDataRow(i)["Selected"] = selected;
				}
			}
			catch{}
		}
		
		/// <summary>
		/// Reassigns every ticked unconfirmed row after the owner dialog returns OK. Only the
		/// quoter_name cell is patched with the chosen user code; the lists stay, since the rows
		/// remain ticked.
		/// </summary>
		private void Change()
		{
			EndEdit();

			if (alUnconfirmIds.Count < 1)
			{
				CMsgUtil.ShowMessage("请先选择未审核的数据");
				return;
			}
			
			if(frmSetOwner.ShowDialog()==DialogResult.OK)
			{
				string ids = "";
				for (int i = 0; i < alUnconfirmIds.Count; i++)
				{
					ids += (ids == "" ? "" : ";") + alUnconfirmIds[i].ToString(); ;
				}
				int iTask=CExceptionUtil.BeginException();
				try
				{
					bizSsOperator.ChangeQuoter(ids,frmSetOwner.userId,frmSetOwner.userCode,frmSetOwner.officeId,frmSetOwner.officeCode);

					for (int i = 0; i < this.grvHeader.RowCount; i++)
					{
						DataRow dr = this.grvHeader.GetDataRow(i);
						if (alUnconfirmIds.Contains(dr["qt_id"].ToString()))
						{
							dr["quoter_name"] = frmSetOwner.userCode;
							dr.EndEdit();
						}
					}
					
					CMsgUtil.ShowMessage("分配成功");
					CExceptionUtil.EndException(iTask);
				}
				catch(Exception ex) { CExceptionUtil.ShowError(iTask, ex); }
			}

		}
	
		#region 界面事件
		private void btnSearch_Click(object sender, System.EventArgs e)
		{
			this.SearchData();
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			this.NavigateForm("qt.QuotationNew", "action=new");
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			this.CopyData();
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			this.EditData();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			this.DaleteData();
		}

		/// <summary>
		/// Page clicks while a load is running are dropped; otherwise the worker reloads with the
		/// current _filter and the pager's page index.
		/// </summary>
		private void pgcQuotation_PageClick(int pageIndex)
		{
			if (backgroundWorker1.IsBusy)
				return;
			backgroundWorker1.RunWorkerAsync();
		}

		private void pgcQuotation_SearchClick()
		{
			if (backgroundWorker1.IsBusy)
				return;
			backgroundWorker1.RunWorkerAsync();
		}

		private void btnConfirm_Click(object sender, EventArgs e)
		{
			this.Confirm(true);
		}

		private void btnChange_Click(object sender, EventArgs e)
		{
			Change();
		}
		
		private void btnLock_Click(object sender, EventArgs e)
		{
			Lock(true);
		}
		private void btnUnLock_Click(object sender, EventArgs e)
		{
			Lock(false);

		}
		private void btnUnconfirm_Click(object sender, EventArgs e)
		{
			this.Confirm(false);
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		

		/// <summary>
		/// Example: ticking qt_id 7 with confirmed "F" adds "7" to alUnconfirmIds. The Contains
		/// checks keep duplicates out, and unticking removes the id from whichever list matches the
		/// row's current confirmed value; Remove on a missing id does nothing.
		/// </summary>
		private void FrmQuotationList_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs e)
		{
			if (e.Column.ColumnName == "Selected")
			{
				// The proposed value is compared as text, so both the boolean true and the string
				// "True" count as ticked.
				if (e.ProposedValue.ToString().ToUpper() == "TRUE")
				{
					if (e.Row["confirmed"].ToString() == "T")
					{
						if (!alConfirmIds.Contains(e.Row["qt_id"].ToString()))
							alConfirmIds.Add(e.Row["qt_id"].ToString());
					}
					else if (!alUnconfirmIds.Contains(e.Row["qt_id"].ToString()))
						alUnconfirmIds.Add(e.Row["qt_id"].ToString());
				}
				else
				{
					if (e.Row["confirmed"].ToString() == "T")
						alConfirmIds.Remove(e.Row["qt_id"].ToString());
					else
						alUnconfirmIds.Remove(e.Row["qt_id"].ToString());
				}
			}
		}

		private void dbGridclick_GridDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			EditData();
		}
		private void btnUnselectAll_Click(object sender, System.EventArgs e)
		{
			SelectAll(false);
		}
		
		private void btnSelectedAll_Click(object sender, EventArgs e)
		{
			SelectAll(true);
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
            // Stays disabled until RunWorkerCompleted, which blocks repeat clicks; RunWorkerAsync
            // throws InvalidOperationException while the worker is busy.
            btnRefresh.Enabled = false;
			backgroundWorker1.RunWorkerAsync();
		}

		/// <summary>
		/// Replaces any open wait dialog kept in the shared CCltUtil.waitForm and closes it in
		/// finally. An exception from _SearchData reaches RunWorkerCompleted as e.Error.
		/// </summary>
		private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			if (CCltUtil.waitForm != null)
				CCltUtil.waitForm.Close();

			CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("系统读取中,请稍等...");
			try
			{
				_SearchData(_filter);
			}
			finally
			{
				if (CCltUtil.waitForm != null)
					CCltUtil.waitForm.Close();
			}
		}

		/// <summary>
		/// The grid is unbound before checking for an error, so a failed or null load leaves it
		/// empty. Exceptions thrown here are swallowed.
		/// </summary>
		private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				if (!backgroundWorker1.IsBusy)
				{
					btnRefresh.Enabled = true;
					grdQuotation.DataSource = null;
					if (e.Error != null)
					{
						int iTask = CExceptionUtil.BeginException();
						CExceptionUtil.ShowError(iTask, e.Error);
						return;
					}
					if (ds == null)
						return;
					grdQuotation.DataSource = ds.Tables[0];
					// Column widths are fitted again on every load to the new page's contents.
					grvHeader.BestFitColumns();
				}
			}
			catch { }
		}
		
		#endregion

		#region Components
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: a toolbar, a pager of 30 rows per page, and a grid with 23 columns. The
		/// check editor maps "T" and "F" to checked and unchecked for confirmed, lock and the other
		/// flag columns.
		/// </summary>
		private void InitializeComponent()
		{
			this.grdQuotation = new DevExpress.XtraGrid.GridControl();
			this.grvHeader = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQtNO = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPriceTerm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grvActiveTerm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuoter = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQouteDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cRepositoryItemLookUpEdit1 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cRepositoryItemLookUpEdit2 = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.cRepositoryItemTextEdit1 = new PrivoVik.Client.Controls.CRepositoryItemTextEdit();
			this.tlpQuotation = new PrivoVik.Client.Controls.CToolStrip();
			this.btnSearch = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.btnAdd = new System.Windows.Forms.ToolStripButton();
			this.btnCopy = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnChange = new System.Windows.Forms.ToolStripButton();
			this.btnConfirm = new System.Windows.Forms.ToolStripButton();
			this.btnUnconfirm = new System.Windows.Forms.ToolStripButton();
			this.btnLock = new System.Windows.Forms.ToolStripButton();
			this.btnUnLock = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSelectedAll = new System.Windows.Forms.ToolStripButton();
			this.btnUnselectedAll = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.pgcQuotation = new PrivoVik.Client.Controls.CPageController();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).BeginInit();
			this.tlpQuotation.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdQuotation
			// 
			this.grdQuotation.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdQuotation.EmbeddedNavigator.Name = "";
			this.grdQuotation.FormsUseDefaultLookAndFeel = false;
			this.grdQuotation.Location = new System.Drawing.Point(0, 68);
			this.grdQuotation.MainView = this.grvHeader;
			this.grdQuotation.Name = "grdQuotation";
			this.grdQuotation.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.cRepositoryItemLookUpEdit1,
            this.cRepositoryItemTextEdit1,
            this.cRepositoryItemLookUpEdit2});
			this.grdQuotation.Size = new System.Drawing.Size(796, 460);
			this.grdQuotation.TabIndex = 2;
			this.grdQuotation.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvHeader});
			// 
			// grvHeader
			// 
			this.grvHeader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelected,
            this.colQtNO,
            this.colCust,
            this.colPriceTerm,
            this.colCurrency,
            this.grvActiveTerm,
            this.gridColumn3,
            this.gridColumn8,
            this.gridColumn9,
            this.colQuoter,
            this.gridColumn7,
            this.colQouteDate,
            this.gridColumn2,
            this.colStatus,
            this.colConfirmed,
            this.gridColumn1,
            this.gridColumn6,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13});
			this.grvHeader.GridControl = this.grdQuotation;
			this.grvHeader.Name = "grvHeader";
			this.grvHeader.OptionsLayout.LayoutVersion = "3";
			this.grvHeader.OptionsView.ColumnAutoWidth = false;
			this.grvHeader.OptionsView.ShowGroupPanel = false;
			// 
			// colSelected
			// 
			this.colSelected.Caption = "选择";
			this.colSelected.FieldName = "Selected";
			this.colSelected.Name = "colSelected";
			this.colSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colSelected.OptionsFilter.AllowFilter = false;
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 0;
			this.colSelected.Width = 45;
			// 
			// colQtNO
			// 
			this.colQtNO.Caption = "报价单号";
			this.colQtNO.FieldName = "qt_no";
			this.colQtNO.Name = "colQtNO";
			this.colQtNO.OptionsColumn.ReadOnly = true;
			this.colQtNO.OptionsFilter.AllowFilter = false;
			this.colQtNO.Visible = true;
			this.colQtNO.VisibleIndex = 1;
			// 
			// colCust
			// 
			this.colCust.Caption = "客户";
			this.colCust.FieldName = "cust_name";
			this.colCust.Name = "colCust";
			this.colCust.OptionsColumn.ReadOnly = true;
			this.colCust.OptionsFilter.AllowFilter = false;
			this.colCust.Visible = true;
			this.colCust.VisibleIndex = 2;
			this.colCust.Width = 207;
			// 
			// colPriceTerm
			// 
			this.colPriceTerm.Caption = "价格条款";
			this.colPriceTerm.FieldName = "price_term";
			this.colPriceTerm.Name = "colPriceTerm";
			this.colPriceTerm.OptionsColumn.ReadOnly = true;
			this.colPriceTerm.OptionsFilter.AllowFilter = false;
			this.colPriceTerm.Visible = true;
			this.colPriceTerm.VisibleIndex = 3;
			// 
			// colCurrency
			// 
			this.colCurrency.Caption = "币别";
			this.colCurrency.FieldName = "currency";
			this.colCurrency.Name = "colCurrency";
			this.colCurrency.OptionsColumn.ReadOnly = true;
			this.colCurrency.OptionsFilter.AllowFilter = false;
			this.colCurrency.Visible = true;
			this.colCurrency.VisibleIndex = 4;
			// 
			// grvActiveTerm
			// 
			this.grvActiveTerm.Caption = "有效天数";
			this.grvActiveTerm.FieldName = "active_term";
			this.grvActiveTerm.Name = "grvActiveTerm";
			this.grvActiveTerm.OptionsColumn.ReadOnly = true;
			this.grvActiveTerm.OptionsFilter.AllowFilter = false;
			this.grvActiveTerm.Visible = true;
			this.grvActiveTerm.VisibleIndex = 5;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "录单人";
			this.gridColumn3.FieldName = "input_user_code";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 6;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "录单人部门";
			this.gridColumn8.FieldName = "input_office_code";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "录入日期";
			this.gridColumn9.FieldName = "input_date";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			// 
			// colQuoter
			// 
			this.colQuoter.Caption = "报价人";
			this.colQuoter.FieldName = "quoter_name";
			this.colQuoter.Name = "colQuoter";
			this.colQuoter.OptionsColumn.ReadOnly = true;
			this.colQuoter.OptionsFilter.AllowFilter = false;
			this.colQuoter.Visible = true;
			this.colQuoter.VisibleIndex = 9;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "报价人部门";
			this.gridColumn7.FieldName = "quoter_office_code";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 10;
			// 
			// colQouteDate
			// 
			this.colQouteDate.Caption = "报价日期";
			this.colQouteDate.FieldName = "qt_date";
			this.colQouteDate.Name = "colQouteDate";
			this.colQouteDate.OptionsColumn.ReadOnly = true;
			this.colQouteDate.OptionsFilter.AllowFilter = false;
			this.colQouteDate.Visible = true;
			this.colQouteDate.VisibleIndex = 11;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "报价状态";
			this.gridColumn2.FieldName = "quote_state";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 12;
			// 
			// colStatus
			// 
			this.colStatus.Caption = "当前状态";
			this.colStatus.FieldName = "status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.ReadOnly = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 13;
			// 
			// colConfirmed
			// 
			this.colConfirmed.Caption = "审核";
			this.colConfirmed.ColumnEdit = this.repositoryItemCheckEdit1;
			this.colConfirmed.FieldName = "confirmed";
			this.colConfirmed.Name = "colConfirmed";
			this.colConfirmed.OptionsColumn.AllowEdit = false;
			this.colConfirmed.OptionsColumn.ReadOnly = true;
			this.colConfirmed.Visible = true;
			this.colConfirmed.VisibleIndex = 14;
			this.colConfirmed.Width = 51;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
			this.repositoryItemCheckEdit1.ValueChecked = "T";
			this.repositoryItemCheckEdit1.ValueUnchecked = "F";
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "是否工程";
			this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn1.FieldName = "is_project";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 15;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "已回复客户";
			this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn6.FieldName = "is_restore";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.OptionsColumn.ReadOnly = true;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 16;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "锁定";
			this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn4.FieldName = "lock";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 17;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "锁定时间";
			this.gridColumn5.FieldName = "lock_date";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 18;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "修改过";
			this.gridColumn10.ColumnEdit = this.repositoryItemCheckEdit1;
			this.gridColumn10.FieldName = "is_change";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.ReadOnly = true;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 19;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "业务类型";
			this.gridColumn11.ColumnEdit = this.cRepositoryItemLookUpEdit1;
			this.gridColumn11.FieldName = "document_type";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.ReadOnly = true;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 20;
			// 
			// cRepositoryItemLookUpEdit1
			// 
			this.cRepositoryItemLookUpEdit1.AutoHeight = false;
			this.cRepositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit1.CodeTableName = "bs_codedict_DocumentType";
			this.cRepositoryItemLookUpEdit1.KeyField = "";
			this.cRepositoryItemLookUpEdit1.Name = "cRepositoryItemLookUpEdit1";
			this.cRepositoryItemLookUpEdit1.TextField = "";
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "客户来源";
			this.gridColumn12.ColumnEdit = this.cRepositoryItemLookUpEdit2;
			this.gridColumn12.FieldName = "cust_source";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.ReadOnly = true;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 21;
			// 
			// cRepositoryItemLookUpEdit2
			// 
			this.cRepositoryItemLookUpEdit2.AutoHeight = false;
			this.cRepositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cRepositoryItemLookUpEdit2.CodeTableName = "bs_codedict_custsource";
			this.cRepositoryItemLookUpEdit2.Name = "cRepositoryItemLookUpEdit2";
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "询价状态";
			this.gridColumn13.FieldName = "qp_status";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.ReadOnly = true;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 22;
			// 
			// cRepositoryItemTextEdit1
			// 
			this.cRepositoryItemTextEdit1.AutoHeight = false;
			this.cRepositoryItemTextEdit1.Name = "cRepositoryItemTextEdit1";
			this.cRepositoryItemTextEdit1.RegexExpress = null;
			// 
			// tlpQuotation
			// 
			this.tlpQuotation.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlpQuotation.IsStyleControl = true;
			this.tlpQuotation.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSearch,
            this.toolStripSeparator1,
            this.btnRefresh,
            this.btnAdd,
            this.btnCopy,
            this.btnEdit,
            this.btnDelete,
            this.toolStripSeparator2,
            this.btnChange,
            this.btnConfirm,
            this.btnUnconfirm,
            this.btnLock,
            this.btnUnLock,
            this.toolStripSeparator4,
            this.btnSelectedAll,
            this.btnUnselectedAll,
            this.toolStripSeparator3,
            this.btnClose});
			this.tlpQuotation.Location = new System.Drawing.Point(0, 0);
			this.tlpQuotation.Name = "tlpQuotation";
			this.tlpQuotation.Size = new System.Drawing.Size(796, 43);
			this.tlpQuotation.TabIndex = 0;
			this.tlpQuotation.Text = "cToolStrip1";
			// 
			// btnSearch
			// 
			this.btnSearch.Image = global::PrivoVik.Quotation.Client.Properties.Resources.查找1;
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
			// btnRefresh
			// 
			this.btnRefresh.Image = global::PrivoVik.Quotation.Client.Properties.Resources.刷新;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(33, 40);
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnAdd
			// 
			this.btnAdd.Image = global::PrivoVik.Quotation.Client.Properties.Resources.新增;
			this.btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(33, 40);
			this.btnAdd.Tag = "btnAdd";
			this.btnAdd.Text = "新增";
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCopy
			// 
			this.btnCopy.Image = global::PrivoVik.Quotation.Client.Properties.Resources.复制;
			this.btnCopy.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(33, 40);
			this.btnCopy.Text = "复制";
			this.btnCopy.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnCopy.Visible = false;
			// 
			// btnEdit
			// 
			this.btnEdit.Image = global::PrivoVik.Quotation.Client.Properties.Resources.编辑;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(33, 40);
			this.btnEdit.Tag = "btnEdit";
			this.btnEdit.Text = "编辑";
			this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnDelete
			// 
			this.btnDelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.删除;
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(33, 40);
			this.btnDelete.Tag = "btnDelete";
			this.btnDelete.Text = "删除";
			this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
			// 
			// btnChange
			// 
			this.btnChange.Image = global::PrivoVik.Quotation.Client.Properties.Resources.取消;
			this.btnChange.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnChange.Name = "btnChange";
			this.btnChange.Size = new System.Drawing.Size(33, 40);
			this.btnChange.Text = "分配";
			this.btnChange.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnConfirm
			// 
			this.btnConfirm.Image = global::PrivoVik.Quotation.Client.Properties.Resources.审核;
			this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(33, 40);
			this.btnConfirm.Tag = "btnConfirm";
			this.btnConfirm.Text = "审核";
			this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnUnconfirm
			// 
			this.btnUnconfirm.Image = global::PrivoVik.Quotation.Client.Properties.Resources.撤消审核;
			this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnconfirm.Name = "btnUnconfirm";
			this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
			this.btnUnconfirm.Tag = "btnUnconfirm";
			this.btnUnconfirm.Text = "撤销审核";
			this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnLock
			// 
			this.btnLock.Image = global::PrivoVik.Quotation.Client.Properties.Resources.审核;
			this.btnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLock.Name = "btnLock";
			this.btnLock.Size = new System.Drawing.Size(33, 40);
			this.btnLock.Tag = "btnLock";
			this.btnLock.Text = "锁定";
			this.btnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnUnLock
			// 
			this.btnUnLock.Image = global::PrivoVik.Quotation.Client.Properties.Resources.撤消审核;
			this.btnUnLock.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnLock.Name = "btnUnLock";
			this.btnUnLock.Size = new System.Drawing.Size(33, 40);
			this.btnUnLock.Tag = "btnUnLock";
			this.btnUnLock.Text = "解锁";
			this.btnUnLock.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 43);
			// 
			// btnSelectedAll
			// 
			this.btnSelectedAll.Image = global::PrivoVik.Quotation.Client.Properties.Resources.全选;
			this.btnSelectedAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSelectedAll.Name = "btnSelectedAll";
			this.btnSelectedAll.Size = new System.Drawing.Size(33, 40);
			this.btnSelectedAll.Text = "全选";
			this.btnSelectedAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnUnselectedAll
			// 
			this.btnUnselectedAll.Image = global::PrivoVik.Quotation.Client.Properties.Resources.全不选;
			this.btnUnselectedAll.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnselectedAll.Name = "btnUnselectedAll";
			this.btnUnselectedAll.Size = new System.Drawing.Size(45, 40);
			this.btnUnselectedAll.Text = "全不选";
			this.btnUnselectedAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
			// 
			// btnClose
			// 
			this.btnClose.Image = global::PrivoVik.Quotation.Client.Properties.Resources.关闭;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(33, 40);
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// pgcQuotation
			// 
			this.pgcQuotation.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
			this.pgcQuotation.Dock = System.Windows.Forms.DockStyle.Top;
			this.pgcQuotation.Location = new System.Drawing.Point(0, 43);
			this.pgcQuotation.Margin = new System.Windows.Forms.Padding(1);
			this.pgcQuotation.Name = "pgcQuotation";
			this.pgcQuotation.PageIndex = 0;
			this.pgcQuotation.PageSize = 30;
			this.pgcQuotation.ParamString = "";
			this.pgcQuotation.RecordCount = 0;
			this.pgcQuotation.SearchButtonVisible = false;
			this.pgcQuotation.SearchEditStyle = false;
			this.pgcQuotation.SearchEditVisiable = false;
			this.pgcQuotation.SearchVisible = false;
			this.pgcQuotation.Size = new System.Drawing.Size(796, 25);
			this.pgcQuotation.TabIndex = 1;
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// FrmQuotationList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = false;
			this.ClientSize = new System.Drawing.Size(796, 528);
			this.Controls.Add(this.grdQuotation);
			this.Controls.Add(this.pgcQuotation);
			this.Controls.Add(this.tlpQuotation);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmQuotationList";
			this.Tag = "FrmQuotationList";
			this.Text = "报价单列表";
			((System.ComponentModel.ISupportInitialize)(this.grdQuotation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemTextEdit1)).EndInit();
			this.tlpQuotation.ResumeLayout(false);
			this.tlpQuotation.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Dispose releases this container only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private CToolStrip tlpQuotation;
		/// <summary>
		/// Its PageIndex and PageSize feed the paging keys in _SearchData, and RecordCount comes
		/// from table 2.
		/// </summary>
		private CPageController pgcQuotation;
		private DevExpress.XtraGrid.GridControl grdQuotation;
		private DevExpress.XtraGrid.Views.Grid.GridView grvHeader;
		private System.Windows.Forms.ToolStripButton btnSearch;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnAdd;
		private System.Windows.Forms.ToolStripButton btnEdit;
		private System.Windows.Forms.ToolStripButton btnDelete;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripButton btnConfirm;
		private System.Windows.Forms.ToolStripButton btnUnconfirm;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnClose;
		private DevExpress.XtraGrid.Columns.GridColumn colSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colQtNO;
		private DevExpress.XtraGrid.Columns.GridColumn colCust;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colConfirmed;
		private DevExpress.XtraGrid.Columns.GridColumn colPriceTerm;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn grvActiveTerm;
		private DevExpress.XtraGrid.Columns.GridColumn colQuoter;
		private DevExpress.XtraGrid.Columns.GridColumn colQouteDate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton btnSelectedAll;
		private System.Windows.Forms.ToolStripButton btnUnselectedAll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
		private System.Windows.Forms.ToolStripButton btnCopy;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private System.Windows.Forms.ToolStripButton btnLock;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private System.Windows.Forms.ToolStripButton btnUnLock;
        private System.Windows.Forms.ToolStripButton btnChange;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		/// <summary>
		/// DoWork and RunWorkerCompleted are wired in InitializeComponent; every load runs through
		/// this worker.
		/// </summary>
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit1;
		private CRepositoryItemTextEdit cRepositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private CRepositoryItemLookUpEdit cRepositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
	}
}
