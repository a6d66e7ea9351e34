/*
 * Edits one scheme header row and its detail rows, which share a single DataSet. LoadData reads
 * "action" and "scheme_id" from the form arguments and either builds a new header (NewData) or
 * fetches the header and its details from two server business objects (SearchData). Before that,
 * Init has wired the events, the header bindings and the grid. Header controls bind to tb_scheme
 * columns, and the grid shows a view over tb_scheme_detail. Column-changed handlers keep the
 * end-date lock and the header formula in step with edits. SaveData and DeleteData send every
 * pending change of both tables through the header business object in one Update call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.CRM.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.Quotation.Client
{
	public class FrmSchemeEdit : frmBase
	{
		private bool m_CanEdit = true;
		public string Schemeid = "";
		#region Properties
		public bool CanEdit
		{
			set{m_CanEdit = value;}
			// Returns false whenever tb_scheme has no row, whatever value was last assigned.
			get{return m_CanEdit && !IsEmpty;}
		}
		#endregion
		public FrmSchemeEdit()
		{
			InitializeComponent();
		}
		private CDsTbScheme dsTbScheme;
		/// <summary>
		/// Created on first use with the detail schema merged in, so this one DataSet holds both
		/// tb_scheme and tb_scheme_detail. Every table lookup by name goes through this property
		/// and therefore sees both tables.
		/// </summary>
		private CDsTbScheme DsTbScheme
		{
			get
			{
				if(dsTbScheme==null)
				{
					dsTbScheme = new CDsTbScheme();
					dsTbScheme.Merge(new CDsTbSchemeDetail());
				}
				return dsTbScheme;
			}
		}
		
		/// <summary>
		/// The form only ever treats the first tb_scheme row as the current scheme. Returns null
		/// when the table is empty.
		/// </summary>
		private DataRow drwCurrentscheme
		{
			get
			{
				if(IsEmpty)
				{
					return null;
				}
				else
				{
					return (DsTbScheme.Tables["tb_scheme"].Rows[0] );
				}
			}
		}
		/// <summary>
		/// Null when there is no header row. SearchData returns early on a null or empty id, so a
		/// refresh with no row only re-runs Refresh.
		/// </summary>
		private string currentschemeID
		{get
		 { if(drwCurrentscheme==null)
			  {
				 return null;	
			  }
			 else
			  {
				  return drwCurrentscheme["scheme_id"].ToString();
			  }
		 }
		}
		/// <summary>
		/// True when there is no header row or when forever_flag's text is exactly "0". Any other
		/// value, including DBNull (which gives an empty string), yields false. Refresh uses the
		/// result to lock or unlock the end-date control.
		/// </summary>
		private bool feflag
		{
			get
			{
				if(drwCurrentscheme == null)
				{
					return true;
				}
				else
				{
					if(drwCurrentscheme["forever_flag"].ToString()=="0")
						return true;
					else
						return false ;
				}
			}
		}
		private DataView dvList;
		/// <summary>
		/// Unfiltered view over the detail table and the grid's data source. Its default row-state
		/// filter drops rows marked Deleted from the grid.
		/// </summary>
		private DataView DvList
		{
			get
			{
				if(dvList==null)
				{
					dvList = new DataView(DsTbScheme.Tables["tb_scheme_detail"]);
				}
				return dvList;
			}
		}

		private bool IsEmpty
		{
			get
			{
				return DsTbScheme.Tables["tb_scheme"].Rows.Count < 1;
			}
		}
		/// <summary>
		/// IsNew is set by NewData and by the NEW action, and cleared after a successful save. The
		/// tab-page handler consults it.
		/// </summary>
		private bool IsReadOnly;
		private bool IsNew;
		/// <summary>
		/// Set by Table_Changed on the first column edit after LoadData. CanClose skips all
		/// prompting while it is false.
		/// </summary>
		private bool bChanged;
		private IBizBase bizTbScheme;
		/// <summary>
		/// Created lazily by type name. It serves header lookups and the duplicate scheme_no check.
		/// Its Update call receives the changes of both tables.
		/// </summary>
		private IBizBase BizTbScheme
		{
			get
			{
				if(bizTbScheme == null)
				{
					bizTbScheme = CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbScheme"  ) as IBizBase;
				}
				return bizTbScheme;
			}
		}

		private IBizBase m_bizTbSchemeDetail;
		/// <summary>
		/// Used only to load the detail rows of a scheme by scheme_id.
		/// </summary>
		private IBizBase bizTbSchemeDetail
		{
			get
			{
				if(m_bizTbSchemeDetail == null )
				{
					m_bizTbSchemeDetail = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbSchemeDetail");
				}
				return m_bizTbSchemeDetail;
			}
		}
		private FrmFormulaSelect frmFormulaSelect;
		/// <summary>
		/// Created once and reused for every formula edit, then disposed in Dispose.
		/// </summary>
		private FrmFormulaSelect FrmFormulaSelect
		{
			get
			{
				if( frmFormulaSelect == null )
				{
					frmFormulaSelect = new FrmFormulaSelect();
				}
				return frmFormulaSelect;
			}
		}
		
		private FrmSelectProject frmSelectProject;
		private FrmSelectProject FrmSelectProject
		{
			get
			{
				if( frmSelectProject == null )
				{
					frmSelectProject = new FrmSelectProject();
				}
				return frmSelectProject;
			}
		}

		/// <summary>
		/// The data row behind the grid's focused row. It is null when the grid view does not exist
		/// yet.
		/// </summary>
		private DataRow CurrentInvoiceRow
		{
			get
			{
				if(grvInvoice == null ) return null;
				return grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle);
			}
		}
		/// <summary>
		/// The order matters: InitEvent touches DsTbScheme, which creates the DataSet before
		/// SetDataBinding and InitGrid bind to it. The permission check uses the form's Tag as the
		/// key for the toolbar.
		/// </summary>
		public override void Init(string args)
		{
			base.Init (args);
			SetGridStyle(grdInvoice, true);
			CPermissionUtil.CheckToolStripPermission(base.Tag.ToString(), tlbOperator);
			InitEvent();
			SetDataBinding();
			InitGrid();
		}

		public override void LoadData(string args)
		{
			// Any pending edits are offered for saving or discarding first. If the user cancels,
			// nothing is reloaded.
			if (!CanClose())return;
			base.LoadData (args);
			Hashtable ht = CUtil.ParseFormArgs(args);
			string action = string.Empty;
			if(ht.Contains("action"))
			{
				action = ht["action"].ToString();
			}
			if(ht.Contains("scheme_id"))
			{
				Schemeid = ht["scheme_id"].ToString();
			}
			// The action match ignores case. Any action other than NEW or EDIT leaves the loaded
			// data as it is.
			switch(action.ToUpper())
			{
				case "NEW":
					IsNew = true;
					NewData();
					break;
				case "EDIT":
					SearchData(Schemeid);
					break;
			}
			// Subscribed only after loading, so the rows created or merged above do not count as
			// user changes.
			DsTbScheme.Tables["tb_scheme"].ColumnChanged +=new DataColumnChangeEventHandler(Table_Changed);
			DsTbScheme.Tables["tb_scheme_detail"].ColumnChanged +=new DataColumnChangeEventHandler(Table_Changed);
		}
		private void InitEvent()
		{
			btnNew.Click += new EventHandler(btnNew_Click);
			btnSave.Click += new EventHandler(btnSave_Click);
			btnCancle.Click += new EventHandler(btnCancle_Click);
			btndelete.Click +=new EventHandler(btndelete_Click);
			btnClose.Click +=new EventHandler(btnClose_Click);
			btnAddInvoice.Click +=new EventHandler(btnAddInvoice_Click);
			btnDeleteInVoice.Click +=new EventHandler(btnDeleteInVoice_Click);
			btnRefresh.Click +=new EventHandler(btnRefresh_Click);
			btnformula.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnformula_ButtonClick);
			btnproject.ButtonClick +=new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnproject_ButtonClick);
			// Header changes to forever_flag drive the end-date lock. Detail changes to proper
			// rebuild the header formula.
			DsTbScheme.InnerTable.ColumnChanged +=new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
			DsTbScheme.Tables["tb_scheme_detail"].ColumnChanged +=new DataColumnChangeEventHandler(FrmSchemeEdit_ColumnChanged);
			this.tbcPurcharse.SelectedPageChanged +=new DevExpress.XtraTab.TabPageChangedEventHandler(tbcPurcharse_SelectedPageChanged);
		}

		/// <summary>
		/// The "tb_scheme.column" paths tie every control to the tb_scheme binding position.
		/// EndCurrentEdit later commits that position.
		/// </summary>
		private void SetDataBinding()
		{
			txtschemeid.DataBindings.Add("EditValue", DsTbScheme, "tb_scheme.scheme_no");
			txtschemename.DataBindings.Add("EditValue", DsTbScheme, "tb_scheme.scheme_name");
			dteenddate.DataBindings.Add("Value", DsTbScheme, "tb_scheme.end_date");
			dtestartdate.DataBindings.Add("Value", DsTbScheme, "tb_scheme.start_date");
			chkfbflag.DataBindings.Add("EditValue", DsTbScheme, "tb_scheme.forbidden_flag");
			chkfeflag.DataBindings.Add("EditValue", DsTbScheme, "tb_scheme.forever_flag");
			txtformula.DataBindings.Add("EditValue", DsTbScheme, "tb_scheme.formula");
		}
		private void InitGrid()
		{
			grdInvoice.DataSource = DvList;
			this.SetGridStyle(grdInvoice,true);
			CGridLayoutManager.SetGridStyle(grdInvoice);
		}
		private void SearchData(string Schemeid)
		{
			if(string.IsNullOrEmpty(Schemeid))
			{
				return;
			}
			// Clear drops header and detail rows from the previous scheme, so the merges below do
			// not mix two schemes.
			DsTbScheme.Clear();
			
			DataSet ds = BizTbScheme.SelectById(Schemeid);
			if(ds != null && ds.Tables.Count > 0)
				DsTbScheme.Merge(ds);
			DataSet ds1 = bizTbSchemeDetail.SelectByField("scheme_id",Schemeid);
			if(ds1 != null && ds1.Tables.Count>0)
				DsTbScheme.Merge(ds1);
			// Marks the loaded rows Unchanged, so HasChanges is false until the user edits
			// something.
			DsTbScheme.AcceptChanges();
			Refresh();
		}
		
		/// <summary>
		/// Asks the server whether the current id exists. For example, after NewData the query
		/// returns no row, so the number stays editable and Delete is disabled. After a successful
		/// SaveData the row is found, so the number locks and Delete is enabled.
		/// </summary>
		public override void Refresh()
		{
			DataSet ds = BizTbScheme.SelectById(currentschemeID);
			if(ds !=null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
			{
				txtschemeid.Properties.ReadOnly = true;
				btndelete.Enabled = true;
			}
			else
			{
				txtschemeid.Properties.ReadOnly = false;
				btndelete.Enabled = false;
			}
			dteenddate.ReadOnly = !feflag;
		}
		
		/// <summary>
		/// Yes saves and keeps the form open if changes remain, which happens when validation stops
		/// SaveData or Update throws. No rejects all changes. Cancel keeps the form open.
		/// </summary>
		public override bool CanClose()
		{
			if (!bChanged)
			{
				return true;
			}

			if(DsTbScheme.HasChanges())
			{
				DialogResult ret = CMsgUtil.ShowQuestion("数据已修改，是否保存?", MessageBoxButtons.YesNoCancel);
				if (ret == DialogResult.Yes)
				{
					SaveData();
					if (DsTbScheme.HasChanges())
					{
						return false;
					}
				}
				else if (ret == DialogResult.No)
				{
					DsTbScheme.RejectChanges();
				}
				else
				{
					return false;
				}
			}
			return base.CanClose();
		}

		/// <summary>
		/// Posting the grid editor and ending the focused row's edit moves in-cell values into the
		/// DataRow before HasChanges is checked. The binding managers then push header control
		/// values into tb_scheme.
		/// </summary>
		private void EndCurrentEdit()
		{
			grvInvoice.PostEditor();
			if (grvInvoice.FocusedRowHandle >= 0)
			{
				grvInvoice.GetDataRow(grvInvoice.FocusedRowHandle).EndEdit();
			}
			if (IsEmpty)
			{
				return;
			}
			BindingManagerBase bm = this.BindingContext[DsTbScheme, "tb_scheme"];
			if (bm != null && bm.Count > 0)
			{
				bm.EndCurrentEdit();
			}
			bm = this.BindingContext[DsTbScheme, "tb_scheme_detail"];
			if (bm != null && bm.Count > 0)
			{
				bm.EndCurrentEdit();
			}
		}
		private void NewData()
		{
			// IsNew is set before CanClose runs, so it stays true even when the user cancels the
			// prompt.
			IsNew = true;
			int excepid = CExceptionUtil.BeginException();
			try{
				if(!CanClose())
				{
					return;
				}
				DsTbScheme.Clear();
				string strId= string.Empty;
				// Rows.Add leaves the row in the Added state. SaveData uses that state to decide
				// whether to check for a duplicate scheme number.
				DataRow drwMaster = DsTbScheme.Tables["tb_scheme"].NewRow();
				drwMaster.BeginEdit();
				strId = CUtil.NewId();
				drwMaster["scheme_id"] = strId;
				drwMaster["input_user_id"] = CApp.CurrentSession.UserId;
				drwMaster["input_user_name"] = CApp.CurrentSession .UserName;
				drwMaster["input_date"] = CCltUtil.GetServerTime();
				drwMaster["forbidden_flag"] = 0;
				// Zero matches chkfeflag's unchecked value, so a new scheme starts with the end
				// date required and editable.
				drwMaster["forever_flag"] = 0;
				drwMaster.EndEdit();
				DsTbScheme.Tables["tb_scheme"].Rows.Add(drwMaster);
				CanEdit = true;
				Refresh();
				CExceptionUtil.EndException(excepid);
			}catch(Exception ex)
			{
				CExceptionUtil.ShowError(excepid, ex);
			}
		}

		/// <summary>
		/// Each failed check shows a message, focuses the control and returns with the changes
		/// still pending. CanClose relies on this to detect an unsuccessful save through
		/// HasChanges.
		/// </summary>
		private void SaveData()
		{
			EndCurrentEdit();
			if (!DsTbScheme.HasChanges())
			{
				return;
			}
			if(string.IsNullOrEmpty(txtschemeid.Text))
			{
				CMsgUtil.ShowMessage("编号不能为空");
				txtschemeid.Focus();
				return;
			}
			if(string.IsNullOrEmpty(txtschemename.Text))
			{
				CMsgUtil.ShowMessage("名称不能为空");
				txtschemename.Focus();
				return;
			}
			if(string.IsNullOrEmpty(Convert.ToString(dtestartdate.Value)))
			{
				CMsgUtil.ShowMessage("生效日期不能为空");
				dtestartdate.Focus();
				return;
			}
			// The end date is required only while the never-expires box is unchecked.
			if(string.IsNullOrEmpty(Convert.ToString(dteenddate.Value)) && chkfeflag.CheckState == CheckState.Unchecked)
			{
				CMsgUtil.ShowMessage("失效日期不能为空");
				dteenddate.Focus();
				return;
			}
			// Compared only when both dates are present. A start date later than the end date is
			// rejected.
			if(!string.IsNullOrEmpty(Convert.ToString(dteenddate.Value)) && !string.IsNullOrEmpty(Convert.ToString(dtestartdate.Value))&& Convert.ToDateTime(dtestartdate.Value) >Convert.ToDateTime(dteenddate.Value))
			{
				CMsgUtil.ShowMessage("失效日期不能小于生效日期!");
				dteenddate.Focus();
				return;
			}
			// Only a header that has never been saved is checked against existing scheme_no
			// values. An existing scheme keeps its number because Refresh locks that field.
			if(drwCurrentscheme.RowState == DataRowState.Added)
			{
				DataSet ds = BizTbScheme.SelectByField("scheme_no",txtschemeid.Text);
				if(ds!=null && ds.Tables[0].Rows.Count > 0)
				{
					CMsgUtil.ShowMessage("该方案编号已经存!");
					txtschemeid.Focus();
					return;
					}
			}

			int excepid = CExceptionUtil.BeginException();
			try
			{
				// GetChanges covers both tables, so added, edited and deleted detail rows go to
				// the server in the same call as the header. AcceptChanges then clears HasChanges.
				BizTbScheme.Update(DsTbScheme.GetChanges());
				DsTbScheme.AcceptChanges();
				CMsgUtil.ShowMessage("保存成功");
				CExceptionUtil.EndException(excepid);
				IsNew = false;
				Refresh();
			}
			catch(Exception e1)
			{
				CMsgUtil.ShowError(e1.ToString());
			}

		}
		private void DeleteData()
		{
			if (!IsEmpty)
			{
				// Every answer other than No goes ahead with the deletion.
				if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) != DialogResult.No)
				{
					drwCurrentscheme.Delete();
					if(DsTbScheme.Tables["tb_scheme_detail"].Rows.Count > 0)
					{
						// Select() returns a copy of the rows, so marking them Deleted while
						// looping does not disturb the enumeration.
						foreach(DataRow dr in DsTbScheme.Tables["tb_scheme_detail"].Select())
						{
							dr.Delete();
						}
					}
					int excepid = CExceptionUtil.BeginException();
					try
					{
						BizTbScheme.Update(DsTbScheme.GetChanges());
						// After acceptance the deleted rows leave the tables. IsEmpty then becomes
						// true, and the Refresh below finds no server row and disables Delete.
						DsTbScheme.AcceptChanges();
						CExceptionUtil.EndException(excepid);
						CMsgUtil.ShowMessage("删除成功");
					}
					catch(Exception e1)
					{
						// On failure the rows are restored to their last accepted state, so the
						// scheme stays on screen.
						DsTbScheme.RejectChanges();
						CExceptionUtil.ShowError(excepid, e1);
					}
					Refresh();
				}
			}
		}

		private void CancelData()
		{
			if (!IsEmpty)
			{

				// RejectChanges reverts both tables. For a scheme that was never saved, this also
				// removes the new header row itself.
				if(DsTbScheme.HasChanges() && CMsgUtil.ShowQuestion("数据已修改，真的要撤销吗?", MessageBoxButtons.OKCancel)
					== DialogResult.OK)
				{
					DsTbScheme.RejectChanges();
				}
			}
		}

		private void NewInvoiceData()
		{
			// A detail row needs a header to supply its scheme_id.
			if (IsEmpty)
			{
				return;
			}
			DataRow dr = DsTbScheme.Tables["tb_scheme_detail"].NewRow();
			dr.BeginEdit();
			dr["item_id"]= CUtil.NewId();
			dr["scheme_id"] = currentschemeID;
			dr.EndEdit();
			DsTbScheme.Tables["tb_scheme_detail"] .Rows .Add(dr);
		}
		/// <summary>
		/// After removing the focused row, the header formula is rebuilt from the remaining rows as
		/// proper[project_name] pairs. For example, rows ("A", "P1") and ("B", "P2") give
		/// "A[P1]B[P2]", and no remaining rows give an empty formula.
		/// </summary>
		private void DeleteInvoiceData()
		{
			if( CurrentInvoiceRow == null) return;
			CurrentInvoiceRow.Delete();
			if(!IsEmpty)
			{
				string s ="";
				foreach(DataRow dr in DsTbScheme.Tables["tb_scheme_detail"] .Rows)
				{
					if(dr.RowState != DataRowState.Deleted)
					{
						s = s + dr["proper"].ToString()+"["+dr["project_name"].ToString()+"]";
					 }
				}
				if(s.Length > 0)
				{
					drwCurrentscheme["formula"] = s;
				}
				else
				{
					drwCurrentscheme["formula"] = "";
				}
			}
		}
		#region Event handlers
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnCancle_Click(object sender, EventArgs e)
		{
			CancelData();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			this.SaveData();
		}

		private void btndelete_Click(object sender, EventArgs e)
		{
			this.DeleteData();
		}

		private void btnNew_Click(object sender, EventArgs e)
		{
			this.NewData();
		}

		private void btnRefresh_Click(object sender, EventArgs e)
		{
			this.EndCurrentEdit();
			this.SearchData(currentschemeID);
		}

		private void btnDeleteInVoice_Click(object sender, EventArgs e)
		{
			this.DeleteInvoiceData();
		}

		private void btnAddInvoice_Click(object sender, EventArgs e)
		{
			this.NewInvoiceData();
		}
		/// <summary>
		/// Re-entry guards. The handlers call EndEdit and assign columns, which can raise
		/// ColumnChanged again. The flags make any nested call return at once.
		/// </summary>
		private  bool InnerTable_ColumnChangedEnable = true;
		private  bool detailColumnChangedEnable = true;
		private void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if(!this.InnerTable_ColumnChangedEnable) return;
			InnerTable_ColumnChangedEnable = false;
			switch(e.Column.ColumnName.ToString())
			{
				case "forever_flag":
					// A proposed value of "1", the checked value of chkfeflag, clears the end date
					// and locks its control. Any other value unlocks it.
					if(e.ProposedValue.ToString() == "1")
					{
						e.Row["end_date"] = DBNull.Value;
						dteenddate.ReadOnly = true;
					}
					else
						dteenddate.ReadOnly = false;
					break;
				default :
					break;
			}
			e.Row.EndEdit();
			InnerTable_ColumnChangedEnable = true;
		}

		/// <summary>
		/// The formula is rebuilt only when proper changes to a non-empty value. Clearing proper
		/// leaves the header formula as it was.
		/// </summary>
		private void FrmSchemeEdit_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if(this.IsEmpty) return;
			if(!this.detailColumnChangedEnable) return;
			detailColumnChangedEnable = false;
			switch(e.Column.ColumnName.ToString())
			{
				case "proper":
					if(DsTbScheme.Tables["tb_scheme_detail"] .Rows.Count > 0 && e.ProposedValue.ToString() != "")
					{
						string s ="";
						foreach(DataRow dr in DsTbScheme.Tables["tb_scheme_detail"] .Rows)
						{
							if(dr.RowState != DataRowState.Deleted)
								s = s + dr["proper"].ToString()+"["+dr["project_name"].ToString()+"]";
						}
						drwCurrentscheme["formula"] = s;
					}
					break;
				default :
					break;
			}
			e.Row.EndEdit();
			detailColumnChangedEnable = true;
		}
		/// <summary>
		/// The first column change in either table marks the form dirty. The handler then
		/// unsubscribes itself from both tables, so it runs once per LoadData.
		/// </summary>
		private void Table_Changed(object sender, DataColumnChangeEventArgs e)
		{
			bChanged = true;
			DsTbScheme.Tables["tb_scheme"].ColumnChanged -=new DataColumnChangeEventHandler(Table_Changed);
			DsTbScheme.Tables["tb_scheme_detail"].ColumnChanged -=new DataColumnChangeEventHandler(Table_Changed);
		}

		private void tbcPurcharse_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// Re-reads the server state when the page with this caption is selected for a scheme
			// that is not new.
			if(e.Page.Text == "相关文档" && !IsNew)
			{
				this.Refresh();
			}
		}

		private void grdInvoice_Click(object sender, EventArgs e)
		{
			
		}

		private void btnformula_Click(object sender, EventArgs e)
		{
			if(this.FrmFormulaSelect.ShowDialog() == DialogResult.OK)
			{
				CurrentInvoiceRow["formula"] = this.frmFormulaSelect.remark;
			}
		}

		/// <summary>
		/// Hands the dialog the detail table, the focused row and its current formula. On OK, the
		/// row receives both the formula text and its formula_en counterpart.
		/// </summary>
		private void btnformula_ButtonClick(object sender, EventArgs e)
		{
			this.FrmFormulaSelect.DtHasAdded = DsTbScheme.Tables["tb_scheme_detail"];
			this.FrmFormulaSelect.CurrentRow = CurrentInvoiceRow;
			this.FrmFormulaSelect.remark = CurrentInvoiceRow["formula"].ToString();
			if(this.FrmFormulaSelect.ShowDialog() == DialogResult.OK)
			{
				CurrentInvoiceRow["formula"] = this.frmFormulaSelect.remark;
				CurrentInvoiceRow["formula_en"] = this.frmFormulaSelect.remarken;
			}
		}

		/// <summary>
		/// On OK, copies the chosen project's id and name into the focused detail row. Both grid
		/// project columns share this editor.
		/// </summary>
		private void btnproject_ButtonClick(object sender, EventArgs e)
		{
			if(this.FrmSelectProject.ShowDialog() == DialogResult.OK)
			{
				CurrentInvoiceRow["project_id"] = this.FrmSelectProject.SelectedRow["project_id"];
				CurrentInvoiceRow["project_name"] = this.FrmSelectProject.SelectedRow["project_name"];
			}

		}
		#endregion

		/// <summary>
		/// The lazily created dialogs are not in components, so they are disposed here explicitly.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
				if (frmFormulaSelect != null)
				{
					frmFormulaSelect.Dispose();
				}
				if (frmSelectProject != null)
				{
					frmSelectProject.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		private PrivoVik.Client.Controls.CToolStrip tlbOperator;
		private System.Windows.Forms.ToolStripButton btnNew;
		private System.Windows.Forms.ToolStripButton btnSave;
		private System.Windows.Forms.ToolStripButton btnCancle;
		private System.Windows.Forms.ToolStripButton btnClose;
		private PrivoVik.Client.Controls.CTextEdit txtConfirmUser;
		private PrivoVik.Client.Controls.CTextEdit txtModifyUser;
		private PrivoVik.Client.Controls.CTextEdit txtInputUser;
		private PrivoVik.Client.Controls.CDateEdit dteModify;
		private System.Windows.Forms.Label label29;
		private PrivoVik.Client.Controls.CDateEdit dteConfirm;
		private PrivoVik.Client.Controls.CDateEdit dteInput;
		private DevExpress.XtraEditors.CheckEdit chkConfrimed;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton btnPrint;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton btnNewSkuList;
		private System.Windows.Forms.ToolStripButton btnDeleteSkuList;
		private System.Windows.Forms.ToolStripButton btnRefresh;
		private DevExpress.XtraGrid.Columns.GridColumn colTaxType;
		private System.Windows.Forms.Panel pnlHeader;
		private System.Windows.Forms.GroupBox grpHeader;
		private DevExpress.XtraTab.XtraTabControl tbcPurcharse;
		private DevExpress.XtraTab.XtraTabPage tbpBase;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.GroupBox grbInvoice;
		private DevExpress.XtraGrid.GridControl grdInvoice;
		private DevExpress.XtraGrid.Views.Grid.GridView grvInvoice;
		private DevExpress.XtraGrid.Columns.GridColumn colprojectid;
		private DevExpress.XtraGrid.Columns.GridColumn colprojectname;
		private DevExpress.XtraGrid.Columns.GridColumn colformula;
		private PrivoVik.Client.Controls.CToolStrip tlbInvoice;
		private System.Windows.Forms.ToolStripButton btnAddInvoice;
		private System.Windows.Forms.ToolStripButton btnDeleteInVoice;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private PrivoVik.Client.Controls.CDateEdit dtestartdate;
		private System.Windows.Forms.Label label9;
		private PrivoVik.Client.Controls.CTextEdit txtschemename;
		private PrivoVik.Client.Controls.CTextEdit txtschemeid;
		private PrivoVik.Client.Controls.CDateEdit dteenddate;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.CheckEdit chkfeflag;
		private DevExpress.XtraEditors.CheckEdit chkfbflag;
		private System.Windows.Forms.Label label2;
		private PrivoVik.Client.Controls.CMemoEdit txtformula;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnformula;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnproject;
		private DevExpress.XtraGrid.Columns.GridColumn colproper;
		private PrivoVik.Client.Controls.CRepositoryItemLookUpEdit lookupproper;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark2;
		private PrivoVik.Client.Controls.CLableMustInputMark cLableMustInputMark1;
		private System.Windows.Forms.ToolStripButton btndelete;

		/// <summary>
		/// Builds the toolbar, the header group whose controls SetDataBinding binds, and the grid.
		/// The grid's columns map to project_id, project_name, proper and formula. chkfeflag and
		/// chkfbflag use 1 and 0 as their checked and unchecked values, matching the values NewData
		/// writes and InnerTable_ColumnChanged tests.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchemeEdit));
			this.tlbOperator= new PrivoVik.Client.Controls.CToolStrip();
			this.btnNew= new System.Windows.Forms.ToolStripButton();
			this.btnSave= new System.Windows.Forms.ToolStripButton();
			this.btnCancle= new System.Windows.Forms.ToolStripButton();
			this.btndelete = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.btnRefresh= new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1= new System.Windows.Forms.ToolStripSeparator();
			this.btnPrint= new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3= new System.Windows.Forms.ToolStripSeparator();
			this.btnClose= new System.Windows.Forms.ToolStripButton();
			this.txtConfirmUser= new PrivoVik.Client.Controls.CTextEdit();
			this.txtModifyUser= new PrivoVik.Client.Controls.CTextEdit();
			this.txtInputUser= new PrivoVik.Client.Controls.CTextEdit();
			this.dteModify= new PrivoVik.Client.Controls.CDateEdit();
			this.label29= new System.Windows.Forms.Label();
			this.dteConfirm= new PrivoVik.Client.Controls.CDateEdit();
			this.dteInput= new PrivoVik.Client.Controls.CDateEdit();
			this.chkConfrimed= new DevExpress.XtraEditors.CheckEdit();
			this.label32= new System.Windows.Forms.Label();
			this.label30= new System.Windows.Forms.Label();
			this.btnNewSkuList = new System.Windows.Forms.ToolStripButton();
			this.btnDeleteSkuList = new System.Windows.Forms.ToolStripButton();
			this.colTaxType= new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlHeader= new System.Windows.Forms.Panel();
			this.grpHeader= new System.Windows.Forms.GroupBox();
			this.cLableMustInputMark2 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.cLableMustInputMark1 = new PrivoVik.Client.Controls.CLableMustInputMark();
			this.label2= new System.Windows.Forms.Label();
			this.txtformula= new PrivoVik.Client.Controls.CMemoEdit();
			this.chkfeflag= new DevExpress.XtraEditors.CheckEdit();
			this.chkfbflag= new DevExpress.XtraEditors.CheckEdit();
			this.dteenddate= new PrivoVik.Client.Controls.CDateEdit();
			this.label1= new System.Windows.Forms.Label();
			this.txtschemename= new PrivoVik.Client.Controls.CTextEdit();
			this.txtschemeid= new PrivoVik.Client.Controls.CTextEdit();
			this.dtestartdate= new PrivoVik.Client.Controls.CDateEdit();
			this.label9= new System.Windows.Forms.Label();
			this.label4= new System.Windows.Forms.Label();
			this.label3= new System.Windows.Forms.Label();
			this.tbcPurcharse= new DevExpress.XtraTab.XtraTabControl();
			this.tbpBase= new DevExpress.XtraTab.XtraTabPage();
			this.panel1= new System.Windows.Forms.Panel();
			this.grbInvoice= new System.Windows.Forms.GroupBox();
			this.grdInvoice= new DevExpress.XtraGrid.GridControl();
			this.grvInvoice= new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colprojectid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnproject = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colprojectname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colproper = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lookupproper = new PrivoVik.Client.Controls.CRepositoryItemLookUpEdit();
			this.colformula = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnformula = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.tlbInvoice= new PrivoVik.Client.Controls.CToolStrip();
			this.btnAddInvoice= new System.Windows.Forms.ToolStripButton();
			this.btnDeleteInVoice= new System.Windows.Forms.ToolStripButton();
			this.tlbOperator.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).BeginInit();
			this.pnlHeader.SuspendLayout();
			this.grpHeader.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfeflag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfbflag.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteenddate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtschemename.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtschemeid.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtestartdate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).BeginInit();
			this.tbcPurcharse.SuspendLayout();
			this.tbpBase.SuspendLayout();
			this.panel1.SuspendLayout();
			this.grbInvoice.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnproject)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupproper)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.btnformula)).BeginInit();
			this.tlbInvoice.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlbOperator
			// 
			this.tlbOperator.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlbOperator.IsStyleControl = true;
			this.tlbOperator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.btnNew,
					this.btnSave,
					this.btnCancle,
					this.btndelete,
					this.toolStripSeparator2,
					this.btnRefresh,
					this.toolStripSeparator1,
					this.btnPrint,
					this.toolStripSeparator3,
					this.btnClose});
			this.tlbOperator.Location = new System.Drawing.Point(0, 0);
			this.tlbOperator.Name = "tlbOperator";
			this.tlbOperator.Size = new System.Drawing.Size(905, 43);
			this.tlbOperator.TabIndex = 11;
			this.tlbOperator.Text = "cToolStrip1";
			// 
			// btnNew
			// 
			this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
			this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new System.Drawing.Size(33, 40);
			this.btnNew.Tag = "btnNew";
			this.btnNew.Text = "新增";
			this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnSave
			// 
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(33, 40);
			this.btnSave.Tag = "";
			this.btnSave.Text = "保存";
			this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btnCancle
			// 
			this.btnCancle.Image = ((System.Drawing.Image)(resources.GetObject("btnCancle.Image")));
			this.btnCancle.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnCancle.Name = "btnCancle";
			this.btnCancle.Size = new System.Drawing.Size(33, 40);
			this.btnCancle.Tag = "btnCancle";
			this.btnCancle.Text = "撤消";
			this.btnCancle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// btndelete
			// 
			this.btndelete.Image = global::PrivoVik.Quotation.Client.Properties.Resources.Delete;
			this.btndelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btndelete.Name = "btndelete";
			this.btndelete.Size = new System.Drawing.Size(33, 40);
			this.btndelete.Text = "删除";
			this.btndelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 43);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(33, 40);
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 43);
			// 
			// btnPrint
			// 
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(33, 40);
			this.btnPrint.Tag = "";
			this.btnPrint.Text = "打印";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 43);
			// 
			// btnClose
			// 
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(33, 40);
			this.btnClose.Tag = "btnClose";
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			// 
			// txtConfirmUser
			// 
			this.txtConfirmUser.Location = new System.Drawing.Point(684, 12);
			this.txtConfirmUser.Name = "txtConfirmUser";
			this.txtConfirmUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtConfirmUser.Properties.Appearance.Options.UseBackColor = true;
			this.txtConfirmUser.Properties.ReadOnly = true;
			this.txtConfirmUser.Properties.RegexExpress = null;
			this.txtConfirmUser.RegexExpress = null;
			this.txtConfirmUser.Size = new System.Drawing.Size(76, 20);
			this.txtConfirmUser.TabIndex = 5;
			// 
			// txtModifyUser
			// 
			this.txtModifyUser.Location = new System.Drawing.Point(379, 12);
			this.txtModifyUser.Name = "txtModifyUser";
			this.txtModifyUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtModifyUser.Properties.Appearance.Options.UseBackColor = true;
			this.txtModifyUser.Properties.ReadOnly = true;
			this.txtModifyUser.Properties.RegexExpress = null;
			this.txtModifyUser.RegexExpress = null;
			this.txtModifyUser.Size = new System.Drawing.Size(76, 20);
			this.txtModifyUser.TabIndex = 2;
			// 
			// txtInputUser
			// 
			this.txtInputUser.Location = new System.Drawing.Point(103, 12);
			this.txtInputUser.Name = "txtInputUser";
			this.txtInputUser.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.txtInputUser.Properties.Appearance.Options.UseBackColor = true;
			this.txtInputUser.Properties.ReadOnly = true;
			this.txtInputUser.Properties.RegexExpress = null;
			this.txtInputUser.RegexExpress = null;
			this.txtInputUser.Size = new System.Drawing.Size(76, 20);
			this.txtInputUser.TabIndex = 0;
			// 
			// dteModify
			// 
			this.dteModify.CustomFormat = "MM/dd/yy";
			this.dteModify.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteModify.EditValue = "____-__-__";
			this.dteModify.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
			this.dteModify.IsNull = true;
			this.dteModify.Location = new System.Drawing.Point(455, 12);
			this.dteModify.Name = "dteModify";
			this.dteModify.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteModify.Properties.ReadOnly = true;
			this.dteModify.ReadOnly = true;
			this.dteModify.Size = new System.Drawing.Size(89, 21);
			this.dteModify.TabIndex = 3;
			this.dteModify.Value = null;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(272, 17);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(95, 12);
			this.label29.TabIndex = 57;
			this.label29.Text = "最后修改人/时间";
			// 
			// dteConfirm
			// 
			this.dteConfirm.CustomFormat = "MM/dd/yy";
			this.dteConfirm.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteConfirm.EditValue = "____-__-__";
			this.dteConfirm.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
			this.dteConfirm.IsNull = true;
			this.dteConfirm.Location = new System.Drawing.Point(760, 12);
			this.dteConfirm.Name = "dteConfirm";
			this.dteConfirm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteConfirm.Properties.ReadOnly = true;
			this.dteConfirm.ReadOnly = true;
			this.dteConfirm.Size = new System.Drawing.Size(89, 21);
			this.dteConfirm.TabIndex = 6;
			this.dteConfirm.Value = null;
			// 
			// dteInput
			// 
			this.dteInput.CustomFormat = "MM/dd/yy";
			this.dteInput.DateValue = new System.DateTime(2008, 1, 24, 0, 0, 0, 0);
			this.dteInput.EditValue = "____-__-__";
			this.dteInput.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
			this.dteInput.IsNull = true;
			this.dteInput.Location = new System.Drawing.Point(179, 12);
			this.dteInput.Name = "dteInput";
			this.dteInput.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.dteInput.Properties.ReadOnly = true;
			this.dteInput.ReadOnly = true;
			this.dteInput.Size = new System.Drawing.Size(89, 21);
			this.dteInput.TabIndex = 1;
			this.dteInput.Value = null;
			// 
			// chkConfrimed
			// 
			this.chkConfrimed.Enabled = false;
			this.chkConfrimed.Location = new System.Drawing.Point(551, 13);
			this.chkConfrimed.Name = "chkConfrimed";
			this.chkConfrimed.Properties.Caption = "审核";
			this.chkConfrimed.Properties.ValueChecked = "T";
			this.chkConfrimed.Properties.ValueUnchecked = "F";
			this.chkConfrimed.Size = new System.Drawing.Size(50, 19);
			this.chkConfrimed.TabIndex = 4;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(599, 17);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(71, 12);
			this.label32.TabIndex = 52;
			this.label32.Text = "审核人/时间";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(15, 17);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(71, 12);
			this.label30.TabIndex = 50;
			this.label30.Text = "录入人/时间";
			// 
			// btnNewSkuList
			// 
			this.btnNewSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnNewSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnNewSkuList.Image")));
			this.btnNewSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnNewSkuList.Name = "btnNewSkuList";
			this.btnNewSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnNewSkuList.Text = "添加";
			// 
			// btnDeleteSkuList
			// 
			this.btnDeleteSkuList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDeleteSkuList.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteSkuList.Image")));
			this.btnDeleteSkuList.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteSkuList.Name = "btnDeleteSkuList";
			this.btnDeleteSkuList.Size = new System.Drawing.Size(33, 22);
			this.btnDeleteSkuList.Text = "删除";
			// 
			// colTaxType
			// 
			this.colTaxType.Caption = "gridColumn1";
			this.colTaxType.Name = "colTaxType";
			this.colTaxType.Visible = true;
			this.colTaxType.VisibleIndex = 7;
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.grpHeader);
			this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlHeader.Location = new System.Drawing.Point(0, 43);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.Size = new System.Drawing.Size(905, 108);
			this.pnlHeader.TabIndex = 18;
			// 
			// grpHeader
			// 
			this.grpHeader.Controls.Add(this.cLableMustInputMark2);
			this.grpHeader.Controls.Add(this.cLableMustInputMark1);
			this.grpHeader.Controls.Add(this.label2);
			this.grpHeader.Controls.Add(this.txtformula);
			this.grpHeader.Controls.Add(this.chkfeflag);
			this.grpHeader.Controls.Add(this.chkfbflag);
			this.grpHeader.Controls.Add(this.dteenddate);
			this.grpHeader.Controls.Add(this.label1);
			this.grpHeader.Controls.Add(this.txtschemename);
			this.grpHeader.Controls.Add(this.txtschemeid);
			this.grpHeader.Controls.Add(this.dtestartdate);
			this.grpHeader.Controls.Add(this.label9);
			this.grpHeader.Controls.Add(this.label4);
			this.grpHeader.Controls.Add(this.label3);
			this.grpHeader.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpHeader.Location = new System.Drawing.Point(0, 0);
			this.grpHeader.Name = "grpHeader";
			this.grpHeader.Size = new System.Drawing.Size(905, 108);
			this.grpHeader.TabIndex = 0;
			this.grpHeader.TabStop = false;
			// 
			// cLableMustInputMark2
			// 
			this.cLableMustInputMark2.Location = new System.Drawing.Point(208, 21);
			this.cLableMustInputMark2.Name = "cLableMustInputMark2";
			this.cLableMustInputMark2.Size = new System.Drawing.Size(20, 13);
			this.cLableMustInputMark2.TabIndex = 69;
			// 
			// cLableMustInputMark1
			// 
			this.cLableMustInputMark1.Location = new System.Drawing.Point(40, 20);
			this.cLableMustInputMark1.Name = "cLableMustInputMark1";
			this.cLableMustInputMark1.Size = new System.Drawing.Size(20, 13);
			this.cLableMustInputMark1.TabIndex = 68;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(16, 71);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 67;
			this.label2.Text = "方案公式";
			// 
			// txtformula
			// 
			this.txtformula.Location = new System.Drawing.Point(75, 65);
			this.txtformula.Name = "txtformula";
			this.txtformula.Properties.MaxLength = 1000;
			this.txtformula.Properties.ReadOnly = true;
			this.txtformula.Size = new System.Drawing.Size(409, 43);
			this.txtformula.TabIndex = 66;
			// 
			// chkfeflag
			// 
			this.chkfeflag.Location = new System.Drawing.Point(413, 41);
			this.chkfeflag.Name = "chkfeflag";
			this.chkfeflag.Properties.Caption = "从不失效";
			this.chkfeflag.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkfeflag.Properties.ValueChecked = 1;
			this.chkfeflag.Properties.ValueUnchecked = 0;
			this.chkfeflag.Size = new System.Drawing.Size(111, 19);
			this.chkfeflag.TabIndex = 65;
			// 
			// chkfbflag
			// 
			this.chkfbflag.Location = new System.Drawing.Point(413, 16);
			this.chkfbflag.Name = "chkfbflag";
			this.chkfbflag.Properties.Caption = "停用";
			this.chkfbflag.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkfbflag.Properties.ValueChecked = 1;
			this.chkfbflag.Properties.ValueUnchecked = 0;
			this.chkfbflag.Size = new System.Drawing.Size(53, 19);
			this.chkfbflag.TabIndex = 64;
			// 
			// dteenddate
			// 
			this.dteenddate.CustomFormat = "MM/dd/yy";
			this.dteenddate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
			this.dteenddate.EditValue = "____-__-__";
			this.dteenddate.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
			this.dteenddate.IsNull = true;
			this.dteenddate.Location = new System.Drawing.Point(240, 41);
			this.dteenddate.Name = "dteenddate";
			this.dteenddate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.dteenddate.ReadOnly = false;
			this.dteenddate.Size = new System.Drawing.Size(158, 21);
			this.dteenddate.TabIndex = 62;
			this.dteenddate.Value = null;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(181, 45);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 63;
			this.label1.Text = "失效日期";
			// 
			// txtschemename
			// 
			this.txtschemename.Location = new System.Drawing.Point(240, 18);
			this.txtschemename.Name = "txtschemename";
			this.txtschemename.Properties.RegexExpress = null;
			this.txtschemename.RegexExpress = null;
			this.txtschemename.Size = new System.Drawing.Size(158, 21);
			this.txtschemename.TabIndex = 61;
			// 
			// txtschemeid
			// 
			this.txtschemeid.Location = new System.Drawing.Point(75, 16);
			this.txtschemeid.Name = "txtschemeid";
			this.txtschemeid.Properties.RegexExpress = null;
			this.txtschemeid.RegexExpress = null;
			this.txtschemeid.Size = new System.Drawing.Size(100, 21);
			this.txtschemeid.TabIndex = 60;
			// 
			// dtestartdate
			// 
			this.dtestartdate.CustomFormat = "MM/dd/yy";
			this.dtestartdate.DateValue = new System.DateTime(2008, 8, 12, 0, 0, 0, 0);
			this.dtestartdate.EditValue = "____-__-__";
			this.dtestartdate.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
			this.dtestartdate.IsNull = true;
			this.dtestartdate.Location = new System.Drawing.Point(75, 39);
			this.dtestartdate.Name = "dtestartdate";
			this.dtestartdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
			this.dtestartdate.ReadOnly = false;
			this.dtestartdate.Size = new System.Drawing.Size(100, 21);
			this.dtestartdate.TabIndex = 58;
			this.dtestartdate.Value = null;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(16, 43);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 59;
			this.label9.Text = "生效日期";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(16, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "编号";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(181, 21);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(29, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "名称";
			// 
			// tbcPurcharse
			// 
			this.tbcPurcharse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbcPurcharse.Location = new System.Drawing.Point(0, 151);
			this.tbcPurcharse.Name = "tbcPurcharse";
			this.tbcPurcharse.SelectedTabPage = this.tbpBase;
			this.tbcPurcharse.Size = new System.Drawing.Size(905, 401);
			this.tbcPurcharse.TabIndex = 20;
			this.tbcPurcharse.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
					this.tbpBase});
			// 
			// tbpBase
			// 
			this.tbpBase.Controls.Add(this.panel1);
			this.tbpBase.Name = "tbpBase";
			this.tbpBase.Size = new System.Drawing.Size(896, 369);
			this.tbpBase.Text = "基本信息";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.grbInvoice);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(896, 369);
			this.panel1.TabIndex = 9;
			// 
			// grbInvoice
			// 
			this.grbInvoice.Controls.Add(this.grdInvoice);
			this.grbInvoice.Controls.Add(this.tlbInvoice);
			this.grbInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grbInvoice.Location = new System.Drawing.Point(0, 0);
			this.grbInvoice.Name = "grbInvoice";
			this.grbInvoice.Size = new System.Drawing.Size(896, 369);
			this.grbInvoice.TabIndex = 7;
			this.grbInvoice.TabStop = false;
			this.grbInvoice.Text = "项目明细";
			// 
			// grdInvoice
			// 
			this.grdInvoice.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdInvoice.EmbeddedNavigator.Name = "";
			this.grdInvoice.FormsUseDefaultLookAndFeel = false;
			this.grdInvoice.Location = new System.Drawing.Point(3, 42);
			this.grdInvoice.MainView = this.grvInvoice;
			this.grdInvoice.Name = "grdInvoice";
			this.grdInvoice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
					this.btnformula,
					this.btnproject,
					this.lookupproper});
			this.grdInvoice.Size = new System.Drawing.Size(890, 324);
			this.grdInvoice.TabIndex = 18;
			this.grdInvoice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
					this.grvInvoice});
			this.grdInvoice.Click += new System.EventHandler(this.grdInvoice_Click);
			// 
			// grvInvoice
			// 
			this.grvInvoice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
					this.colprojectid,
					this.colprojectname,
					this.colproper,
					this.colformula});
			this.grvInvoice.GridControl = this.grdInvoice;
			this.grvInvoice.Name = "grvInvoice";
			this.grvInvoice.OptionsLayout.LayoutVersion = "5";
			this.grvInvoice.OptionsNavigation.AutoFocusNewRow = true;
			this.grvInvoice.OptionsSelection.MultiSelect = true;
			this.grvInvoice.OptionsView.ColumnAutoWidth = false;
			this.grvInvoice.OptionsView.RowAutoHeight = true;
			this.grvInvoice.OptionsView.ShowFooter = true;
			this.grvInvoice.OptionsView.ShowGroupPanel = false;
			// 
			// colprojectid
			// 
			this.colprojectid.Caption = "项目代码";
			this.colprojectid.ColumnEdit = this.btnproject;
			this.colprojectid.FieldName = "project_id";
			this.colprojectid.Name = "colprojectid";
			this.colprojectid.Visible = true;
			this.colprojectid.VisibleIndex = 0;
			// 
			// btnproject
			// 
			this.btnproject.AutoHeight = false;
			this.btnproject.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnproject.Name = "btnproject";
			// 
			// colprojectname
			// 
			this.colprojectname.Caption = "项目名称";
			this.colprojectname.ColumnEdit = this.btnproject;
			this.colprojectname.FieldName = "project_name";
			this.colprojectname.Name = "colprojectname";
			this.colprojectname.Visible = true;
			this.colprojectname.VisibleIndex = 1;
			this.colprojectname.Width = 99;
			// 
			// colproper
			// 
			this.colproper.Caption = "属性";
			this.colproper.ColumnEdit = this.lookupproper;
			this.colproper.FieldName = "proper";
			this.colproper.Name = "colproper";
			this.colproper.Visible = true;
			this.colproper.VisibleIndex = 2;
			// 
			// lookupproper
			// 
			this.lookupproper.AutoHeight = false;
			this.lookupproper.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.lookupproper.ChildSelectOnly = true;
			this.lookupproper.CodeTableName = "bs_codedict_matheunit";
			this.lookupproper.Name = "lookupproper";
			// 
			// colformula
			// 
			this.colformula.Caption = "项目公式";
			this.colformula.ColumnEdit = this.btnformula;
			this.colformula.FieldName = "formula";
			this.colformula.Name = "colformula";
			this.colformula.Visible = true;
			this.colformula.VisibleIndex = 3;
			this.colformula.Width = 300;
			// 
			// btnformula
			// 
			this.btnformula.AutoHeight = false;
			this.btnformula.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
					new DevExpress.XtraEditors.Controls.EditorButton()});
			this.btnformula.Name = "btnformula";
			// 
			// tlbInvoice
			// 
			this.tlbInvoice.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.tlbInvoice.IsStyleControl = true;
			this.tlbInvoice.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
					this.btnAddInvoice,
					this.btnDeleteInVoice});
			this.tlbInvoice.Location = new System.Drawing.Point(3, 17);
			this.tlbInvoice.Name = "tlbInvoice";
			this.tlbInvoice.Size = new System.Drawing.Size(890, 25);
			this.tlbInvoice.TabIndex = 17;
			this.tlbInvoice.Text = "cToolStrip1";
			// 
			// btnAddInvoice
			// 
			this.btnAddInvoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnAddInvoice.Image = ((System.Drawing.Image)(resources.GetObject("btnAddInvoice.Image")));
			this.btnAddInvoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnAddInvoice.Name = "btnAddInvoice";
			this.btnAddInvoice.Size = new System.Drawing.Size(33, 22);
			this.btnAddInvoice.Text = "新增";
			// 
			// btnDeleteInVoice
			// 
			this.btnDeleteInVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnDeleteInVoice.Image = ((System.Drawing.Image)(resources.GetObject("btnDeleteInVoice.Image")));
			this.btnDeleteInVoice.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDeleteInVoice.Name = "btnDeleteInVoice";
			this.btnDeleteInVoice.Size = new System.Drawing.Size(33, 22);
			this.btnDeleteInVoice.Text = "删除";
			this.btnDeleteInVoice.ToolTipText = "删除";
			// 
			// FrmSchemeEdit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(905, 552);
			this.Controls.Add(this.tbcPurcharse);
			this.Controls.Add(this.pnlHeader);
			this.Controls.Add(this.tlbOperator);
			this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
			this.Name = "FrmSchemeEdit";
			this.Tag = "FrmPayRebateEdit";
			this.Text = "方案设置";
			this.tlbOperator.ResumeLayout(false);
			this.tlbOperator.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			this.grpHeader.ResumeLayout(false);
			this.grpHeader.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtformula.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfeflag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkfbflag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteenddate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtschemename.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtschemeid.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtestartdate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbcPurcharse)).EndInit();
			this.tbcPurcharse.ResumeLayout(false);
			this.tbpBase.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.grbInvoice.ResumeLayout(false);
			this.grbInvoice.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdInvoice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvInvoice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnproject)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lookupproper)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnformula)).EndInit();
			this.tlbInvoice.ResumeLayout(false);
			this.tlbInvoice.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
