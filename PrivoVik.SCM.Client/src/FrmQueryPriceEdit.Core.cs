// Written for this project: the core of the query-price editor that its first-commit pieces call and none
// declares (constructor, Init/LoadData, the data properties, the record and line actions, two menu handlers).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Client
{
	public partial class FrmQueryPriceEdit
	{
		/// <summary>
		/// Cleared around programmatic writes to scm_qp_sku rows (loading, copying, AddRow,
		/// UpdateProjectFromSku) and restored in finally blocks, so it is true only while the user
		/// edits lines.
		/// </summary>
		private bool skuColumnChangedEnable = true;
		/// <summary>
		/// Header counterpart of skuColumnChangedEnable: cleared while loading, creating, copying
		/// or filling the header from a quotation, and true again afterwards.
		/// </summary>
		private bool headerColumnChangedEnable = true;

		/// <summary>
		/// Only builds the controls. Init binds them and wires the events, so it is expected to run
		/// before LoadData fills dsQp.
		/// </summary>
		public FrmQueryPriceEdit()
		{
			InitializeComponent();
		}

		#region 属性
		/// <summary>
		/// Built on first use. The header dataset gets the line schema merged in, so one DataSet
		/// holds both scm_qp_header and scm_qp_sku, and every binding, view and save goes through
		/// this instance.
		/// </summary>
		private CDsScmQpHeader dsQp
		{
			get
			{
				if (m_dsQp == null)
				{
					m_dsQp = new CDsScmQpHeader();
					m_dsQp.Merge(new CDsScmQpSku());
				}
				return m_dsQp;
			}
		}

		private DataRow drwCurrentQueryPrice
		{
			// The header is always row 0 of the header table. A deleted row 0 counts as no header,
			// so IsEmpty turns true and the guards below stop.
			get { return dsQp.InnerTable.Rows.Count > 0 && dsQp.InnerTable.Rows[0].RowState != DataRowState.Deleted ? dsQp.InnerTable.Rows[0] : null; }
		}

		public string CurrentQpId
		{
			// Empty string when there is no header, so a line created then gets an empty qp_id
			// until SaveData fills the DBNull ones.
			get { return IsEmpty ? string.Empty : drwCurrentQueryPrice["qp_id"].ToString(); }
		}

		private bool IsEmpty
		{
			get { return drwCurrentQueryPrice == null; }
		}

		private bool IsNew
		{
			// An Added row has never been saved. Delete, refresh and print skip the server for it,
			// and AfterLoad skips the status lookup.
			get { return !IsEmpty && drwCurrentQueryPrice.RowState == DataRowState.Added; }
		}

		private bool IsLocked
		{
			// Only the exact string "T" means locked. "F", DBNull and anything else count as
			// unlocked.
			get { return !IsEmpty && drwCurrentQueryPrice["locked"].ToString() == "T"; }
		}

		/// <summary>The quoted ids ('a','b') of the quotations whose number the header names, for the attachment search.</summary>
		private string qtId
		{
			get
			{
				string ids = "";
				if (IsEmpty || drwCurrentQueryPrice["qt_no"].ToString() == "") return "''";
				// Runs a server query every time the property is read; nothing is cached.
				DataSet ds = bizQtHeader.SelectByField(new string[] { "qt_id" }, "qt_no", drwCurrentQueryPrice["qt_no"].ToString());
				if (ds != null && ds.Tables.Count > 0)
					foreach (DataRow r in ds.Tables[0].Rows) ids += "'" + r["qt_id"] + "',";
				// Example: quotations q1 and q2 build "'q1','q2'," and the trailing comma is
				// trimmed to "'q1','q2'". With no match the result is "''", a single empty quoted
				// value.
				return ids == "" ? "''" : ids.TrimEnd(',');
			}
		}

		private IBizQueryPriceOperator bizQpOperator
		{
			// This and the server objects below are created by type name through CApp.CreateObject
			// on first use, then reused for the form's lifetime.
			get { return m_bizQpOperator ?? (m_bizQpOperator = (IBizQueryPriceOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizQueryPriceOperator")); }
		}

		private IBizBase bizSupplier
		{
			get { return m_bizSupplier ?? (m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier")); }
		}

		private IBizBase bizUser
		{
			get { return m_bizUser ?? (m_bizUser = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser")); }
		}

		private IBizAttachmentOp bizAttach
		{
			get { return m_bizAttach ?? (m_bizAttach = (IBizAttachmentOp)CApp.CreateObject("PrivoVik.BaseData.Server.CBizAttachmentOp")); }
		}

		private IBizBase bizAttachFile
		{
			get { return m_bizAttachFile ?? (m_bizAttachFile = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsAttachment")); }
		}

		private IBizBase bizQtHeader
		{
			get { return m_bizQtHeader ?? (m_bizQtHeader = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQtHeader")); }
		}

		private PrivoVik.BaseData.Client.FrmRelateSchedule frmRelateSchedule
		{
			get
			{
				if (m_frmRelateSchedule == null)
				{
					m_frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
					// Uses the same business type "scm.Qp" that Init gives the attachment control,
					// so schedules and attachments refer to the same kind of record.
					m_frmRelateSchedule.BizType = "scm.Qp";
				}
				return m_frmRelateSchedule;
			}
		}

		private FrmSelectAttach FrmSelectAttachment
		{
			get { return m_FrmAttachment ?? (m_FrmAttachment = new FrmSelectAttach()); }
		}

		private FrmSelectQtSku frmSelectQtSku
		{
			// The picker dialogs are created once and reused, so their selections and check states
			// persist between openings. AddSkuFromQt resets them before each show.
			get { return m_frmSelectQtSku ?? (m_frmSelectQtSku = new FrmSelectQtSku()); }
		}

		private FrmSelectSoSku frmSelectSoSku
		{
			get { return m_frmSelectSoSku ?? (m_frmSelectSoSku = new FrmSelectSoSku()); }
		}
		#endregion

		#region Init / LoadData
		public override void Init(string args)
		{
			base.Init(args);
			// The toolbar permission check runs only when the form was opened with a Tag.
			if (Tag != null)
				CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpQuery);
			ctlAttachment1.BizType = "scm.Qp";
			ctlStatusList1.StatusTypeId = "po.Purchase";
			BindHeader();
			// Both views read the same line table. Rows with project_type 'P' are projects in
			// grdSku, and rows with 'S' are their lines in grdSkuList; both are sorted by
			// sku_index. CurrentRows hides rows deleted but not yet saved. FilterLines later
			// narrows m_dvList to the focused project.
			m_dv = new DataView(dsQp.Tables["scm_qp_sku"], "project_type='P'", "sku_index", DataViewRowState.CurrentRows);
			m_dvList = new DataView(dsQp.Tables["scm_qp_sku"], "project_type='S'", "sku_index", DataViewRowState.CurrentRows);
			grdSku.DataSource = m_dv;
			grdSkuList.DataSource = m_dvList;
			// Event wiring comes last, after the views exist, because FilterLines and the grid
			// handlers use m_dvList.
			InitEvent();
		}

		private void BindHeader()
		{
			Bind(txtQpNo, "Text", "qp_no");
			Bind(dteQueryDate, "EditValue", "qp_date");
			Bind(btnSelectSuNo, "EditValue", "supplier_name");
			Bind(txtSupplierId, "Text", "supplier_name");   // the box beside the picker button shows the supplier
			Bind(txtSupplierTel, "Text", "supplier_tel");
			Bind(txtSupplierFax, "Text", "supplier_fax");
			Bind(txtSupplierEmail, "Text", "supplier_email");
			Bind(txtSupplierZip, "Text", "supplier_zip");
			Bind(txtSupplierAddress, "Text", "supplier_address");
			Bind(txtSupplierCorporation, "Text", "supplier_corporate");
			// The lookup is bound twice, so picking an entry writes both the id and the display
			// name to their own header columns.
			Bind(lueQuerier, "KeyValue", "querier_id");
			Bind(lueQuerier, "TextValue", "querier_name");
			Bind(lueQuerierOffice, "KeyValue", "querier_office_id");
			Bind(lueQuerierOffice, "TextValue", "querier_office_name");
			Bind(lueQueryType, "KeyValue", "query_type");
			Bind(lueCurrency, "KeyValue", "currency");
			Bind(luePaymentMode, "KeyValue", "pay_type");
			Bind(dteFactoryQuoteDate, "EditValue", "factory_quote_date");
			Bind(det_Usefulness, "EditValue", "usefulness_date");
			Bind(mmtDelivery, "Text", "delivery");
			Bind(mmtQuality, "Text", "quality");
			Bind(mmtQualityRequirements, "Text", "quality_requirements");
			Bind(mmtPackagingRequirements, "Text", "packaging_requirements");
			Bind(mmtFacOrPrc, "Text", "fac_or_prc");
			Bind(cmeCustMarks, "Text", "cust_marks");
			Bind(txtRemark, "Text", "remark");
			Bind(chkIsProject, "EditValue", "is_project");
			Bind(chkIsRestore, "EditValue", "is_restore");
			Bind(chkLocked, "EditValue", "locked");
			Bind(txtInputUser, "Text", "input_user_name");
			Bind(dteInput, "EditValue", "input_date");
			Bind(txtModifyUser, "Text", "modify_user_code");
			Bind(dteModify, "EditValue", "modify_date");
			Bind(txtConfirmUser, "Text", "locked_user_name");
			Bind(dteLocked, "EditValue", "locked_date");
		}

		private void Bind(Control control, string property, string column)
		{
			// Bindings with formatting and OnPropertyChanged push each change into the header row
			// as soon as the editor's property changes. The row can be left in an open edit until
			// EndEdits closes it.
			control.DataBindings.Add(property, dsQp, "scm_qp_header." + column, true, DataSourceUpdateMode.OnPropertyChanged);
		}

		/// <summary>
		/// Each handler is attached with +=, so calling Init a second time would attach every
		/// handler again.
		/// </summary>
		private void InitEvent()
		{
			btnNew.Click += btnNew_Click;
			btnCopy.Click += btnCopy_Click;
			btnDelete.Click += btnDelete_Click;
			btnSave.Click += btnSave_Click;
			btnCancle.Click += btnCancle_Click;
			btnRefresh.Click += btnRefresh_Click;
			btnLock.Click += btnConfirm_Click;
			btnUnlock.Click += btnUnconfirm_Click;
			btnPrint.Click += btnPrint_Click;
			btnRelateSchedule.Click += btnRelateSchedule_Click;
			btnImportAttachment.Click += btnImportAttachment_Click;
			btnClose.Click += btnClose_Click;
			btnAddFromQt.Click += btnAddFromQt_Click;
			btnAddFromSo.Click += btnAddFromSo_Click;
			btnAddSku.Click += btnAddSku_Click;
			btnCopySku.Click += btnCopySku_Click;
			btnDeleteSku.Click += btnDeleteSku_Click;
			btnImportSkuProject.Click += btnImportSkuProject_Click;
			btnAddFromQtList.Click += btnAddFromQtList_Click;
			btnAddFromSoList.Click += btnAddFromSoList_Click;
			btnAddSkuBySelectList.Click += btnAddSkuBySelectList_Click;
			btnImportSkuList.Click += btnImportSkuList_Click;
			btnAddSkuList.Click += btnAddSkuList_Click;
			btnCopySkuList.Click += btnCopySkuList_Click;
			btnDeleteSkuList.Click += btnDeleteSkuList_Click;
			btnsumsdprice.Click += btnsumsdprice_Click;
			mnupratoExcel.Click += mnupratoExcel_Click;
			btnSelectSuNo.ButtonClick += delegate { SelectSupplier(); };
			repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
			tbcQp.SelectedPageChanged += tbcQp_SelectedPageChanged;
			// Changing the focused project refilters the line grid to that project's lines.
			grvSku.FocusedRowChanged += delegate { FilterLines(); };
			// Both ColumnChanged handlers are guarded by the two enable flags above.
			dsQp.InnerTable.ColumnChanged += QpHeader_ColumnChanged;
			dsQp.Tables["scm_qp_sku"].ColumnChanged += QpSku_ColumnChanged;
		}

		/// <summary>args: action=new|edit|copy;qpid=..;qpno=..</summary>
		public override void LoadData(string args)
		{
			base.LoadData(args);
			Hashtable ht = CUtil.ParseFormArgs(args);
			// A missing action means "new". Example: "action=edit" without qpid fails the id != ""
			// test and falls through to a blank new query price.
			string action = ht.Contains("action") ? ht["action"].ToString().ToLower() : "new";
			string id = ht.Contains("qpid") ? ht["qpid"].ToString() : "";
			if (action == "edit" && id != "")
				LoadQueryPrice(id);
			else if (action == "copy" && id != "")
				CopyQueryPrcie(id);
			else
			{
				NewQueryPrcie();
				// A qt_id in the arguments fills the new header and lines from that quotation.
				if (ht.Contains("qt_id")) FromQuotation(ht);
			}
		}

		public override bool CanClose()
		{
			// Editors are closed first, so a value still being typed counts as a change. Answering
			// Yes returns true without rejecting anything; the caller then clears or reloads.
			EndEdits();
			if (dsQp.HasChanges() && CMsgUtil.ShowQuestion("询价单已修改，是否放弃修改？", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return false;
			return true;
		}
		#endregion

		#region 单据
		private void LoadQueryPrice(string qpId)
		{
			DataSet ds = bizQpOperator.GetOrderById(qpId);
			// Both flags are off, so the Clear, Merge and AcceptChanges steps are not handled as
			// edits. The finally block turns them on again even if the merge throws.
			skuColumnChangedEnable = headerColumnChangedEnable = false;
			try
			{
				dsQp.Clear();
				if (ds != null)
					dsQp.Merge(ds, false, MissingSchemaAction.Ignore);
				// Accepting makes every loaded row Unchanged, so HasChanges stays false until the
				// user edits something.
				dsQp.AcceptChanges();
			}
			finally
			{
				skuColumnChangedEnable = headerColumnChangedEnable = true;
			}
			AfterLoad(true);
		}

		/// <summary>Editors bound to the header show values the code set (the binding reads them back only on a refresh).</summary>
		private void RefreshBindings()
		{
			// The row state is captured before the refresh. Only a row that was Unchanged
			// beforehand is accepted again, so real pending edits stay Modified.
			DataRow row = drwCurrentQueryPrice;
			bool clean = row != null && row.RowState == DataRowState.Unchanged;
			((CurrencyManager)BindingContext[dsQp, "scm_qp_header"]).Refresh();
			// the editors write back the values they show (dates to the second ...): that is no change of the user's
			if (clean && row.RowState == DataRowState.Modified)
				row.AcceptChanges();
		}

		/// <summary>After a load or save (accepted: the data was just accepted, what the editors write back is no change).</summary>
		private void AfterLoad(bool accepted = false)
		{
			// RefreshBindings runs first so the editors show the row's values before the state
			// check below.
			RefreshBindings();
			// Catches an editor write-back that left the row Modified right after a load, save or
			// cancel, so HasChanges reflects only the user's work.
			if (accepted && drwCurrentQueryPrice != null && drwCurrentQueryPrice.RowState == DataRowState.Modified)
				drwCurrentQueryPrice.AcceptChanges();
			FilterLines();
			bChanged = false;
			if (!IsEmpty)
			{
				settabname("询价单:" + drwCurrentQueryPrice["qp_no"]);
				// A new row's id is not yet on the server, so the status list is only asked for
				// saved query prices.
				if (!IsNew) ctlStatusList1.GetBizStatus(CurrentQpId, drwCurrentQueryPrice);
			}
			SetEnable();
		}

		private void SetEnable()
		{
			// Example: a locked query price disables save, delete and lock, enables unlock, and
			// makes both grids read-only. An empty form disables all four buttons.
			bool locked = IsLocked;
			btnSave.Enabled = btnDelete.Enabled = btnLock.Enabled = !locked && !IsEmpty;
			btnUnlock.Enabled = locked;
			grvSku.OptionsBehavior.Editable = grvSkuList.OptionsBehavior.Editable = !locked;
		}

		private void NewQueryPrcie()
		{
			// If the user keeps the pending changes, the current document stays as it is.
			if (!CanClose()) return;
			dsQp.Clear();
			// AcceptChanges after Clear leaves no pending deletions behind, so the new document
			// starts with only its own Added header row.
			dsQp.AcceptChanges();
			DataRow drw = dsQp.InnerTable.NewRow();
			drw["qp_id"] = CUtil.NewId();
			drw["qp_date"] = DateTime.Today;
			drw["querier_id"] = CApp.CurrentSession.UserId;
			drw["querier_name"] = CApp.CurrentSession.UserName;
			drw["querier_office_id"] = CApp.CurrentSession.OfficeID;
			drw["querier_office_name"] = CApp.CurrentSession.OfficeCode;
			// qp_no is left empty here; SaveData takes it from the bill sequence on the first
			// save.
			drw["locked"] = "F";
			drw["is_project"] = "F";
			drw["is_restore"] = "F";
			drw["input_user_id"] = CApp.CurrentSession.UserId;
			drw["input_user_name"] = CApp.CurrentSession.UserName;
			drw["input_office_id"] = CApp.CurrentSession.OfficeID;
			drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
			drw["input_date"] = DateTime.Now;
			// The header flag is off only while the row is added, so the add is not handled as a
			// header edit.
			headerColumnChangedEnable = false;
			dsQp.InnerTable.Rows.Add(drw);
			headerColumnChangedEnable = true;
			// AfterLoad is called without accepted, so the header stays Added and HasChanges stays
			// true until it is saved.
			AfterLoad();
		}

		/// <summary>A new query price with the header and lines of the given one (new ids, not locked, no number).</summary>
		private void CopyQueryPrcie(string qpId)
		{
			if (!CanClose()) return;
			DataSet ds = bizQpOperator.GetOrderById(qpId);
			// When the source cannot be read, the current document is left untouched.
			if (ds == null || !ds.Tables.Contains("scm_qp_header") || ds.Tables["scm_qp_header"].Rows.Count == 0) return;
			NewQueryPrcie();
			DataRow source = ds.Tables["scm_qp_header"].Rows[0];
			headerColumnChangedEnable = skuColumnChangedEnable = false;
			try
			{
				// Only columns still empty after NewQueryPrcie are copied. Example: a source with
				// locked "T" is not copied because the new row already holds "F". The new id,
				// dates and querier also stay, and qp_no, locked_* and modify_* are never taken.
				foreach (DataColumn col in dsQp.InnerTable.Columns)
					if (source.Table.Columns.Contains(col.ColumnName) && drwCurrentQueryPrice[col].ToString() == "" && col.ColumnName != "qp_no"
						&& !col.ColumnName.StartsWith("locked_") && !col.ColumnName.StartsWith("modify_"))
						drwCurrentQueryPrice[col] = source[col.ColumnName];
				Hashtable ids = new Hashtable();
				if (ds.Tables.Contains("scm_qp_sku"))
				{
					// The first pass maps every old line id to a new id. The second pass can then
					// remap project_id even when a line comes before its project in the source
					// table.
					foreach (DataRow r in ds.Tables["scm_qp_sku"].Rows) ids[r["qp_sku_id"].ToString()] = CUtil.NewId();
					foreach (DataRow r in ds.Tables["scm_qp_sku"].Rows)
					{
						DataRow n = dsQp.Tables["scm_qp_sku"].NewRow();
						CopyRow(r, n);
						n["qp_sku_id"] = ids[r["qp_sku_id"].ToString()];
						n["qp_id"] = CurrentQpId;
						// Example: a line with project_id P1 gets ids[P1] as its project. A
						// project_id not found in the map, such as an empty one, keeps the copied
						// value.
						if (ids.Contains(r["project_id"].ToString())) n["project_id"] = ids[r["project_id"].ToString()];
						dsQp.Tables["scm_qp_sku"].Rows.Add(n);
					}
				}
			}
			finally
			{
				headerColumnChangedEnable = skuColumnChangedEnable = true;
			}
			AfterLoad();
		}

		/// <summary>
		/// Copies by column name, only for columns both tables have. Other columns of the target
		/// keep their values.
		/// </summary>
		private static void CopyRow(DataRow from, DataRow to)
		{
			foreach (DataColumn col in to.Table.Columns)
				if (from.Table.Columns.Contains(col.ColumnName))
					to[col] = from[col.ColumnName];
		}

		private void DeleteQueryPrice()
		{
			if (IsEmpty) return;
			if (IsLocked)
			{
				CMsgUtil.ShowMessage("询价单已锁定，不能删除！");
				return;
			}
			if (CMsgUtil.ShowQuestion("确定要删除该询价单吗？", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// An unsaved query price only exists locally, so only saved ones are deleted on the
			// server.
			if (!IsNew) bizQpOperator.DeleteOrder(CurrentQpId);
			dsQp.Clear();
			// Clearing and accepting before NewQueryPrcie leaves no changes, so its CanClose does
			// not prompt again.
			dsQp.AcceptChanges();
			NewQueryPrcie();
		}

		private void EndEdits()
		{
			// Grid editors are closed first, then the focused control is validated, then the
			// binding and the row edit are ended. After this, typed values are in the DataRow
			// before HasChanges or GetChanges look at it.
			grvSku.CloseEditor();
			grvSkuList.CloseEditor();
			Validate();
			BindingContext[dsQp, "scm_qp_header"].EndCurrentEdit();
			if (!IsEmpty) drwCurrentQueryPrice.EndEdit();
		}

		/// <summary>Saves the changes (a new query price takes its number from the qp_no sequence); false when refused or failed.</summary>
		public bool SaveData()
		{
			EndEdits();
			if (IsEmpty) return false;
			// The supplier check runs before the change check, so a document without a supplier
			// returns false even when nothing changed.
			if (drwCurrentQueryPrice["supplier_name"].ToString().Trim() == "")
			{
				CMsgUtil.ShowMessage("请选择供应商！");
				return false;
			}
			// Nothing changed returns true without calling the server. The number and modify
			// stamps below are only set when there is something to save.
			if (!dsQp.HasChanges()) return true;
			if (drwCurrentQueryPrice["qp_no"].ToString() == "")
				drwCurrentQueryPrice["qp_no"] = CBillSequenceUtil.GetBillSequence("qp_no", CApp.CurrentSession.OfficeID, "");
			drwCurrentQueryPrice["modify_user_id"] = CApp.CurrentSession.UserId;
			drwCurrentQueryPrice["modify_user_code"] = CApp.CurrentSession.UserCode;
			drwCurrentQueryPrice["modify_date"] = DateTime.Now;
			foreach (DataRow r in dsQp.Tables["scm_qp_sku"].Rows)
				if (r.RowState != DataRowState.Deleted && r["qp_id"] is DBNull) r["qp_id"] = CurrentQpId;
			try
			{
				// Only changed rows are sent. The returned dataset serves only as a success test;
				// nothing from it is merged back into dsQp.
				DataSet saved = bizQpOperator.SaveData(dsQp.GetChanges());
				if (saved == null || saved.Tables.Count == 0)
				{
					CMsgUtil.ShowMessage("保存失败！");
					return false;
				}
				dsQp.AcceptChanges();
			}
			catch (Exception ex)
			{
				// On failure nothing is accepted, so the changes, including a newly drawn qp_no,
				// stay pending for another attempt.
				CMsgUtil.ShowMessage(ex.Message);
				return false;
			}
			AfterLoad(true);
			return true;
		}

		private void CancelData()
		{
			// RejectChanges removes an unsaved Added header. Example: cancelling a never-saved
			// document leaves no header, so a fresh blank one is created.
			dsQp.RejectChanges();
			if (IsEmpty) NewQueryPrcie();
			else AfterLoad(true);
		}

		private void RefreshData()
		{
			// Only a saved document can be reloaded, and CanClose asks before pending changes are
			// dropped.
			if (IsEmpty || IsNew || !CanClose()) return;
			LoadQueryPrice(CurrentQpId);
		}

		/// <summary>Locks (confirms) or unlocks the saved query price.</summary>
		private void ConfirmQueryPrice(bool locked)
		{
			if (IsEmpty) return;
			// Pending changes are saved first, and a refused or failed save stops the lock. The
			// reload then takes the locked flag and locked user from the server.
			if (dsQp.HasChanges() && !SaveData()) return;
			bizQpOperator.LockOrder(CurrentQpId, locked);
			LoadQueryPrice(CurrentQpId);
		}

		private void PrintData()
		{
			if (IsEmpty || IsNew) return;
			DataSet ds = bizQpOperator.GetQueryPricePrintData(CurrentQpId);
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("User", CApp.CurrentSession.UserName);
			dict.Add("Time", DateTime.Now.ToString());
			// The report parameters are named qt_id and qt_type but carry this query price's id
			// and the type "qp".
			dict.Add("qt_id", CurrentQpId);
			dict.Add("qt_type", "qp");
			Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "QueryPrice", dict, ds) as Form;
			// When the preview type cannot be created, the cast gives null and nothing is shown.
			if (frm != null) frm.ShowDialog();
		}

		private void SelectSupplier()
		{
			if (IsEmpty) return;
			FrmSupplierSelect frm = frmSelectSuNo ?? (frmSelectSuNo = new FrmSupplierSelect());
			if (frm.ShowDialog() != DialogResult.OK) return;
			drwCurrentQueryPrice["supplier_id"] = frm.supplierid;
			drwCurrentQueryPrice["supplier_name"] = frm.suppliername;
			// EndEdit commits the two supplier columns, and RefreshBindings makes the bound
			// editors show them.
			drwCurrentQueryPrice.EndEdit();
			RefreshBindings();
		}
		#endregion

		#region 明细
		private DataRow FocusedProject
		{
			// Negative row handles, such as no focus or a group row, yield null. The line actions
			// then treat this as no project.
			get { return grvSku.FocusedRowHandle < 0 ? null : grvSku.GetDataRow(grvSku.FocusedRowHandle); }
		}

		/// <summary>The line grid shows the lines of the focused project (all lines when there is no project).</summary>
		private void FilterLines()
		{
			// Before Init has built the views, there is nothing to filter.
			if (m_dvList == null) return;
			DataRow p = FocusedProject;
			// Quotes are doubled for the RowFilter literal. Example: id ab'c becomes 'ab''c'. With
			// no focused project, all 'S' lines are shown.
			m_dvList.RowFilter = p == null ? "project_type='S'" : "project_type='S' and project_id='" + p["qp_sku_id"].ToString().Replace("'", "''") + "'";
		}

		private DataRow NewSkuRow(string projectType)
		{
			DataRow drw = dsQp.Tables["scm_qp_sku"].NewRow();
			drw["qp_sku_id"] = CUtil.NewId();
			drw["qp_id"] = CurrentQpId;
			// Each new row also gets a fresh sku_id; copying or picking a product overwrites it.
			drw["sku_id"] = CUtil.NewId();
			drw["project_type"] = projectType;
			if (projectType == "S" && FocusedProject != null) drw["project_id"] = FocusedProject["qp_sku_id"];
			// The index is the count of current rows of this type plus one; the new row is not in
			// the table yet. Example: three projects give the next project index 4. Lines are
			// counted across all projects, not per project.
			drw["sku_index"] = dsQp.Tables["scm_qp_sku"].Select("project_type='" + projectType + "'").Length + 1;
			return drw;
		}

		private void AddRow(DataRow drw)
		{
			// The flag is restored in finally even if the add throws, for example on a constraint.
			skuColumnChangedEnable = false;
			try { dsQp.Tables["scm_qp_sku"].Rows.Add(drw); }
			finally { skuColumnChangedEnable = true; }
		}

		private void AddSku()
		{
			if (IsEmpty || IsLocked) return;
			AddRow(NewSkuRow("P"));
			// The last grid row is focused and the line grid is refiltered to it.
			grvSku.FocusedRowHandle = grvSku.RowCount - 1;
			FilterLines();
		}

		private void AddSkuList()
		{
			if (IsEmpty || IsLocked) return;
			AddRow(NewSkuRow("S"));
		}

		private void CopyOne(DevExpress.XtraGrid.Views.Grid.GridView view, string projectType)
		{
			if (IsEmpty || IsLocked || view.FocusedRowHandle < 0) return;
			// NewSkuRow supplies the type and the next index. CopyRow then overwrites every shared
			// column, including project_type, qp_id and sku_id, so the copy keeps the source's
			// product.
			DataRow drw = NewSkuRow(projectType);
			DataRow source = view.GetDataRow(view.FocusedRowHandle);
			object project = drw["project_id"];
			CopyRow(source, drw);
			drw["qp_sku_id"] = CUtil.NewId();
			// A new id and index are set again after the copy, so the copy does not collide with
			// the source row.
			drw["sku_index"] = dsQp.Tables["scm_qp_sku"].Select("project_type='" + projectType + "'").Length + 1;
			// A copied line stays under the source's project, not under the focused one.
			if (projectType == "S") drw["project_id"] = source["project_id"];
			AddRow(drw);
		}

		private void CopySku()
		{
			CopyOne(grvSku, "P");
		}

		private void CopySkuList()
		{
			CopyOne(grvSkuList, "S");
		}

		/// <summary>Deletes the focused project with its lines.</summary>
		private void DeleteSku()
		{
			DataRow p = FocusedProject;
			if (IsEmpty || IsLocked || p == null) return;
			if (CMsgUtil.ShowQuestion("确定删除该工程及其明细吗？", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// Lines are matched by project_id and deleted before their project. Deleted rows stay
			// in the dataset as Deleted until a save sends them through GetChanges.
			foreach (DataRow r in dsQp.Tables["scm_qp_sku"].Select("project_id='" + p["qp_sku_id"].ToString().Replace("'", "''") + "'"))
				r.Delete();
			p.Delete();
			FilterLines();
		}

		private void DeleteSkuList()
		{
			if (IsEmpty || IsLocked || grvSkuList.FocusedRowHandle < 0) return;
			List<DataRow> rows = new List<DataRow>();
			// Negative handles, such as group rows, are skipped. With nothing selected, the
			// focused line alone is deleted.
			foreach (int h in grvSkuList.GetSelectedRows())
				if (h >= 0) rows.Add(grvSkuList.GetDataRow(h));
			if (rows.Count == 0) rows.Add(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));
			foreach (DataRow r in rows) r.Delete();
			// Project totals are recomputed for the focused project after lines are removed.
			UpdateProjectFromSku();
		}

		/// <summary>Query-price line columns taken from a quotation line (as AddSkuFromQtList copies them; "to=from" where the names differ).</summary>
		private static readonly string[] QtColumns = ("sku_id materials sku_name_en=sku_name_cn sku_model=sku_model_cn sku_spec=sku_spec_cn main_uom min_quantity=quantity sku_index "
			+ "qt_sku_id document_id=qt_no quote_unit length width height Lengths=lengths Widths=widths Heights=heights picture_num length_uom size_uom item pc_quantity "
			+ "length_total area volume Attritionmi Dripmi Slipmi sku_logo=picture_con other_spec densitys netweight weight_uom qt_sku_remark=remark").Split(' ');

		/// <summary>A new line (or project) of the query price from a quotation line; project: the new project's id or null.</summary>
		private void AddQtLine(DataRow s, string projectType, object project, object id)
		{
			DataRow drw = NewSkuRow(projectType);
			foreach (string m in QtColumns)
			{
				// c[0] is the target and the last element is the source; both are the same name
				// when there is no "=".
				string[] c = m.Split('=');
				string from = c[c.Length - 1];
				// Source columns missing from the picked table are skipped, so the row keeps the
				// NewSkuRow values.
				if (s.Table.Columns.Contains(from)) drw[c[0]] = s[from];
			}
			// FromQuotation passes pre-assigned ids so its sub-lines can point at their projects;
			// other callers get a new id.
			drw["qp_sku_id"] = id ?? CUtil.NewId();
			// This overrides the project that NewSkuRow may have taken from the focused row. Null
			// becomes DBNull.
			drw["project_id"] = project ?? DBNull.Value;
			drw["document_type"] = "报价单";
			AddRow(drw);
		}

		/// <summary>Lines (or projects) from quotation lines.</summary>
		private void AddSkuFromQt()
		{
			if (IsEmpty || IsLocked) return;
			// The reused dialog is reset (status filter off, nothing checked) before it is shown.
			frmSelectQtSku.chkstatus = false;
			frmSelectQtSku.ChkStatus();
			frmSelectQtSku.checkall(false);
			if (frmSelectQtSku.ShowDialog() != DialogResult.OK || frmSelectQtSku.drwSkusList == null) return;
			foreach (DataRow s in frmSelectQtSku.drwSkusList)
			{
				AddQtLine(s, "P", null, null);
				// Each picked line overwrites the header's qt_no, so the last picked line's
				// quotation number wins. The header flag stays on for this write.
				if (s.Table.Columns.Contains("qt_no")) drwCurrentQueryPrice["qt_no"] = s["qt_no"];
			}
			RefreshBindings();
			FilterLines();
		}

		/// <summary>
		/// A query price asked for from a quotation (FrmQuotationEdit: quid = its number, qt_id, isproject and its quality, packing and
		/// mark texts): the header takes them, the lines are the quotation's lines (projects with their sub-lines).
		/// </summary>
		private void FromQuotation(Hashtable ht)
		{
			// The argument was found by LoadData; an empty qt_id or a form without a header does
			// nothing.
			if (IsEmpty || ht["qt_id"].ToString() == "") return;
			headerColumnChangedEnable = false;
			try
			{
				// Each pair is the header column, then the argument key from the calling form.
				string[][] map = { new[] { "qt_no", "quid" }, new[] { "is_project", "isproject" }, new[] { "quality_requirements", "QualityRequirements" },
					new[] { "packaging_requirements", "PackagingRequirements" }, new[] { "cust_marks", "CustMarks" } };
				foreach (string[] m in map)
					if (ht.Contains(m[1])) drwCurrentQueryPrice[m[0]] = ht[m[1]];
				// Any value other than "T", including a missing argument, becomes "F".
				if (drwCurrentQueryPrice["is_project"].ToString() != "T") drwCurrentQueryPrice["is_project"] = "F";
				drwCurrentQueryPrice.EndEdit();
			}
			finally
			{
				headerColumnChangedEnable = true;
			}
			// Only the first page of up to 1000 quotation lines is fetched.
			DataSet ds = bizQpOperator.SearchQuoteSkuId("qt_id|" + ht["qt_id"] + ";pageindex|1;pagesize|1000;");
			if (ds == null || ds.Tables.Count == 0) return;
			Hashtable ids = new Hashtable();
			// Old quotation line ids map to new ids, so a sub-line's project_id can be translated
			// to its project's new id.
			foreach (DataRow s in ds.Tables[0].Rows) ids[s["qt_sku_id"].ToString()] = CUtil.NewId();
			// Rows are added in sku_index order; AddQtLine copies the quotation's sku_index over
			// the computed one.
			foreach (DataRow s in ds.Tables[0].Select("", "sku_index"))
			{
				bool project = s["project_type"].ToString() == "P";
				// A sub-line whose project is missing from the map gets null from the Hashtable,
				// which AddQtLine stores as DBNull.
				AddQtLine(s, project ? "P" : "S", project ? null : ids[s["project_id"].ToString()], ids[s["qt_sku_id"].ToString()]);
			}
			RefreshBindings();
			FilterLines();
		}

		private void AddSkuFromSo()
		{
			AddFromSo("P");
		}

		private void AddSkuFromSoList()
		{
			AddFromSo("S");
		}

		/// <summary>Projects or lines from sale-order lines (FrmSelectSoSku).</summary>
		private void AddFromSo(string projectType)
		{
			if (IsEmpty || IsLocked) return;
			if (frmSelectSoSku.ShowDialog() != DialogResult.OK || frmSelectSoSku.drwSkusList == null) return;
			foreach (DataRow s in frmSelectSoSku.drwSkusList)
			{
				DataRow drw = NewSkuRow(projectType);
				// The project that NewSkuRow took from the focus is saved before CopyRow
				// overwrites it, then restored below along with the id, qp_id and type.
				object project = drw["project_id"];
				CopyRow(s, drw);
				drw["qp_sku_id"] = CUtil.NewId();
				drw["qp_id"] = CurrentQpId;
				drw["project_type"] = projectType;
				drw["project_id"] = project;
				drw["document_type"] = "销售单";
				// Without an so_no column in the picked rows, the source document id is left
				// DBNull.
				drw["document_id"] = s.Table.Columns.Contains("so_no") ? s["so_no"] : DBNull.Value;
				if (s.Table.Columns.Contains("sku_name_cn")) drw["sku_name_en"] = s["sku_name_cn"];
				if (s.Table.Columns.Contains("quantity")) drw["min_quantity"] = s["quantity"];
				AddRow(drw);
			}
			FilterLines();
		}

		/// <summary>Lines picked from the product library.</summary>
		private void AddSkuBySelect()
		{
			if (IsEmpty || IsLocked) return;
			// The product picker is a shared instance, so earlier selections are cleared first.
			FrmSkuSelect.Instance.ClearSelect();
			if (FrmSkuSelect.Instance.ShowMultiSelectDialog() != DialogResult.OK) return;
			foreach (DataRow s in FrmSkuSelect.Instance.SkuRows)
			{
				// Each row is added before the next is built, so the indexes count up. Example:
				// with two lines, three picks get 3, 4 and 5.
				DataRow drw = NewSkuRow("S");
				FillSku(drw, s);
				AddRow(drw);
			}
		}

		/// <summary>The focused line takes the product picked from the product library.</summary>
		private void SelectSku(DataRow drw)
		{
			if (drw == null || IsLocked) return;
			FrmSkuSelect.Instance.ClearSelect();
			// Only the first picked product is used.
			if (FrmSkuSelect.Instance.ShowOneSelectDialog() != DialogResult.OK || FrmSkuSelect.Instance.SkuRows.Count == 0) return;
			FillSku(drw, FrmSkuSelect.Instance.SkuRows[0]);
		}

		private static void FillSku(DataRow drw, DataRow sku)
		{
			string[][] map = { new[] { "sku_id", "sku_id" }, new[] { "sku_code", "sku_code" }, new[] { "sku_name_en", "sku_name_cn" },
				new[] { "sku_model", "sku_model_cn" }, new[] { "sku_spec", "sku_spec_cn" }, new[] { "main_uom", "main_uom" }, new[] { "materials", "materials" } };
			foreach (string[] m in map)
				if (sku.Table.Columns.Contains(m[1]) && !(sku[m[1]] is DBNull)) drw[m[0]] = sku[m[1]];
			// EndEdit commits the row edit, so the grid shows the new product columns.
			drw.EndEdit();
		}

		private void ImportSku()
		{
			Import("S");
		}

		private void ImportSkuProject()
		{
			Import("P");
		}

		/// <summary>Lines or projects from a workbook laid out like the query-price template (Chinese headers as in CtrlPra).</summary>
		private void Import(string projectType)
		{
			if (IsEmpty || IsLocked) return;
			FrmSkuImportForBiz.Instance.templateName = "询价单导入.xls";
			// Nothing is imported if the dialog is cancelled or returns no data.
			if (FrmSkuImportForBiz.Instance.ShowFormForCust() != DialogResult.OK || FrmSkuImportForBiz.Instance.dsSku == null) return;
			DataTable sheet = FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName];
			if (sheet == null) return;
			// Each pair maps a Chinese heading of the template to a line column.
			string[][] map = { new[] { "石种", "materials" }, new[] { "中文品名", "sku_name_en" }, new[] { "长度", "length" }, new[] { "宽度", "width" },
				new[] { "厚度", "height" }, new[] { "尺寸单位", "size_uom" }, new[] { "加工方式(中文)", "sku_model" }, new[] { "计量单位", "main_uom" },
				new[] { "数量", "min_quantity" }, new[] { "单价", "price" }, new[] { "金额", "amount" }, new[] { "片数", "pc_quantity" }, new[] { "备注", "remark" } };
			foreach (DataRow s in sheet.Rows)
			{
				DataRow drw = NewSkuRow(projectType);
				drw["document_type"] = "导入";
				foreach (string[] m in map)
					if (sheet.Columns.Contains(m[0]) && s[m[0]].ToString() != "") drw[m[1]] = s[m[0]].ToString();
				AddRow(drw);
			}
			FilterLines();
		}

		/// <summary>The focused project's quantity, price and amount become the totals of its lines.</summary>
		private void UpdateProjectFromSku()
		{
			DataRow p = FocusedProject;
			if (p == null) return;
			decimal amount = 0;
			foreach (DataRow r in dsQp.Tables["scm_qp_sku"].Select("project_type='S' and project_id='" + p["qp_sku_id"].ToString().Replace("'", "''") + "'"))
				if (r["amount"].ToString() != "") amount += Convert.ToDecimal(r["amount"]);
			// The previous flag value is restored rather than true, so a call nested inside
			// another guarded block leaves the flag off.
			bool enable = skuColumnChangedEnable;
			skuColumnChangedEnable = false;
			try
			{
				p["price"] = amount;
				// Example: lines of 100 and 50 with a project min_quantity of 3 give price 150 and
				// amount 450. A blank min_quantity counts as 1.
				p["amount"] = amount * (p["min_quantity"].ToString() == "" ? 1 : Convert.ToDecimal(p["min_quantity"]));
				p.EndEdit();
			}
			finally
			{
				skuColumnChangedEnable = enable;
			}
		}

		/// <summary>Copies the attachments picked in FrmSelectAttachment to this query price (once each).</summary>
		private void createAttachment()
		{
			if (FrmSelectAttachment.drwsSelectedAttach == null) return;
			DataTable t = dsAttach.Tables["bs_attachment"];
			foreach (DataRow dr in FrmSelectAttachment.drwsSelectedAttach)
			{
				CXmlCriteria cri = new CXmlCriteria("bs_attachment");
				cri.Filters.Filters.Add(new CXmlFilter("biz_id", CurrentQpId));
				cri.Filters.Filters.Add(new CXmlFilter("old_attachment_id", dr["attachment_id"].ToString()));
				// The server is asked whether this query price already holds a copy of the
				// attachment, so attachments copied earlier are skipped.
				DataSet ds = bizAttachFile.Select(cri.GetXml());
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) continue;
				DataRow n = t.NewRow();
				foreach (DataColumn col in t.Columns)
					if (dr.Table.Columns.Contains(col.ColumnName)) n[col] = dr[col.ColumnName];
				n["attachment_id"] = CUtil.NewId();
				n["biz_id"] = CurrentQpId;
				n["biz_type"] = "scm.Qp";
				// The copy gets a new id and belongs to this query price. The source id and its
				// former biz_id are kept in old_attachment_id and qt_id.
				n["folder_id"] = "";
				n["old_attachment_id"] = dr["attachment_id"];
				n["qt_id"] = dr["biz_id"];
				t.Rows.Add(n);
			}
		}

		private void mnuChangeHeiP_Click(object sender, EventArgs e)
		{
			// Fills the focused column of the project grid.
			FillColumn(grvSku);
		}

		private void mnupratoExcelP_Click(object sender, EventArgs e)
		{
			CtrlPra();
		}

		/// <summary>The focused cell's value is copied to the same column of every row of the grid.</summary>
		private void FillColumn(DevExpress.XtraGrid.Views.Grid.GridView view)
		{
			// Only rows the view currently shows are written, from handle 0 to RowCount - 1.
			// Example: with a filter leaving 4 of 10 rows, only those 4 take the value.
			if (IsLocked || view.FocusedRowHandle < 0 || view.FocusedColumn == null) return;
			string field = view.FocusedColumn.FieldName;
			object value = view.GetDataRow(view.FocusedRowHandle)[field];
			for (int i = 0; i < view.RowCount; i++)
				view.GetDataRow(i)[field] = value;
		}
		#endregion
	}
}
