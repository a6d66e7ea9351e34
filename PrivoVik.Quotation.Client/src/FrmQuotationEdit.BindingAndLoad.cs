/*
 * Builds the quotation edit form's two-way link between its controls and the single `qt_header`
 * row of `dsQuotation`, and loads or copies a quotation according to form arguments. `LoadData`
 * reads the `action` and `qtid` arguments and dispatches to `CopyQuotaion` or `SearchData`. After
 * the dispatch, it hooks change tracking, shows or hides SKU grid columns by office configuration
 * and document type, and reapplies price-term rules. `SearchData` replaces the dataset's contents
 * with the server copy of one quotation and starts `bgWorker`. After either path it refreshes
 * control state and grid style.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using DevExpress;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Client;
using PrivoVik.Product.Client;
using Zaldevan.Common.CLib;
using PrivoVik.Quotation.Common;
using PrivoVik.Product.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.SCM.Common;
using PrivoVik.CRM.Common;
using PrivoVik.SCM.Client;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// 把dataset中的数据和控件绑定
        /// </summary>
        private void SetDataBinding()
        {
            // Each binding uses a "table.column" path into `dsQuotation`, so all header controls
            // follow the current `qt_header` row through one shared binding context; a column
            // missing from that table makes `DataBindings.Add` throw.
            this.txtQtNo.DataBindings.Add("Text", dsQuotation, "qt_header.qt_no");

            this.dteQuoteDate.DataBindings.Add("Value", dsQuotation, "qt_header.qt_date");
            this.spnActiveTerm.DataBindings.Add("EditValue", dsQuotation, "qt_header.active_term");

            this.mmtDeadLine.DataBindings.Add("Text", dsQuotation, "qt_header.shipment_deadline");
            this.lueTrafficType.DataBindings.Add("KeyValue", dsQuotation, "qt_header.traffic_type");
            this.luePol.DataBindings.Add("KeyValue", dsQuotation, "qt_header.pol_id");
            this.luePol.DataBindings.Add("TextValue", dsQuotation, "qt_header.pol_name");
            this.lueCountry.DataBindings.Add("KeyValue", dsQuotation, "qt_header.Country");
            this.lue_cust_from.DataBindings.Add("KeyValue", dsQuotation, "qt_header.cust_source");

            // `pol_id` and `traffic_type` are each bound to a second lookup as well (`luePolcn`,
            // `lueTrafficTypecn`), so editing either control writes the same column and the other
            // one follows.
            this.luePolcn.DataBindings.Add("KeyValue", dsQuotation, "qt_header.pol_id");
            this.lueTrafficTypecn.DataBindings.Add("KeyValue", dsQuotation, "qt_header.traffic_type");
            this.spnAmount.DataBindings.Add("EditValue", dsQuotation, "qt_header.qt_amount");
            this.luePod.DataBindings.Add("KeyValue", dsQuotation, "qt_header.pod_id");
            this.luePod.DataBindings.Add("TextValue", dsQuotation, "qt_header.pod_name");
            this.luePodcn.DataBindings.Add("KeyValue", dsQuotation, "qt_header.pod_id");

            this.lueCurrency.DataBindings.Add("KeyValue", dsQuotation, "qt_header.currency");
            this.spnRateToRMB.DataBindings.Add("EditValue", dsQuotation, "qt_header.rate_to_rmb");
            this.luePriceTerm.DataBindings.Add("KeyValue", dsQuotation, "qt_header.price_term");
            this.mmtPriceTermSay.DataBindings.Add("Text", dsQuotation, "qt_header.price_term_say");
            this.luePayTerm.DataBindings.Add("KeyValue", dsQuotation, "qt_header.pay_term");
            this.mmtPayTermSay.DataBindings.Add("Text", dsQuotation, "qt_header.pay_term_say");
            this.mmtInsureSay.DataBindings.Add("Text", dsQuotation, "qt_header.insure_say");
            this.mmtPackingSay.DataBindings.Add("Text", dsQuotation, "qt_header.packing_say");
            this.lueCust.DataBindings.Add("KeyValue", dsQuotation, "qt_header.cust_id");
            this.lueCust.DataBindings.Add("TextValue", dsQuotation, "qt_header.cust_name");

            this.lueLinkman.DataBindings.Add("KeyValue", dsQuotation, "qt_header.cust_linkman_id");
            this.lueLinkman.DataBindings.Add("TextValue", dsQuotation, "qt_header.cust_linkman_name");
            this.txtCustTel.DataBindings.Add("Text", dsQuotation, "qt_header.cust_tel");
            this.txt_payment_type.DataBindings.Add("Text", dsQuotation, "qt_header.cust_payment_type");
            this.txtCustFax.DataBindings.Add("Text", dsQuotation, "qt_header.cust_fax");
            this.txtCustEmail.DataBindings.Add("Text", dsQuotation, "qt_header.cust_email");
            this.lueGrand.DataBindings.Add("KeyValue", dsQuotation, "qt_header.cust_grade");
            this.chkbigCust.DataBindings.Add("EditValue", dsQuotation, "qt_header.big_cust");
            this.cmeCustMarks.DataBindings.Add("EditValue", dsQuotation, "qt_header.cust_marks");
            // Both `KeyValue` and `Text` of this lookup write the same `quoter_company_name`
            // column, so the company's name doubles as its key.
            this.lueQuoterCompany.DataBindings.Add("KeyValue", dsQuotation, "qt_header.quoter_company_name");
            this.lueQuoterCompany.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_company_name");
            this.lueQuoter.DataBindings.Add("KeyValue", dsQuotation, "qt_header.quoter_id");
            this.lueQuoter.DataBindings.Add("TextValue", dsQuotation, "qt_header.quoter_name");
            this.lueQuoterOffice.DataBindings.Add("KeyValue", dsQuotation, "qt_header.quoter_office_id");
            this.lueQuoterOffice.DataBindings.Add("TextValue", dsQuotation, "qt_header.quoter_office_code");

            this.txtQuoterEmail.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_email");
            this.txtQuoterTel.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_tel");
            this.txtQuoterFax.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_fax");
            this.txtQuoterZip.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_zip");
            this.txtQuoterAddr.DataBindings.Add("Text", dsQuotation, "qt_header.quoter_address");

            this.lblstatus.DataBindings.Add("Text", dsQuotation, "qt_header.quote_state");

            this.lueOperation.DataBindings.Add("KeyValue", dsQuotation, "qt_header.operation_id");
            this.lueOperation.DataBindings.Add("TextValue", dsQuotation, "qt_header.operation_code");
            this.lueOperationOffice.DataBindings.Add("KeyValue", dsQuotation, "qt_header.operation_office_id");
            this.lueOperationOffice.DataBindings.Add("TextValue", dsQuotation, "qt_header.operation_office_code");

            this.spnOceanShipping.DataBindings.Add("EditValue", dsQuotation, "qt_header.OceanShipping");
            this.spnFOBYT.DataBindings.Add("EditValue", dsQuotation, "qt_header.FOBYT");
            this.spnProfit.DataBindings.Add("EditValue", dsQuotation, "qt_header.Profit");
            this.spnWorkCharge.DataBindings.Add("EditValue", dsQuotation, "qt_header.WorkCharge");
            this.spnFreightHeft.DataBindings.Add("EditValue", dsQuotation, "qt_header.freight");
            this.spnDensity.DataBindings.Add("EditValue", dsQuotation, "qt_header.Density");
            this.spnAttrition.DataBindings.Add("EditValue", dsQuotation, "qt_header.Attrition");
            this.spnDrip.DataBindings.Add("EditValue", dsQuotation, "qt_header.Drip");
            this.spnSlip.DataBindings.Add("EditValue", dsQuotation, "qt_header.Slip");
            this.spnFastnessPrice.DataBindings.Add("EditValue", dsQuotation, "qt_header.fastness_price");
            this.mmtQualityRequirements.DataBindings.Add("Text", dsQuotation, "qt_header.quality_requirements");
            this.mmtRemark.DataBindings.Add("Text", dsQuotation, "qt_header.remark");
            this.mmtShippingRequirements.DataBindings.Add("Text", dsQuotation, "qt_header.shipping_requirements");
            // The two SKU grids are not bound through `DataBindings`; they display whatever
            // `SkuView` and `dvList` expose, so their filtering and sorting come from those views.
            this.grdSku.DataSource = SkuView;
            this.grdSkuList.DataSource = dvList;

            this.chkIsProject.DataBindings.Add("EditValue", dsQuotation, "qt_header.is_project");
            this.chk_IsRes.DataBindings.Add("EditValue", dsQuotation, "qt_header.is_restore");
            this.txtInputUser.DataBindings.Add("Text", dsQuotation, "qt_header.input_user_code");
            this.dteInput.DataBindings.Add("Value", dsQuotation, "qt_header.input_date");
            this.txtModifyUser.DataBindings.Add("Text", dsQuotation, "qt_header.modify_user_code");
            this.dteModify.DataBindings.Add("Value", dsQuotation, "qt_header.modify_date");
            this.chkConfrimed.DataBindings.Add("EditValue", dsQuotation, "qt_header.confirmed");
            this.txtConfirmUser.DataBindings.Add("Text", dsQuotation, "qt_header.confirmed_user_code");
            this.dteConfirm.DataBindings.Add("Value", dsQuotation, "qt_header.confirmed_date");
            this.lueUserFor.DataBindings.Add("KeyValue", dsQuotation, "qt_header.user_For_id");
            this.lueUserFor.DataBindings.Add("TextValue", dsQuotation, "qt_header.user_For");
            this.lueDesignatedReviewer.DataBindings.Add("KeyValue", dsQuotation, "qt_header.designated_reviewers_id");
            this.lueDocumentType.DataBindings.Add("KeyValue", dsQuotation, "qt_header.document_type");
            this.chkKeepQuoteState.DataBindings.Add("EditValue", dsQuotation, "qt_header.keep_quote_state");
            //打样状态
            this.lueQpStatus.DataBindings.Add("KeyValue", dsQuotation, "qt_header.qp_status");

        }

        /// <summary>
        /// `args` is a form-argument string parsed by `CUtil.ParseFormArgs`; only its `action` and
        /// `qtid` entries are read here.
        /// </summary>
        public override void LoadData(string args)
        {
            #region 加载估价单
            // Leaves the current quotation untouched when `CanClose` reports that it cannot be
            // left, so unsaved edits are not replaced by another load.
            if (!CanClose())
                return;
            // With no current header row, nothing below could run, since the column layout and
            // price terms are read from `drwCurrentQuotation`.
            if (drwCurrentQuotation == null)
            {
                return;
            }
            base.LoadData(args);
            // A missing `action` leaves `operation` empty, which matches no case below; a missing
            // `qtid` leaves `id` empty.
            Hashtable ht = CUtil.ParseFormArgs(args);
            string operation = "";
            string id = "";
            if (ht.Contains("action"))
            {
                operation = ht["action"].ToString();
            }
            if (ht.Contains("qtid"))
            {
                id = ht["qtid"].ToString();
            }
            // Actions are matched case-insensitively; any value other than COPY or EDIT skips
            // loading but still runs the refresh and layout steps below.
            switch (operation.ToUpper())
            {
                case "COPY":
                    CopyQuotaion(id);
                    break;
                case "EDIT": // asked again for another quotation while open (Init loaded the first)
                    // Reloads only for a different id; an empty `id` still updates `qtId`, but
                    // `SearchData` then returns at once without clearing the dataset.
                    if (id != qtId) { qtId = id; SearchData(id); }
                    break;
            }
            RefreshControlState();
            // `Table_Changed` receives every column change in the header and SKU tables from this
            // point on.
            dsQuotation.Tables["qt_header"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);
            dsQuotation.Tables["qt_sku"].ColumnChanged += new DataColumnChangeEventHandler(Table_Changed);

            // The `qt.moreuom` setting is looked up for the current session's office; only the
            // exact value "T" shows `colmoremain`, and the column is also removed from the
            // customization form when hidden.
            if (CFunctionConfigUtil.CurrentConfig["qt.moreuom", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                this.colmoremain.Visible = true;
                this.colmoremain.OptionsColumn.ShowInCustomizationForm = true;
            }
            else
            {
                this.colmoremain.Visible = false;
                this.colmoremain.OptionsColumn.ShowInCustomizationForm = false;
            }

            //规格类型的处理
            //和计量单位摆在一起
            if (drwCurrentQuotation["document_type"].ToString() == "A")
            {
                ///零售  规格类型要摆在计量单位旁边
                //规格类型不与规格长度 规格宽度相关
                this.collengthuint.Visible = true;
                // Document type "A" shows the length and height unit columns and `gridColumn80`
                // and hides `gridColumn101`; every other type does the reverse.
                this.collengthuint.OptionsColumn.ShowInCustomizationForm = true;
                this.colheightuint.Visible = true;
                this.gridColumn80.Visible = true;
                this.gridColumn80.OptionsColumn.ShowInCustomizationForm = true;
                this.colheightuint.OptionsColumn.ShowInCustomizationForm = true;
                this.gridColumn101.Visible = false;
                this.gridColumn101.OptionsColumn.ShowInCustomizationForm = false;
                //在规格类型列最大排序旁
                int index = gridColumn63.VisibleIndex > gridColumn64.VisibleIndex ? gridColumn63.VisibleIndex : gridColumn64.VisibleIndex;
                // The unit columns go right after the rightmost of `gridColumn63`, `gridColumn64`
                // and `gridColumn65`; for example, visible indexes 5, 7 and 6 give index 7, so the
                // new columns land at 8, 9 and 10.
                index = index > gridColumn65.VisibleIndex ? index : gridColumn65.VisibleIndex;
                this.collengthuint.VisibleIndex = index + 1;
                this.colheightuint.VisibleIndex = index + 2;
                this.gridColumn80.VisibleIndex = index + 3;
            }
            else
            {
                this.collengthuint.Visible = false;
                this.collengthuint.OptionsColumn.ShowInCustomizationForm = false;
                this.colheightuint.Visible = false;
                this.colheightuint.OptionsColumn.ShowInCustomizationForm = false;
                this.gridColumn80.Visible = false;
                this.gridColumn80.OptionsColumn.ShowInCustomizationForm = false;
                this.gridColumn101.Visible = true;
                this.gridColumn101.OptionsColumn.ShowInCustomizationForm = true;

                // `gridColumn101` is placed just before the leftmost of `gridColumn45`,
                // `gridColumn46` and `gridColumn47`; for example, indexes 10, 12 and 11 give 10,
                // so it moves to 9.
                int index2 = gridColumn45.VisibleIndex < gridColumn46.VisibleIndex ? gridColumn45.VisibleIndex : gridColumn46.VisibleIndex;
                index2 = index2 < gridColumn47.VisibleIndex ? index2 : gridColumn47.VisibleIndex;
                this.gridColumn101.VisibleIndex = index2 - 1;
            }

            // Runs after the load so the price-term dependent state matches the row now in
            // `drwCurrentQuotation`.
            PriceTermChanged(drwCurrentQuotation);

            #endregion
        }

        /// <summary>
        /// Replaces the form's quotation with the one stored under `qtid` and starts the background
        /// work for it.
        /// </summary>
        private void SearchData(string qtid)
        {
            // A null or empty id returns before the dataset is cleared, so the form keeps what it
            // already shows.
            if (qtid == null || qtid == "")
            {
                return;
            }

            try
            {
                DataSet ds = bizSsOperator.GetQuotationById(qtid);
                // The dataset is cleared before the result is checked, so a missing quotation
                // leaves the form empty rather than showing the previous one.
                dsQuotation.Clear();
                if (ds != null && ds.Tables["qt_header"].Rows.Count > 0)
                {
                    dsQuotation.Merge(ds);
                    // The customer phone and fax from the loaded first header row are kept in
                    // fields outside the dataset.
                    custTel = dsQuotation.Tables["qt_header"].Rows[0]["cust_tel"].ToString();
                    custFax = dsQuotation.Tables["qt_header"].Rows[0]["cust_fax"].ToString();

                    CGridLayoutManager.SetGridStyle(grdHistory);

                    // If the worker is still running from an earlier load, the method returns here
                    // and skips `RefreshControlState` and `ChangeGridStyle` at the end.
                    if (bgWorker.IsBusy)
                        return;

                    // Closing is disabled while the background work runs.
                    btnClose.Enabled = false;
                    this.bgWorker.RunWorkerAsync();
                }
                else
                {
                    // Reached when the server returns null or a header table with no rows.
                    CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                }
            }
            catch
            {
                // Any exception during the fetch or merge, including a result with no `qt_header`
                // table, ends here with the same message instead of propagating.
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查权限！");
            }
            // Runs after success or failure, so control state and grid style always reflect what
            // the dataset now holds.
            RefreshControlState();

            ChangeGridStyle();
        }
    }
}
