// Written for this project: the purchase order editor's pieces that its four designer-only files call and none
// holds (constructor, Dispose, InitializeComponentPart5, Init/LoadData and the actions of its toolbars), in
// their plainest working form over CBizPurchaseOrderOperator (scm_po_header + scm_po_sku).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Product.Client;
using PrivoVik.SCM.Common;

namespace PrivoVik.SCM.Client
{
	public partial class FrmPurchaseOrderEdit
	{
		/// <summary>
		/// Only builds the controls; bindings, grid views and event handlers are set up in Init, so
		/// Init must run before LoadData for the editors and grids to show the order.
		/// </summary>
		public FrmPurchaseOrderEdit()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Completes component setup: styles the remaining toolbar buttons, sizes the form and adds
		/// its two top-level containers, then ends initialization of the editors, repository items
		/// and grids and resumes the containers' layouts before a final PerformLayout.
		/// </summary>
		private void InitializeComponentPart5()
		{
			this.btnRefresh.Image = global::PrivoVik.SCM.Client.Properties.Resources.刷新;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(57, 40);
			this.btnRefresh.Tag = "btnRefresh";
			this.btnRefresh.Text = "刷新";
			this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnConfirm.Image = global::PrivoVik.SCM.Client.Properties.Resources.审核;
			this.btnConfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnConfirm.Name = "btnConfirm";
			this.btnConfirm.Size = new System.Drawing.Size(57, 40);
			this.btnConfirm.Tag = "btnConfirm";
			this.btnConfirm.Text = "审核";
			this.btnConfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnUnconfirm.Image = global::PrivoVik.SCM.Client.Properties.Resources.撤消审核;
			this.btnUnconfirm.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnUnconfirm.Name = "btnUnconfirm";
			this.btnUnconfirm.Size = new System.Drawing.Size(57, 40);
			this.btnUnconfirm.Tag = "btnUnconfirm";
			this.btnUnconfirm.Text = "撤消审核";
			this.btnUnconfirm.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnPrint.Image = global::PrivoVik.SCM.Client.Properties.Resources.打印;
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(57, 40);
			this.btnPrint.Tag = "btnPrint";
			this.btnPrint.Text = "打印";
			this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSubmittedForReview.Image = global::PrivoVik.SCM.Client.Properties.Resources.审核;
			this.btnSubmittedForReview.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSubmittedForReview.Name = "btnSubmittedForReview";
			this.btnSubmittedForReview.Size = new System.Drawing.Size(57, 40);
			this.btnSubmittedForReview.Tag = "btnSubmittedForReview";
			this.btnSubmittedForReview.Text = "提交审核";
			this.btnSubmittedForReview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnSchedule.Image = global::PrivoVik.SCM.Client.Properties.Resources.编辑;
			this.btnSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSchedule.Name = "btnSchedule";
			this.btnSchedule.Size = new System.Drawing.Size(57, 40);
			this.btnSchedule.Tag = "btnSchedule";
			this.btnSchedule.Text = "日程提醒";
			this.btnSchedule.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnClose.Image = global::PrivoVik.SCM.Client.Properties.Resources.关闭;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(57, 40);
			this.btnClose.Tag = "btnClose";
			this.btnClose.Text = "关闭";
			this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(893, 600);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.tlpPurchase);
			this.Name = "FrmPurchaseOrderEdit";
			this.Text = "采购单";
			((System.ComponentModel.ISupportInitialize)(this.chkConfrimed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteInput.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteConfirm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteModify.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInputUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModifyUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtConfirmUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSoNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsProject.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkReturn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDocumentType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFieldName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOriginal.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCurrent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpmodifier.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteModifieTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdHistory)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmeTermsContent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnPrice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repMemSkuModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEditall)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repMemSkuName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repMemMaterias)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemSpinEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSubjoinAmount)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imgSku)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnAmount1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdital)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnPrice1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemLookUpEdit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cRepositoryItemMemoryEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cspnValue1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvSkuList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdSkuList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.btnSelectSuNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbuildusercode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtbuildusertel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierCorporation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSupplierAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnAmount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteReceipt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSignDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtDeliveryAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtTrafficType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtSignAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtMark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSign_address.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAcceptanceMeans.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtSideMark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.edtoutdock.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtremarks.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueDesignatedReviewer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtQualityRequirements.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtspecial_requair.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtPackingSay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtYard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spndiscount_rate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnpre_pay_amount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spndiscount_amount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spnpre_pay_rate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mmtClearingWay.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luePod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.luePodCn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteScmShipDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerAddr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerFax.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerEmail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSignerCorporation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSignerOffice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueSignerCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lueUserFor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbcPucharse)).EndInit();
			this.tlpPurchase.ResumeLayout(false);
			this.gpbOperator.ResumeLayout(false);
			this.gpbNO.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.grbHistory.ResumeLayout(false);
			this.tbpHistory.ResumeLayout(false);
			this.tbpStatus.ResumeLayout(false);
			this.tbpAttachment.ResumeLayout(false);
			this.tbpOther.ResumeLayout(false);
			this.cToolStrip1.ResumeLayout(false);
			this.cmsMenuP.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.cToolStrip2.ResumeLayout(false);
			this.cmsMenu.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.tbpSku.ResumeLayout(false);
			this.gpbCust.ResumeLayout(false);
			this.gpbCourier.ResumeLayout(false);
			this.gpbSender.ResumeLayout(false);
			this.tbpBase.ResumeLayout(false);
			this.tbcPucharse.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.PerformLayout();
		}

		#region 属性
		/// <summary>
		/// Built once by dsPo and afterwards only emptied with Clear, so the bindings made in Init
		/// stay attached to the same tables.
		/// </summary>
		private DataSet m_dsPo;
		private IBizPurchaseOrderOperator m_bizPoOperator;
		private IBizBase m_bizSupplier;
		private IHistory m_bizHistory;
		private IBizBase m_bizSkuCost;
		private FrmSupplierSelect m_frmSupplier;
		private FrmSelectSoSku m_frmSelectSoSku;
		private FrmSelectQpSku m_frmSelectQpSku;
		private PrivoVik.BaseData.Client.FrmRelateSchedule m_frmRelateSchedule;
		private DataView m_dvProject;
		private DataView m_dvSku;
		/// <summary>
		/// Guard for PoSku_ColumnChanged: false while rows are loaded, copied or added in bulk and
		/// while the handler writes amount itself, so copied amounts are kept and the handler does
		/// not re-enter.
		/// </summary>
		private bool m_skuColumnChangedEnable = true;

		/// <summary>The order being edited: scm_po_header (one row), scm_po_sku and the lines' extra costs (bs_sku_biz_cost).</summary>
		public DataSet dsPo
		{
			get
			{
				// Merging the empty typed datasets only adds their tables and schemas, giving
				// scm_po_header, scm_po_sku and bs_sku_biz_cost in one DataSet.
				if (m_dsPo == null)
				{
					m_dsPo = new CDsScmPoHeader();
					m_dsPo.Merge(new CDsScmPoSku());
					m_dsPo.Merge(new CDsBsSkuBizCost());
				}
				return m_dsPo;
			}
		}

		/// <summary>
		/// One table holds both kinds of rows: project_type 'P' for projects and 'S' for product
		/// lines, a line pointing at its project through project_id equal to the project's
		/// po_sku_id.
		/// </summary>
		private DataTable PoSku
		{
			get { return dsPo.Tables["scm_po_sku"]; }
		}

		public DataRow drwCurrentPo
		{
			get
			{
				DataTable t = dsPo.Tables["scm_po_header"];
				// Only the first header row counts; when it is missing or marked deleted the form
				// treats the order as empty, which IsEmpty, CurrentPoId and the action guards
				// build on.
				return t.Rows.Count > 0 && t.Rows[0].RowState != DataRowState.Deleted ? t.Rows[0] : null;
			}
		}

		public string CurrentPoId
		{
			get { return IsEmpty ? string.Empty : drwCurrentPo["po_id"].ToString(); }
		}

		private bool IsEmpty
		{
			get { return drwCurrentPo == null; }
		}

		private bool IsNew
		{
			// Added means the header has never been accepted; SaveData and LoadOrder accept it,
			// after which it is no longer new.
			get { return !IsEmpty && drwCurrentPo.RowState == DataRowState.Added; }
		}

		private bool IsConfirmed
		{
			// Only the exact text "T" counts as confirmed; "F", DBNull or any other value leaves
			// the order editable.
			get { return !IsEmpty && drwCurrentPo["confirmed"].ToString() == "T"; }
		}

		private IBizPurchaseOrderOperator bizPoOperator
		{
			// Each server object is created on first use and kept for the life of the form.
			get { return m_bizPoOperator ?? (m_bizPoOperator = (IBizPurchaseOrderOperator)CApp.CreateObject("PrivoVik.SCM.Server.CBizPurchaseOrderOperator")); }
		}

		private IBizBase bizSupplier
		{
			get { return m_bizSupplier ?? (m_bizSupplier = (IBizBase)CApp.CreateObject("PrivoVik.CRM.Server.CBizVwCrmSupplier")); }
		}

		private IHistory bizHistory
		{
			get { return m_bizHistory ?? (m_bizHistory = (IHistory)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsHistoryList")); }
		}

		private PrivoVik.BaseData.Client.FrmRelateSchedule frmRelateSchedule
		{
			get
			{
				if (m_frmRelateSchedule == null)
				{
					m_frmRelateSchedule = new PrivoVik.BaseData.Client.FrmRelateSchedule();
					m_frmRelateSchedule.BizType = "scm.Po";
				}
				return m_frmRelateSchedule;
			}
		}
		#endregion

		#region Init / LoadData
		public override void Init(string args)
		{
			base.Init(args);
			// The toolbar permission check runs only when Tag is set, with its text as the key.
			if (Tag != null)
				CPermissionUtil.CheckToolStripPermission(Tag.ToString(), tlpPurchase);
			ctlAttachment1.BizType = "scm.Po";
			ctlStatusList1.StatusTypeId = "po.Purchase";
			// Each entry is control field name, bound property and scm_po_header column;
			// supplier_name and signer_company_name each feed two editors, and several lookups
			// bind both KeyValue and TextValue.
			string[][] binds = {
				new[] { "txtPoNo", "Text", "po_no" }, new[] { "txtSoNo", "Text", "so_no" }, new[] { "chkConfrimed", "EditValue", "confirmed" },
				new[] { "txtConfirmUser", "Text", "confirmed_user_code" }, new[] { "dteConfirm", "EditValue", "confirmed_date" },
				new[] { "txtInputUser", "Text", "input_user_code" }, new[] { "dteInput", "EditValue", "input_date" },
				new[] { "txtModifyUser", "Text", "modify_user_code" }, new[] { "dteModify", "EditValue", "modify_date" },
				new[] { "chkIsProject", "EditValue", "is_project" }, new[] { "chkReturn", "EditValue", "is_return" },
				new[] { "lueDocumentType", "KeyValue", "document_type" },
				new[] { "btnSelectSuNo", "EditValue", "supplier_name" }, new[] { "txtSupplierId", "Text", "supplier_name" },
				new[] { "txtSupplierTel", "Text", "supplier_tel" }, new[] { "txtSupplierFax", "Text", "supplier_fax" },
				new[] { "txtSupplierEmail", "Text", "supplier_email" }, new[] { "txtSupplierZip", "Text", "supplier_zip" },
				new[] { "txtSupplierAddress", "Text", "supplier_address" }, new[] { "txtSupplierCorporation", "Text", "supplier_corporate" },
				new[] { "txtbuildusercode", "Text", "build_relate_user_code" }, new[] { "txtbuildusertel", "Text", "build_relate_user_tel" },
				new[] { "dteSignDate", "EditValue", "sign_date" }, new[] { "dteReceipt", "EditValue", "receipt_date" },
				new[] { "lueCurrency", "KeyValue", "currency" }, new[] { "spnAmount", "EditValue", "amount" },
				new[] { "mmtDeliveryAddress", "Text", "delivery_address" }, new[] { "mmtTrafficType", "Text", "traffic_type" },
				new[] { "mmtSignAddress", "Text", "sign_address" }, new[] { "lueCountry", "KeyValue", "Country" },
				new[] { "mmtMark", "Text", "marks" }, new[] { "mmtSideMark", "Text", "side_marks" }, new[] { "lueGrand", "KeyValue", "cust_grade" },
				new[] { "edtoutdock", "Text", "out_dock" }, new[] { "txtremarks", "Text", "remarks" },
				new[] { "lueDesignatedReviewer", "KeyValue", "designated_reviewers_id" },
				new[] { "mmtQualityRequirements", "Text", "quality_requirements" }, new[] { "txtspecial_requair", "Text", "special_requair" },
				new[] { "mmtPackingSay", "Text", "packaging_requirements" }, new[] { "txtYard", "Text", "yard" },
				new[] { "spndiscount_rate", "EditValue", "discount_rate" }, new[] { "spndiscount_amount", "EditValue", "discount_amount" },
				new[] { "spnpre_pay_rate", "EditValue", "pre_pay_rate" }, new[] { "spnpre_pay_amount", "EditValue", "pre_pay_amount" },
				new[] { "mmtClearingWay", "Text", "clearing_way" }, new[] { "luePod", "KeyValue", "pod_id" }, new[] { "luePod", "TextValue", "pod_name" },
				new[] { "dteScmShipDate", "EditValue", "po_ship_date" }, new[] { "txtAcceptanceMeans", "Text", "acceptance_means" },
				new[] { "lueSigner", "KeyValue", "signer_id" }, new[] { "lueSigner", "TextValue", "signer_name" },
				new[] { "lueSignerOffice", "KeyValue", "signer_office_id" }, new[] { "lueSignerOffice", "TextValue", "signer_office_code" },
				new[] { "lueSignerCompany", "KeyValue", "signer_company_name" }, new[] { "lueSignerCompany", "Text", "signer_company_name" },
				new[] { "txtSignerCorporation", "Text", "signer_corporate" },
				new[] { "txtSignerTel", "Text", "signer_tel" }, new[] { "txtSignerFax", "Text", "signer_fax" }, new[] { "txtSignerEmail", "Text", "signer_email" },
				new[] { "txtSignerZip", "Text", "signer_zip" }, new[] { "txtSignerAddr", "Text", "signer_address" },
				new[] { "lueUserFor", "KeyValue", "user_for_id" }, new[] { "lueUserFor", "TextValue", "user_for" },
				new[] { "cmeTermsContent", "Text", "order_term" } };
			foreach (string[] b in binds)
			{
				// The control is found by reflection as a private instance field of the form's
				// type, so each first entry must match a field name exactly; an unknown name makes
				// GetField return null and Init throw.
				Control control = (Control)GetType().GetField(b[0], System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(this);
				// OnPropertyChanged pushes each editor change into the header row as it happens
				// instead of on leaving the control.
				control.DataBindings.Add(b[1], dsPo, "scm_po_header." + b[2], true, DataSourceUpdateMode.OnPropertyChanged);
			}
			// Two views over the one line table, projects for the upper grid and product lines for
			// the lower one, each ordered by sku_index and hiding deleted rows; FilterLines later
			// narrows the line view to the focused project.
			m_dvProject = new DataView(PoSku, "project_type='P'", "sku_index", DataViewRowState.CurrentRows);
			m_dvSku = new DataView(PoSku, "project_type='S'", "sku_index", DataViewRowState.CurrentRows);
			grdSku.DataSource = m_dvProject;
			grdSkuList.DataSource = m_dvSku;
			// Handlers are attached after the views exist because FilterLines relies on them; they
			// are added with +=, so a second Init would attach every handler twice.
			InitEvent();
		}

		private void InitEvent()
		{
			btnNew.Click += delegate { NewOrder(); };
			// Copy reads the current order again from the server, so unsaved edits on screen are
			// not part of the copy.
			btnCopy.Click += delegate { if (!IsEmpty) CopyOrder(CurrentPoId); };
			btnDelete.Click += delegate { DeleteOrder(); };
			btnSave.Click += delegate { SaveData(); };
			btnCancle.Click += delegate { CancelData(); };
			btnRefresh.Click += delegate { RefreshData(); };
			btnConfirm.Click += delegate { ConfirmOrder(true); };
			btnUnconfirm.Click += delegate { ConfirmOrder(false); };
			btnPrint.Click += delegate { PrintData(); };
			btnSubmittedForReview.Click += delegate { SubmitForReview(); };
			// Schedule reminders open only for an order that is loaded and already saved.
			btnSchedule.Click += delegate { if (!IsEmpty && !IsNew) frmRelateSchedule.ShowForm(drwCurrentPo); };
			btnClose.Click += delegate { Close(); };
			btnSelectSuNo.ButtonClick += delegate { SelectSupplier(); };
			// Clearing the terms is refused silently on a confirmed order.
			btnRevocationTerms.Click += delegate { if (!IsEmpty && !IsConfirmed) drwCurrentPo["order_term"] = DBNull.Value; };
			// Buttons of the project grid pass "P" and those of the line grid pass "S" to the
			// shared add, delete and import helpers.
			btnAddSku.Click += delegate { AddFromSo("P"); };
			btnSkuAdd.Click += delegate { AddFromQp("P"); };
			btnNewSku.Click += delegate { AddSku("P"); };
			btnDeleteSku.Click += delegate { DeleteProject(); };
			btnImportProject.Click += delegate { ImportSku("P"); };
			btnAddSkuList.Click += delegate { AddFromSo("S"); };
			btnSkuAddList.Click += delegate { AddFromQp("S"); };
			btnNewSkuList.Click += delegate { AddSku("S"); };
			btnDeleteSkuList.Click += delegate { DeleteSku(); };
			btnImport.Click += delegate { ImportSku("S"); };
			btnViewSkuPriceList.Click += delegate { AddSkuBySelect(); };
			btnsumsdprice.Click += delegate { ComputeTotal(); };
			mnuChangeHei.Click += delegate { FillColumn(grvSkuList); };
			mnupratoExcel.Click += delegate { PasteRows("S"); };
			btnSubjoinAmount.ButtonClick += delegate { EditSubjoinAmount(); };
			btnSearch.Click += delegate { SearchHistory(); };
			pgcHistory.PageClick += delegate { SearchHistory(); };
			// Opens the sale order form in edit mode by its number, in the same key=value;
			// argument style that LoadData reads.
			lklSoNO.LinkClicked += delegate { if (txtSoNo.Text != "") NavigateForm("so.SaleOrder", "action=edit;so_no=" + txtSoNo.Text + ";"); };
			// Moving the focus in the project grid re-filters the line grid to that project's
			// lines.
			grvSku.FocusedRowChanged += delegate { FilterLines(); };
			PoSku.ColumnChanged += PoSku_ColumnChanged;
			dsPo.Tables["scm_po_header"].ColumnChanged += PoHeader_ColumnChanged;
		}

		/// <summary>args: action=new|edit|copy;poid=..;pono=.. (or cust= to start a new order for a supplier)</summary>
		public override void LoadData(string args)
		{
			base.LoadData(args);
			Hashtable ht = CUtil.ParseFormArgs(args);
			// Example: "action=edit;poid=42;" loads order 42; a missing or unknown action, or edit
			// or copy without an id, starts a new order.
			string action = ht.Contains("action") ? ht["action"].ToString().ToLower() : "new";
			string id = ht.Contains("poid") ? ht["poid"].ToString() : "";
			// When only the number is given, the id is looked up by po_no; no match leaves id
			// empty and so leads to a new order.
			if (id == "" && ht.Contains("pono") && ht["pono"].ToString() != "")
			{
				DataSet ds = ((IBizBase)CApp.CreateObject("PrivoVik.SCM.Server.CBizScmPoHeader")).SelectByField(new string[] { "po_id" }, "po_no", ht["pono"].ToString());
				if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) id = ds.Tables[0].Rows[0]["po_id"].ToString();
			}
			if (action == "edit" && id != "")
				LoadOrder(id);
			else if (action == "copy" && id != "")
				CopyOrder(id);
			else
				NewOrder();
		}

		public override bool CanClose()
		{
			// Pending editor values are committed first so they count as changes; true when
			// nothing changed or the user agrees to drop the changes.
			EndEdits();
			return !dsPo.HasChanges() || CMsgUtil.ShowQuestion("采购单已修改，是否放弃修改？", MessageBoxButtons.YesNo) == DialogResult.Yes;
		}
		#endregion

		#region 单据
		private void LoadOrder(string poId)
		{
			// The server data is fetched before the dataset is cleared, so a failing call leaves
			// the current order on screen untouched.
			DataSet ds = bizPoOperator.GetOrderById(poId);
			m_skuColumnChangedEnable = false;
			try
			{
				dsPo.Clear();
				// MissingSchemaAction.Ignore drops columns and tables the form's schema lacks
				// instead of adding them; a null result leaves the form with no order.
				if (ds != null) dsPo.Merge(ds, false, MissingSchemaAction.Ignore);
				// Accepting marks every loaded row Unchanged, so HasChanges is false until the
				// user edits.
				dsPo.AcceptChanges();
			}
			finally
			{
				m_skuColumnChangedEnable = true;
			}
			AfterLoad(true);
		}

		/// <summary>Editors bound to the header show values the code set (the binding reads them back only on a refresh).</summary>
		private void RefreshBindings()
		{
			DataRow row = drwCurrentPo;
			// The state is taken before the refresh so that only a row that was clean beforehand
			// is re-accepted; a row with real unsaved edits keeps them.
			bool clean = row != null && row.RowState == DataRowState.Unchanged;
			((CurrencyManager)BindingContext[dsPo, "scm_po_header"]).Refresh();
			// the editors write back the values they show (dates to the second ...): that is no change of the user's
			if (clean && row.RowState == DataRowState.Modified)
				row.AcceptChanges();
		}

		/// <summary>After a load or save (accepted: the data was just accepted, what the editors write back is no change).</summary>
		private void AfterLoad(bool accepted = false)
		{
			RefreshBindings();
			// Covers a row that was just accepted by the caller and has since been marked Modified
			// by editor write-backs.
			if (accepted && drwCurrentPo != null && drwCurrentPo.RowState == DataRowState.Modified)
				drwCurrentPo.AcceptChanges();
			FilterLines();
			bool confirmed = IsConfirmed;
			// A confirmed order is read-only: Save, Delete and Confirm turn off, Unconfirm turns
			// on and both grids stop editing; an empty form leaves all four buttons off.
			btnSave.Enabled = btnDelete.Enabled = btnConfirm.Enabled = !confirmed && !IsEmpty;
			btnUnconfirm.Enabled = confirmed;
			grvSku.OptionsBehavior.Editable = grvSkuList.OptionsBehavior.Editable = !confirmed;
			if (!IsEmpty)
			{
				// A new order has an empty po_no until its first save, so its tab shows only the
				// prefix.
				settabname("采购单:" + drwCurrentPo["po_no"]);
				// Status and attachments are fetched only for an order that is no longer in the
				// Added state.
				if (!IsNew)
				{
					ctlStatusList1.GetBizStatus(CurrentPoId, drwCurrentPo);
					ctlAttachment1.GetAttachmentInfo(CurrentPoId, drwCurrentPo, confirmed);
				}
			}
		}

		private void NewOrder()
		{
			// If the user keeps the unsaved changes, the current order stays and nothing is
			// created.
			if (!CanClose()) return;
			dsPo.Clear();
			// Accepting after Clear keeps the removed rows from being left as pending deletes.
			dsPo.AcceptChanges();
			DataRow drw = dsPo.Tables["scm_po_header"].NewRow();
			// The new header gets a fresh id, today's po_date and sign_date, unconfirmed flags and
			// the session user and office as both signer and input user; po_no stays empty until
			// SaveData assigns it.
			drw["po_id"] = CUtil.NewId();
			drw["po_date"] = DateTime.Today;
			drw["sign_date"] = DateTime.Today;
			drw["confirmed"] = "F";
			drw["is_project"] = "F";
			drw["is_return"] = "F";
			drw["signer_id"] = drw["input_user_id"] = CApp.CurrentSession.UserId;
			drw["signer_name"] = CApp.CurrentSession.UserName;
			drw["input_user_code"] = CApp.CurrentSession.UserCode;
			drw["signer_office_id"] = drw["input_office_id"] = CApp.CurrentSession.OfficeID;
			drw["signer_office_code"] = drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
			drw["input_date"] = DateTime.Now;
			dsPo.Tables["scm_po_header"].Rows.Add(drw);
			AfterLoad();
		}

		/// <summary>A new order with the header, lines and extra costs of the given one (new ids, unconfirmed, no number).</summary>
		private void CopyOrder(string poId)
		{
			if (!CanClose()) return;
			DataSet ds = bizPoOperator.GetOrderById(poId);
			// An id the server does not return leaves the current order as it is, with no message.
			if (ds == null || !ds.Tables.Contains("scm_po_header") || ds.Tables["scm_po_header"].Rows.Count == 0) return;
			NewOrder();
			DataRow source = ds.Tables["scm_po_header"].Rows[0];
			// Only columns the new header left empty are copied, so NewOrder's values win,
			// including the new po_id, today's dates, confirmed "F" and the current user; po_no
			// and the confirmed_ and modify_ columns are never copied.
			foreach (DataColumn col in dsPo.Tables["scm_po_header"].Columns)
				if (source.Table.Columns.Contains(col.ColumnName) && drwCurrentPo[col].ToString() == "" && col.ColumnName != "po_no"
					&& !col.ColumnName.StartsWith("confirmed_") && !col.ColumnName.StartsWith("modify_"))
					drwCurrentPo[col] = source[col.ColumnName];
			// Maps each source po_sku_id to a new id; it is filled in a full pass first so a line
			// finds its project's new id whatever the row order.
			Hashtable ids = new Hashtable();
			m_skuColumnChangedEnable = false;
			try
			{
				if (ds.Tables.Contains("scm_po_sku"))
				{
					foreach (DataRow r in ds.Tables["scm_po_sku"].Rows) ids[r["po_sku_id"].ToString()] = CUtil.NewId();
					foreach (DataRow r in ds.Tables["scm_po_sku"].Rows)
					{
						DataRow n = PoSku.NewRow();
						CopyRow(r, n);
						n["po_sku_id"] = ids[r["po_sku_id"].ToString()];
						n["po_id"] = CurrentPoId;
						n["freight_status"] = DBNull.Value;
						// project_id is remapped when it names a copied row; any other value is
						// kept as it is.
						if (ids.Contains(r["project_id"].ToString())) n["project_id"] = ids[r["project_id"].ToString()];
						PoSku.Rows.Add(n);
					}
				}
				// Extra costs are re-pointed at the new order and, through the same map, at the
				// new line and project ids.
				if (ds.Tables.Contains("bs_sku_biz_cost"))
					foreach (DataRow r in ds.Tables["bs_sku_biz_cost"].Rows)
					{
						DataRow n = dsPo.Tables["bs_sku_biz_cost"].NewRow();
						CopyRow(r, n);
						n["sku_cost_id"] = CUtil.NewId();
						n["biz_id"] = CurrentPoId;
						n["biz_sku_id"] = ids.Contains(r["biz_sku_id"].ToString()) ? ids[r["biz_sku_id"].ToString()] : r["biz_sku_id"];
						n["biz_project_id"] = ids.Contains(r["biz_project_id"].ToString()) ? ids[r["biz_project_id"].ToString()] : r["biz_project_id"];
						dsPo.Tables["bs_sku_biz_cost"].Rows.Add(n);
					}
			}
			finally
			{
				m_skuColumnChangedEnable = true;
			}
			// Not accepted: the whole copy is pending and exists only on screen until saved.
			AfterLoad();
		}

		private static void CopyRow(DataRow from, DataRow to)
		{
			// Copies every destination column that also exists by name in the source; other
			// destination columns keep their values.
			foreach (DataColumn col in to.Table.Columns)
				if (from.Table.Columns.Contains(col.ColumnName))
					to[col] = from[col.ColumnName];
		}

		private void DeleteOrder()
		{
			if (IsEmpty) return;
			// A confirmed order is refused here and stays as it is.
			if (IsConfirmed)
			{
				CMsgUtil.ShowMessage("采购单已审核，不能删除！");
				return;
			}
			if (CMsgUtil.ShowQuestion("确定要删除该采购单吗？", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// An order never saved has nothing on the server, so only its local rows are dropped.
			if (!IsNew) bizPoOperator.DeleteOrder(CurrentPoId);
			dsPo.Clear();
			dsPo.AcceptChanges();
			// After Clear and AcceptChanges there are no changes, so NewOrder's CanClose check
			// does not ask again.
			NewOrder();
		}

		private void EndEdits()
		{
			// Order matters: grid editors close first, then Validate commits the focused control,
			// the currency manager pushes bound values and EndEdit ends the header row's edit, so
			// HasChanges sees every edit.
			grvSku.CloseEditor();
			grvSkuList.CloseEditor();
			Validate();
			BindingContext[dsPo, "scm_po_header"].EndCurrentEdit();
			if (!IsEmpty) drwCurrentPo.EndEdit();
		}

		/// <summary>
		/// Saves the order (a supplier is required; a new order takes its number from the SCMO sequence; the header's
		/// quantity and amount are the totals of its lines); the changed fields go to the change history. False when
		/// refused or failed.
		/// </summary>
		public bool SaveData()
		{
			EndEdits();
			if (IsEmpty) return false;
			if (drwCurrentPo["supplier_name"].ToString().Trim() == "")
			{
				CMsgUtil.ShowMessage("请选择供应商！");
				return false;
			}
			// Nothing to send counts as success without a server call.
			if (!dsPo.HasChanges()) return true;
			// Only the first save numbers the order, from the SCMO sequence of the session's
			// office.
			if (drwCurrentPo["po_no"].ToString() == "")
				drwCurrentPo["po_no"] = CBillSequenceUtil.GetBillSequence("SCMO", CApp.CurrentSession.OfficeID, "");
			// Totals are recalculated before the changes are taken, so the header quantity and
			// amount sent match the current product lines.
			ComputeTotal();
			drwCurrentPo["modify_user_id"] = CApp.CurrentSession.UserId;
			drwCurrentPo["modify_user_code"] = CApp.CurrentSession.UserCode;
			drwCurrentPo["modify_date"] = DateTime.Now;
			// Lines without an order id get the current one before sending.
			foreach (DataRow r in PoSku.Rows)
				if (r.RowState != DataRowState.Deleted && r["po_id"] is DBNull) r["po_id"] = CurrentPoId;
			try
			{
				// Only the changed rows go to the server, and the same change set is passed to the
				// history.
				DataSet changes = dsPo.GetChanges();
				bool isNew = IsNew;
				DataSet saved = bizPoOperator.SaveData(changes);
				// A null or table-less result is a failure; nothing is accepted, so the changes
				// stay pending for another try.
				if (saved == null || saved.Tables.Count == 0)
				{
					CMsgUtil.ShowMessage("保存失败！");
					return false;
				}
				// History is written only for an order that existed before this save.
				if (!isNew) bizHistory.SaveHistory(changes, CurrentPoId, "采购单");
				dsPo.AcceptChanges();
			}
			catch (Exception ex)
			{
				CMsgUtil.ShowMessage(ex.Message);
				return false;
			}
			AfterLoad(true);
			return true;
		}

		private void CancelData()
		{
			// RejectChanges returns to the last accepted state; for a new order that removes the
			// Added header row, so the form is empty and a fresh new order starts.
			dsPo.RejectChanges();
			if (IsEmpty) NewOrder();
			else AfterLoad(true);
		}

		private void RefreshData()
		{
			// Reload applies only to saved orders and only after the user agrees to drop unsaved
			// changes.
			if (IsEmpty || IsNew || !CanClose()) return;
			LoadOrder(CurrentPoId);
		}

		/// <summary>Confirms (audits) or unconfirms the saved order; its lines go to (or leave) shipping with it.</summary>
		private void ConfirmOrder(bool confirm)
		{
			if (IsEmpty) return;
			// Confirmation needs at least one current product line; projects alone do not count,
			// and unconfirming has no such check.
			if (confirm && PoSku.Select("project_type='S'").Length == 0)
			{
				CMsgUtil.ShowMessage("采购单没有产品明细，不能审核！");
				return;
			}
			// Unsaved edits are saved first; a refused or failed save stops the confirmation.
			if (dsPo.HasChanges() && !SaveData()) return;
			bizPoOperator.ConfirmOrder(CurrentPoId, confirm);
			// Lines are added to shipping on confirm and removed on unconfirm, keyed by the order
			// id and number.
			bizPoOperator.PoSkuToShipMent(confirm ? "add" : "del", CurrentPoId, drwCurrentPo["po_no"].ToString());
			// Reloading picks up the server's confirmed state and, through AfterLoad, switches the
			// buttons and grid editing.
			LoadOrder(CurrentPoId);
		}

		private void SubmitForReview()
		{
			if (IsEmpty) return;
			if (drwCurrentPo["designated_reviewers_id"].ToString() == "")
			{
				CMsgUtil.ShowMessage("请选择指定审核人！");
				return;
			}
			// The submission itself is a save; SaveData also returns true when there was nothing
			// to save, so the message shows then too.
			if (SaveData()) CMsgUtil.ShowMessage("已提交审核！");
		}

		private void PrintData()
		{
			// Printing needs an order stored on the server, since the print data is read from it.
			if (IsEmpty || IsNew) return;
			DataSet ds = bizPoOperator.GetPurchasePrintData(CurrentPoId);
			Dictionary<string, string> dict = new Dictionary<string, string>();
			dict.Add("User", CApp.CurrentSession.UserName);
			dict.Add("Time", DateTime.Now.ToString());
			dict.Add("qt_id", CurrentPoId);
			dict.Add("qt_type", "po");
			// The preview form is created by name with the report key "Purchase", the extra values
			// above and the print data; if nothing comes back no form is shown.
			Form frm = CApp.CreateObject("PrivoVik.Report.Client.FrmReportPreview", "Purchase", dict, ds) as Form;
			if (frm != null) frm.ShowDialog();
		}

		private void SelectSupplier()
		{
			if (IsEmpty || IsConfirmed) return;
			// The supplier picker is created once and reused.
			if (m_frmSupplier == null) m_frmSupplier = new FrmSupplierSelect();
			if (m_frmSupplier.ShowDialog() != DialogResult.OK) return;
			// supplier_id is set first; its ColumnChanged handler fills the contact fields from
			// the supplier record.
			drwCurrentPo["supplier_id"] = m_frmSupplier.supplierid;
			drwCurrentPo["supplier_name"] = m_frmSupplier.suppliername;
			// The values were set in code, so the row edit is ended and the editors refreshed to
			// show them.
			drwCurrentPo.EndEdit();
			RefreshBindings();
		}

		/// <summary>A supplier chosen for the order fills its contact fields from the supplier record.</summary>
		private void PoHeader_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			// Any other column, or a cleared supplier, leaves the contact fields alone.
			if (e.Column.ColumnName != "supplier_id" || e.Row["supplier_id"].ToString() == "") return;
			DataSet ds = bizSupplier.SelectById(e.Row["supplier_id"].ToString());
			if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
			DataRow s = ds.Tables[0].Rows[0];
			// Pairs of header column and supplier column; an absent supplier column is skipped and
			// the header keeps its value. Writing these columns raises this handler again, which
			// returns at the first check.
			string[][] map = { new[] { "supplier_tel", "tel" }, new[] { "supplier_fax", "fax" }, new[] { "supplier_email", "email" },
				new[] { "supplier_address", "cust_address" }, new[] { "supplier_zip", "cust_zip" }, new[] { "supplier_corporate", "linkman_name" } };
			foreach (string[] m in map)
				if (s.Table.Columns.Contains(m[1])) e.Row[m[0]] = s[m[1]];
		}

		private void SearchHistory()
		{
			if (IsEmpty || IsNew) return;
			// The filter is a run of name|value; pairs, e.g.
			// "bill_ID|abc;field_name|price;pageindex|0;pagesize|20;", and empty search boxes add
			// nothing.
			string filter = "bill_ID|" + CurrentPoId + ";";
			if (txtFieldName.Text != "") filter += "field_name|" + txtFieldName.Text + ";";
			if (txtOriginal.Text != "") filter += "field_orignal_value|" + txtOriginal.Text + ";";
			if (txtCurrent.Text != "") filter += "field_current_value|" + txtCurrent.Text + ";";
			if (lkpmodifier.Text != "") filter += "modifer_name|" + lkpmodifier.Text + ";";
			filter += "pageindex|" + pgcHistory.PageIndex + ";pagesize|" + pgcHistory.PageSize + ";";
			DataSet ds = bizHistory.SearchHistory(filter);
			if (ds == null || ds.Tables.Count == 0) return;
			grdHistory.DataSource = ds.Tables[0];
			// A second table, when present, holds the total record count in its first cell for the
			// pager.
			if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
				pgcHistory.RecordCount = Convert.ToInt32(ds.Tables[1].Rows[0][0]);
		}
		#endregion

		#region 明细
		private DataRow FocusedProject
		{
			// A negative handle, such as no focus or a group row, means no project is focused.
			get { return grvSku.FocusedRowHandle < 0 ? null : grvSku.GetDataRow(grvSku.FocusedRowHandle); }
		}

		private void FilterLines()
		{
			// Called before Init has created the views, it does nothing.
			if (m_dvSku == null) return;
			DataRow p = FocusedProject;
			// With no focused project every product line shows; otherwise only lines whose
			// project_id is that project's po_sku_id. Quotes are doubled for the filter syntax,
			// e.g. O'B becomes 'O''B'.
			m_dvSku.RowFilter = p == null ? "project_type='S'" : "project_type='S' and project_id='" + p["po_sku_id"].ToString().Replace("'", "''") + "'";
		}

		private DataRow NewSkuRow(string projectType)
		{
			DataRow drw = PoSku.NewRow();
			drw["po_sku_id"] = CUtil.NewId();
			drw["po_id"] = CurrentPoId;
			// Each line gets its own new sku_id unless copied data later supplies one.
			drw["sku_id"] = CUtil.NewId();
			drw["project_type"] = projectType;
			// A product line is attached to the focused project and takes its title; with none
			// focused it has no project.
			if (projectType == "S" && FocusedProject != null)
			{
				drw["project_id"] = FocusedProject["po_sku_id"];
				drw["project_title"] = FocusedProject["project_title"];
			}
			// The index is the count of current rows of the same type across all projects plus
			// one, e.g. three product lines give 4. The row is not added here; callers add it.
			drw["sku_index"] = PoSku.Select("project_type='" + projectType + "'").Length + 1;
			return drw;
		}

		private bool CanEditLines
		{
			get { return !IsEmpty && !IsConfirmed; }
		}

		private void AddSku(string projectType)
		{
			if (!CanEditLines) return;
			PoSku.Rows.Add(NewSkuRow(projectType));
			FilterLines();
		}

		private void DeleteProject()
		{
			DataRow p = FocusedProject;
			if (!CanEditLines || p == null) return;
			if (CMsgUtil.ShowQuestion("确定删除该工程及其明细吗？", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// The project's product lines are deleted before the project row itself.
			foreach (DataRow r in PoSku.Select("project_id='" + p["po_sku_id"].ToString().Replace("'", "''") + "' and project_type='S'"))
				r.Delete();
			p.Delete();
			FilterLines();
		}

		private void DeleteSku()
		{
			if (!CanEditLines || grvSkuList.FocusedRowHandle < 0) return;
			List<DataRow> rows = new List<DataRow>();
			// Handles are turned into DataRows first, because deleting rows changes the handles;
			// negative handles are skipped and the focused row is used when nothing is selected.
			foreach (int h in grvSkuList.GetSelectedRows())
				if (h >= 0) rows.Add(grvSkuList.GetDataRow(h));
			if (rows.Count == 0) rows.Add(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));
			foreach (DataRow r in rows)
			{
				// A line's extra costs are deleted with it.
				foreach (DataRow c in dsPo.Tables["bs_sku_biz_cost"].Select("biz_sku_id='" + r["po_sku_id"].ToString().Replace("'", "''") + "'")) c.Delete();
				r.Delete();
			}
		}

		/// <summary>Lines (S) or projects (P) from sale-order lines; the order takes the sale-order number.</summary>
		private void AddFromSo(string projectType)
		{
			if (!CanEditLines) return;
			if (m_frmSelectSoSku == null) m_frmSelectSoSku = new FrmSelectSoSku();
			// The picker searches with the order's sale order number, which may be empty.
			m_frmSelectSoSku.No = drwCurrentPo["so_no"].ToString();
			m_frmSelectSoSku.SearchData();
			if (m_frmSelectSoSku.ShowDialog() != DialogResult.OK || m_frmSelectSoSku.drwSkusList == null) return;
			AddLines(m_frmSelectSoSku.drwSkusList, projectType, "销售单", "so_no");
			// The order takes the first picked row's sale order number and id only when it has
			// none yet.
			DataRow first = m_frmSelectSoSku.drwSkusList[0];
			if (first.Table.Columns.Contains("so_no") && drwCurrentPo["so_no"].ToString() == "")
			{
				drwCurrentPo["so_no"] = first["so_no"];
				if (first.Table.Columns.Contains("so_id")) drwCurrentPo["so_id"] = first["so_id"];
			}
			RefreshBindings();
		}

		/// <summary>Lines (S) or projects (P) from query-price lines at their quoted price and supplier.</summary>
		private void AddFromQp(string projectType)
		{
			if (!CanEditLines) return;
			if (m_frmSelectQpSku == null) m_frmSelectQpSku = new FrmSelectQpSku();
			m_frmSelectQpSku.SearchData();
			if (m_frmSelectQpSku.ShowDialog() != DialogResult.OK || m_frmSelectQpSku.drwSkusList == null) return;
			AddLines(m_frmSelectQpSku.drwSkusList, projectType, "询价单", "qp_no");
			DataRow first = m_frmSelectQpSku.drwSkusList[0];
			// When the order has no supplier, the first picked row's supplier is used; setting
			// supplier_id also fills the contact fields.
			if (drwCurrentPo["supplier_id"].ToString() == "" && first.Table.Columns.Contains("supplier_id"))
			{
				drwCurrentPo["supplier_id"] = first["supplier_id"];
				drwCurrentPo["supplier_name"] = first["supplier_name"];
			}
			RefreshBindings();
		}

		/// <summary>Adds the picked rows as lines: same-named columns are copied; quantity/sku names follow the picker's names.</summary>
		public void AddLines(DataRow[] picked, string projectType, string documentType, string noColumn)
		{
			// The amount handler is off while rows are copied, so a picked amount is kept rather
			// than recalculated.
			m_skuColumnChangedEnable = false;
			try
			{
				foreach (DataRow s in picked)
				{
					DataRow drw = NewSkuRow(projectType);
					// NewSkuRow's project, index and title are kept aside because CopyRow may
					// overwrite them with same-named picked columns.
					object project = drw["project_id"], index = drw["sku_index"], title = drw["project_title"];
					CopyRow(s, drw);
					// The line's own ids and type come from this order, whatever the picked row
					// held.
					drw["po_sku_id"] = CUtil.NewId();
					drw["po_id"] = CurrentPoId;
					drw["project_type"] = projectType;
					drw["project_id"] = project;
					drw["project_title"] = title;
					drw["sku_index"] = index;
					if (drw["sku_id"] is DBNull) drw["sku_id"] = CUtil.NewId();
					drw["document_type"] = documentType;
					// document_id records the source document number, e.g. a sale order's so_no.
					if (s.Table.Columns.Contains(noColumn)) drw["document_id"] = s[noColumn];
					// Fallbacks for pickers with other column names: quantity from min_quantity
					// and sku_name_cn from sku_name_en.
					if (drw["quantity"] is DBNull && s.Table.Columns.Contains("min_quantity")) drw["quantity"] = s["min_quantity"];
					if (drw["sku_name_cn"] is DBNull && s.Table.Columns.Contains("sku_name_en")) drw["sku_name_cn"] = s["sku_name_en"];
					// Only when no amount was copied: e.g. price 12.5 and quantity 40 give 500;
					// extra costs are not added here.
					if (drw["amount"] is DBNull && drw["price"] != DBNull.Value && drw["quantity"] != DBNull.Value)
						drw["amount"] = Convert.ToDecimal(drw["price"]) * Convert.ToDecimal(drw["quantity"]);
					// Each row is added before the next NewSkuRow, so indexes run on: 3 existing
					// lines plus 2 picks give 4 and 5.
					PoSku.Rows.Add(drw);
				}
			}
			finally
			{
				m_skuColumnChangedEnable = true;
			}
			FilterLines();
		}

		private void AddSkuBySelect()
		{
			if (!CanEditLines) return;
			// The selector is a shared instance, so its previous selection is cleared first.
			FrmSkuSelect.Instance.ClearSelect();
			if (FrmSkuSelect.Instance.ShowMultiSelectDialog() != DialogResult.OK) return;
			// Picked products always become product lines, with sku_code as their document number.
			AddLines(FrmSkuSelect.Instance.SkuRows.ToArray(), "S", "产品库", "sku_code");
		}

		/// <summary>Lines or projects from a workbook laid out like the purchase template (Chinese headers).</summary>
		private void ImportSku(string projectType)
		{
			if (!CanEditLines) return;
			FrmSkuImportForBiz.Instance.templateName = "采购单导入.xls";
			if (FrmSkuImportForBiz.Instance.ShowFormForCust() != DialogResult.OK || FrmSkuImportForBiz.Instance.dsSku == null) return;
			// Only the sheet the import form names is read; a missing sheet imports nothing.
			DataTable sheet = FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName];
			if (sheet == null) return;
			string[][] map = { new[] { "石种", "materials" }, new[] { "中文品名", "sku_name_cn" }, new[] { "长度", "length" }, new[] { "宽度", "width" },
				new[] { "厚度", "height" }, new[] { "加工方式(中文)", "sku_model_cn" }, new[] { "计量单位", "main_uom" }, new[] { "数量", "quantity" },
				new[] { "单价", "price" }, new[] { "金额", "amount" }, new[] { "片数", "piece" }, new[] { "备注", "remark" } };
			foreach (DataRow s in sheet.Rows)
			{
				DataRow drw = NewSkuRow(projectType);
				drw["document_type"] = "导入";
				foreach (string[] m in map)
					if (sheet.Columns.Contains(m[0]) && s[m[0]].ToString() != "") drw[m[1]] = s[m[0]].ToString();
				PoSku.Rows.Add(drw);
			}
			FilterLines();
		}

		/// <summary>amount = price x quantity + extra costs (subjoin_amount) of a line.</summary>
		private void PoSku_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			if (!m_skuColumnChangedEnable) return;
			string c = e.Column.ColumnName;
			if (c != "price" && c != "quantity" && c != "subjoin_amount") return;
			// Turned off before writing amount, because that write raises ColumnChanged again.
			m_skuColumnChangedEnable = false;
			try
			{
				// Empty or DBNull values count as 0, e.g. price 10, quantity 3 and extra costs 5
				// give an amount of 35.
				decimal price = e.Row["price"].ToString() == "" ? 0 : Convert.ToDecimal(e.Row["price"]);
				decimal quantity = e.Row["quantity"].ToString() == "" ? 0 : Convert.ToDecimal(e.Row["quantity"]);
				decimal subjoin = e.Row["subjoin_amount"].ToString() == "" ? 0 : Convert.ToDecimal(e.Row["subjoin_amount"]);
				e.Row["amount"] = price * quantity + subjoin;
			}
			finally
			{
				m_skuColumnChangedEnable = true;
			}
		}

		/// <summary>The header's total quantity and amount are the sums of the product lines.</summary>
		public void ComputeTotal()
		{
			if (IsEmpty) return;
			decimal quantity = 0, amount = 0;
			// Only current product lines count, not projects or deleted rows; lines with quantity
			// 2, amount 200 and quantity 3, amount 150 give 5 and 350.
			foreach (DataRow r in PoSku.Select("project_type='S'"))
			{
				if (r["quantity"].ToString() != "") quantity += Convert.ToDecimal(r["quantity"]);
				if (r["amount"].ToString() != "") amount += Convert.ToDecimal(r["amount"]);
			}
			// This replaces whatever amount the header editor held.
			drwCurrentPo["total_quantity"] = quantity;
			drwCurrentPo["amount"] = amount;
			drwCurrentPo.EndEdit();
			RefreshBindings();
		}

		/// <summary>The focused line's extra costs (FrmSkuBizCost, biz type "Po"); their sum becomes its subjoin_amount.</summary>
		private void EditSubjoinAmount()
		{
			if (IsEmpty || grvSkuList.FocusedRowHandle < 0) return;
			DataRow drw = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);
			PrivoVik.BaseData.Client.FrmSkuBizCost frm = new PrivoVik.BaseData.Client.FrmSkuBizCost();
			// A confirmed order opens the cost form read-only, and its result is then not written
			// back.
			frm.IsReadOnly = IsConfirmed;
			frm.bizType = "Po";
			frm.bizId = CurrentPoId;
			frm.bizProjectId = drw["project_id"].ToString();
			frm.bizSkuId = drw["po_sku_id"].ToString();
			// The form receives the order's own DataSet, which holds bs_sku_biz_cost, so cost rows
			// edited there are part of the order's changes.
			frm.dsAll = dsPo;
			// Setting subjoin_amount triggers PoSku_ColumnChanged, which recalculates the line
			// amount.
			if (frm.ShowDialog() == DialogResult.OK && !IsConfirmed)
				drw["subjoin_amount"] = frm.decSubjoinAmount;
		}

		private void FillColumn(GridView view)
		{
			if (!CanEditLines || view.FocusedRowHandle < 0 || view.FocusedColumn == null) return;
			string field = view.FocusedColumn.FieldName;
			object value = view.GetDataRow(view.FocusedRowHandle)[field];
			// The focused row's value is copied to every row the view shows, e.g. all lines of the
			// focused project in the line grid.
			for (int i = 0; i < view.RowCount; i++)
				view.GetDataRow(i)[field] = value;
		}

		/// <summary>Rows pasted from Excel: the first line holds the column captions of the grid, each next line a row.</summary>
		private void PasteRows(string projectType)
		{
			if (!CanEditLines || !Clipboard.ContainsText()) return;
			GridView view = projectType == "P" ? grvSku : grvSkuList;
			// Line breaks are normalised to \n before splitting, so CRLF and LF clipboard text
			// split alike.
			string[] lines = Clipboard.GetText().Replace("\r\n", "\n").Split('\n');
			// A caption line plus at least one more line is needed.
			if (lines.Length < 2) return;
			string[] heads = lines[0].Split('\t');
			foreach (string line in lines)
			{
				// The caption line is skipped by its text, so any later line identical to it is
				// skipped too; blank lines are skipped.
				if (line == lines[0] || line.Trim() == "") continue;
				string[] cells = line.Split('\t');
				DataRow drw = NewSkuRow(projectType);
				// Cell i goes to the grid column whose caption equals header i, trimmed; empty
				// cells and columns not in scm_po_sku are skipped.
				for (int i = 0; i < heads.Length && i < cells.Length; i++)
					foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
						if (col.Caption == heads[i].Trim() && PoSku.Columns.Contains(col.FieldName) && cells[i] != "")
							drw[col.FieldName] = cells[i];
				// Product lines pasted here join the focused project through NewSkuRow.
				PoSku.Rows.Add(drw);
			}
		}

		private void txtSoNo_Click(object sender, EventArgs e)
		{
			txtSoNo.SelectAll();
		}

		private void mnuChangeHeiP_Click(object sender, EventArgs e)
		{
			// Same fill as the line grid's menu item, applied to the project grid.
			FillColumn(grvSku);
		}

		private void mnupratoExcelP_Click(object sender, EventArgs e)
		{
			PasteRows("P");
		}
		#endregion
	}
}
