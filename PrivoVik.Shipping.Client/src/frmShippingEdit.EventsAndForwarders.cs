using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Drawing.Printing;
using PrivoVik.Client.Controls;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Finance.Common;
using PrivoVik.SCM.Common;

namespace PrivoVik.Shipping.Client
{
    /// <summary>
    /// 出货通知描述
    /// </summary>
    public partial class frmShippingEdit : frmBase
    {
        #region 属性
#if SHIP_EDIT_TWIN // repeats frmShippingEdit.PropertiesAndInit.cs; that copy is built
        
        /// <summary>
        /// 数据集-出货头表区域
        /// </summary>
        private CDsSmShipHeader DsSmShipHeader { get { return ((CDsSmShipHeader)m_DataSet); } }
        /// <summary>
        /// 数据行-当前出货记录行
        /// </summary>
        private DataRow drwCurrentShip { get { return DsSmShipHeader.sm_ship_header.Rows[0]; } }
        /// <summary>
        /// 数据行-当前出货明细记录行
        /// </summary>
        private DataRow drwCurrentShipDetail { get { return DsSmShipHeader.sm_ship_detail.Rows[0]; } }
        /// <summary>
        /// 获得供应商货代业务实体
        /// </summary>
        private IBizBase bizCustInfo { get { return BizBaseLocator.Create("crm_cust_info"); } }
        /// <summary>
        /// 联系人业务逻辑
        /// </summary>
        private IBizBase bizLinkman { get { return BizBaseLocator.Create("crm_linkman"); } }
        /// <summary>
        /// 公司业务逻辑
        /// </summary>
        private IBizBase bizCompany { get { return BizBaseLocator.Create("CrmCompanyBiz"); } }
        /// <summary>
        /// 客户业务逻辑
        /// </summary>
        private IBizBase bizCust { get { return BizBaseLocator.Create("CrmCustBiz"); } }
#endif
        #endregion

        #region 私有方法
        /// <summary>
        /// Set by other code when a record is created. Refresh reads it once and then clears it.
        /// </summary>
#if SHIP_EDIT_TWIN
        private bool IsNew = false;
#endif
        private void changestile()
        {
            // The setting is read per office. Only the exact value "F" selects the named
            // edge-processing layout. Any other value selects the generic "edge processing 1/2/3"
            // layout.
            if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "F")
            {
                gridColumn53.Visible = false;
                gridColumn57.Visible = false;
                gridColumn58.Visible = false;
                gridColumn61.Visible = false;
                gridColumn63.Visible = false;
                gridColumn64.Visible = false;
                gridColumn65.Visible = false;
                gridColumn66.Visible = false;
                gridColumn67.Visible = false;
                colpcprice.Visible = false;
                colpcpricesum.Visible = false;
                // Hidden columns are also removed from the customization form, so users cannot
                // bring them back through the column chooser.
                colpcprice.OptionsColumn.ShowInCustomizationForm = false;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn53.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn57.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn58.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn61.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn63.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn64.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn65.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn66.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn67.OptionsColumn.ShowInCustomizationForm = false;
                // Under "F" the three edge-processing columns are captioned as edging, drip groove
                // and anti-slip groove. The other branch gives them generic numbered names.
                gridColumn45.Caption = "磨边米数";
                gridColumn48.Caption = "磨边单价($/m)";
                gridColumn49.Caption = "滴水槽米数";
                gridColumn50.Caption = "滴水槽单价($/m)";
                gridColumn51.Caption = "防滑槽米数";
                gridColumn52.Caption = "防滑槽单价($/m)";
            }
            else
            {
                gridColumn53.Visible = true;
                gridColumn57.Visible = true;
                gridColumn58.Visible = true;
                gridColumn61.Visible = true;
                gridColumn63.Visible = true;
                gridColumn64.Visible = true;
                gridColumn65.Visible = true;
                gridColumn66.Visible = true;
                gridColumn67.Visible = true;
                gridColumn53.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn57.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn58.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn61.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn63.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn64.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn65.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn66.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn67.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn45.Caption = "边加工1米数";
                gridColumn48.Caption = "边加工1单价($/m)";
                gridColumn49.Caption = "边加工2米数";
                gridColumn50.Caption = "边加工2单价($/m)";
                gridColumn51.Caption = "边加工3米数";
                gridColumn52.Caption = "边加工3单价($/m)";
                //提货签收
                colpcprice.Visible = true;
                colpcpricesum.Visible = true;
                colpcprice.OptionsColumn.ShowInCustomizationForm = true;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = true;
            }
        }
        /// <summary>
        /// 初始化事件
        /// </summary>
        private void InitEvent() {
            btnNew.Click +=new EventHandler(btnNew_Click);
            btnCopy.Click += new EventHandler(btnCopy_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancle.Click += new EventHandler(btnCancle_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnLock.Click += new EventHandler(btnLock_Click);
            btnUnLock.Click += new EventHandler(btnUnlock_Click);
            btnPrint.Click += new EventHandler(btnPrint_Click); 
            btnCheck.Click += new EventHandler(btnCheck_Click);
            btnUnCheck.Click += new EventHandler(btnUnCheck_Click);
            btnRelateSchedule.Click += new EventHandler(btnRelateSchedule_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnSoNo.Click += new EventHandler(btnSoNo_Click);
            btnallocationno.Click += new EventHandler(btnallocationno_Click);
            lueOperateForwarderName.Click += new EventHandler(lueOperateForwarderName_Click);
            lueAppointForwarderName.Click += new EventHandler(lueAppointForwarderName_Click);           
            lueAppointFumigationName.Click += new EventHandler(lueAppointFumigationName_Click);
            lueAppointCourierName.Click += new EventHandler(lueAppointCourierName_Click);
            btnAddBill.Click += new EventHandler(btnAddBill_Click);
            btnDeleteBill.Click += new EventHandler(btnDeleteBill_Click);
            btnCopyProduct.Click += new EventHandler(btnCopyProduct_Click);
            btnUpdateState.Click += new EventHandler(btnUpdateState_Click);
            btnewposku.Click += new EventHandler(btnewposku_Click);
            btdeleteposku.Click += new EventHandler(btdeleteposku_Click);
            btnAddProject.Click += new EventHandler(btnAddProject_Click);
            this.btnDeleteProject.Click += new System.EventHandler(this.btnDeleteProject_Click);
            grvProject.FocusedRowChanged += new FocusedRowChangedEventHandler(grvProject_FocusedRowChanged);

            // Detail-row edits go to their own handler, separate from the header handlers below.
            DsSmShipHeader.Tables["sm_ship_detail"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingDetail_ColumnChanged);
            speInoviceAmount.KeyPress += new KeyPressEventHandler(speInoviceAmount_KeyPress);

            // InnerTable and sm_ship_header each have their own ColumnChanged handler, and both
            // can run for changes made in this form.
            DsSmShipHeader.InnerTable.ColumnChanged += new DataColumnChangeEventHandler(InnerTable_ColumnChanged);
            // sm_ship_sku gets two ColumnChanged handlers, this one and SkuList_ColumnChanged
            // further down. They run in the order they are attached.
            DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged += new DataColumnChangeEventHandler(frmShippingEdit_ColumnChanged);

            //发货联系人号回车
            lueOperateForwarderLinkman.Enter += new EventHandler(lueOperateForwarderLinkman_Enter);
            //收货联系人号回车
            lueAppointForwarderLinkman.Enter += new EventHandler(lueAppointForwarderLinkman_Enter);
            //熏蒸公司
            lueAppointFumigationLinkMan.Enter += new EventHandler(lueAppointFumigationLinkman_Enter);
            lueAppointCourierLinkMan.Enter +=new EventHandler(lueAppointCourierLinkMan_Enter);

            this.DsSmShipHeader.Tables["sm_ship_header"].ColumnChanged += new DataColumnChangeEventHandler(this.ShippingHeader_ColumnChanged);
            this.DsSmShipHeader.Tables["sm_ship_sku"].ColumnChanged += new DataColumnChangeEventHandler(this.SkuList_ColumnChanged);
            this.lkpCompany.KeyValueChanged += new EventHandler(this.lkpCompany_KeyValueChanged);
            this.mnuChangeHei.Click += new EventHandler(this.mnuChangeHei_Click);
            this.mnupratoExcel.Click += new EventHandler(this.mnupratoExcel_Click);
            // Both exchange-rate editors react on TextChanged, so their handlers run on each
            // keystroke, not only when the value is committed.
            this.spnRateToUsd.TextChanged += new System.EventHandler(this.spnRateToUsd_TextChanged);
            this.spnRateToRmb.TextChanged += new System.EventHandler(this.spnRateToRmb_TextChanged);
            this.tbcShipping.SelectedPageChanged +=new DevExpress.XtraTab.TabPageChangedEventHandler(tbcShipping_SelectedPageChanged);
            this.pgcLcList.PageClick += delegate { _SearchTransportation(); };
        }

        /// <summary>
        /// 清空控件
        /// </summary>
        private void ClearControl(DataColumnChangeEventArgs e, string serviceprovidertype)
        {
            //清空联系人信息
            switch (serviceprovidertype)
            {
                case "appoint_forwarder_id":
                    e.Row["appoint_forwarder_tel"] = DBNull.Value;
                    e.Row["appoint_forwarder_linkman_id"] = DBNull.Value;
                    e.Row["appoint_forwarder_linkman"] = DBNull.Value;
                    e.Row["appoint_forwarder_fax"] = DBNull.Value;
                    e.Row["appoint_forwarder_addr"] = DBNull.Value;
                    return;
                case "operate_forwarder_id":
                    e.Row["operate_forwarder_tel"] = DBNull.Value;
                    e.Row["operate_forwarder_linkman_id"] = DBNull.Value;
                    e.Row["operate_forwarder_linkman"] = DBNull.Value;
                    e.Row["operate_forwarder_fax"] = DBNull.Value;
                    e.Row["operate_forwarder_addr"] = DBNull.Value;
                    return;
                case "appoint_courier_id":
                    e.Row["appoint_courier_tel"] = DBNull.Value;
                    e.Row["appoint_courier_linkman_id"] = DBNull.Value;
                    e.Row["appoint_courier_linkman"] = DBNull.Value;
                    e.Row["appoint_courier_fax"] = DBNull.Value;
                    e.Row["appoint_courier_addr"] = DBNull.Value;
                    return;
                case "appoint_fumigation_id":
                    e.Row["appoint_fumigation_tel"] = DBNull.Value;
                    e.Row["appoint_fumigation_linkman_id"] = DBNull.Value;
                    e.Row["appoint_fumigation_linkman"] = DBNull.Value;
                    e.Row["appoint_fumigation_fax"] = DBNull.Value;
                    e.Row["appoint_fumigation_addr"] = DBNull.Value;
                    return;
            }
        }

        /// <summary>
        /// 绑定选择的客户信息
        /// </summary>
        /// <param name="e"></param>
        private void BindSelectCustInfo(DataColumnChangeEventArgs e, string serviceprovidertype)
        {
            //加载客户的基本信息
            DataSet dsCustInfo = bizCustInfo.SelectById(e.ProposedValue);
            // Only the first crm_cust_info row is used. A null result or an empty table leaves the
            // tel, fax and address columns untouched.
            if (dsCustInfo != null && dsCustInfo.Tables["crm_cust_info"].Rows.Count > 0)
            {
                e.Row["appoint_forwarder_tel"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["tel"];
                e.Row["appoint_forwarder_fax"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["fax"];
                e.Row["appoint_forwarder_addr"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["cust_address"];
            }

            //默认加载客户的主联系人
            CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
            // Loads the provider's chief linkman, meaning rows whose is_chief flag is "T".
            criteria.Filters.Filters.Add("is_chief", "T");
            criteria.Filters.Filters.Add("cust_id", drwCurrentShip["appoint_forwarder_id"].ToString());
            DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
            // The result is checked for the crm_linkman table before indexing, because the
            // returned set may lack it.
            if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
            {
                e.Row["appoint_forwarder_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                e.Row["appoint_forwarder_linkman"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                {
                    e.Row["appoint_forwarder_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                }
                if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                {
                    e.Row["appoint_forwarder_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                }
            }
        }

#if SHIP_EDIT_TWIN
        private bool InnerTable_ColumnChangedEnable = false;
#endif
        /// <summary>
        /// 数据集头表的改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void InnerTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // Guard against re-entry. Every write to e.Row below raises ColumnChanged again, so
            // the flag is cleared before those writes and set back only at the end. The field
            // starts false, so this handler does nothing until other code sets it true. It is
            // set back in a finally block, so an exception thrown on the way does not leave it false.
            if (!InnerTable_ColumnChangedEnable)
            {
                return;
            }
            InnerTable_ColumnChangedEnable = false;
            try
            {
            String columnName = e.Column.ColumnName;
            switch (columnName)//判断是哪个字段改变
            {
                    #region 货代改变事件
                //合作货代
                case "appoint_forwarder_id":
                    // A cleared provider empties all five of its contact columns and skips both
                    // lookups.
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["appoint_forwarder_tel"] = DBNull.Value;
                        e.Row["appoint_forwarder_linkman_id"] = DBNull.Value;
                        e.Row["appoint_forwarder_linkman"] = DBNull.Value;
                        e.Row["appoint_forwarder_fax"] = DBNull.Value;
                        e.Row["appoint_forwarder_addr"] = DBNull.Value;
                    }
                    else
                    {
                        //清空联系人信息
                        ClearControl(e, "appoint_forwarder_id");
                        //加载客户的基本信息
                        DataSet dsCustInfo = bizCustInfo.SelectById(e.ProposedValue);
                        if (dsCustInfo != null && dsCustInfo.Tables["crm_cust_info"].Rows.Count > 0)
                        {
                            e.Row["appoint_forwarder_tel"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["tel"];
                            e.Row["appoint_forwarder_fax"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["fax"];
                            e.Row["appoint_forwarder_addr"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["cust_address"];
                        }

                        //默认加载客户的主联系人
                        CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
                        criteria.Filters.Filters.Add("is_chief", "T");
                        // The linkman filter takes the provider id from drwCurrentShip, not from
                        // e.ProposedValue. The two agree only when e.Row is the first header row.
                        criteria.Filters.Filters.Add("cust_id", drwCurrentShip["appoint_forwarder_id"].ToString());
                        DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
                        if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                        {
                            e.Row["appoint_forwarder_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                            e.Row["appoint_forwarder_linkman"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                            // The chief linkman's tel and fax replace the company's own only when
                            // they are non-empty. Otherwise the values copied from crm_cust_info
                            // stay.
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["appoint_forwarder_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                            }
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                            {
                                e.Row["appoint_forwarder_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                            }
                        }
                    }
                    break;
                //操作货代
                case "operate_forwarder_id":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["operate_forwarder_tel"] = DBNull.Value;
                        e.Row["operate_forwarder_linkman_id"] = DBNull.Value;
                        e.Row["operate_forwarder_linkman"] = DBNull.Value;
                        e.Row["operate_forwarder_fax"] = DBNull.Value;
                        e.Row["operate_forwarder_addr"] = DBNull.Value;
                    }
                    else
                    {
                        //清空联系人信息
                        ClearControl(e, "operate_forwarder_id");
                        //加载客户的基本信息
                        DataSet dsCustInfo = bizCustInfo.SelectById(e.ProposedValue);
                        if (dsCustInfo != null && dsCustInfo.Tables["crm_cust_info"].Rows.Count > 0)
                        {
                            e.Row["operate_forwarder_tel"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["tel"];
                            e.Row["operate_forwarder_fax"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["fax"];
                            e.Row["operate_forwarder_addr"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["cust_address"];
                        }

                        //默认加载客户的主联系人
                        CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
                        criteria.Filters.Filters.Add("is_chief", "T");
                        criteria.Filters.Filters.Add("cust_id", drwCurrentShip["operate_forwarder_id"].ToString());
                        DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
                        if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                        {
                            e.Row["operate_forwarder_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                            e.Row["operate_forwarder_linkman"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["operate_forwarder_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                            }
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                            {
                                e.Row["operate_forwarder_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                            }
                        }
                    }
                    break;
                //指定快递
                case "appoint_courier_id":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["appoint_courier_tel"] = DBNull.Value;
                        e.Row["appoint_courier_linkman_id"] = DBNull.Value;
                        e.Row["appoint_courier_linkman"] = DBNull.Value;
                        e.Row["appoint_courier_fax"] = DBNull.Value;
                        e.Row["appoint_courier_addr"] = DBNull.Value;
                    }
                    else
                    {
                        //清空联系人信息
                        ClearControl(e, "appoint_courier_id");
                        //加载客户的基本信息
                        DataSet dsCustInfo = bizCustInfo.SelectById(e.ProposedValue);
                        if (dsCustInfo != null && dsCustInfo.Tables["crm_cust_info"].Rows.Count > 0)
                        {
                            e.Row["appoint_courier_tel"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["tel"];
                            e.Row["appoint_courier_fax"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["fax"];
                            e.Row["appoint_courier_addr"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["cust_address"];
                        }

                        //默认加载客户的主联系人
                        CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
                        criteria.Filters.Filters.Add("is_chief", "T");
                        criteria.Filters.Filters.Add("cust_id", drwCurrentShip["appoint_courier_id"].ToString());
                        DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
                        if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                        {
                            e.Row["appoint_courier_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                            e.Row["appoint_courier_linkman"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["appoint_courier_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                            }
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                            {
                                e.Row["appoint_courier_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                            }
                        }
                    }
                    break;
                //熏蒸公司
                case "appoint_fumigation_id":
                    if (e.ProposedValue == null || e.ProposedValue.ToString() == "")
                    {
                        e.Row["appoint_fumigation_tel"] = DBNull.Value;
                        e.Row["appoint_fumigation_linkman_id"] = DBNull.Value;
                        e.Row["appoint_fumigation_linkman"] = DBNull.Value;
                        e.Row["appoint_fumigation_fax"] = DBNull.Value;
                        e.Row["appoint_fumigation_addr"] = DBNull.Value;
                    }
                    else
                    {
                        //清空联系人信息
                        ClearControl(e, "appoint_fumigation_id");
                        //加载客户的基本信息
                        DataSet dsCustInfo = bizCustInfo.SelectById(e.ProposedValue);
                        if (dsCustInfo != null && dsCustInfo.Tables["crm_cust_info"].Rows.Count > 0)
                        {
                            e.Row["appoint_fumigation_tel"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["tel"];
                            e.Row["appoint_fumigation_fax"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["fax"];
                            e.Row["appoint_fumigation_addr"] = dsCustInfo.Tables["crm_cust_info"].Rows[0]["cust_address"];
                        }

                        //默认加载客户的主联系人
                        CXmlCriteria criteria = new CXmlCriteria("crm_linkman");
                        criteria.Filters.Filters.Add("is_chief", "T");
                        criteria.Filters.Filters.Add("cust_id", drwCurrentShip["appoint_fumigation_id"].ToString());
                        DataSet dsLinkman = bizLinkman.Select(criteria.GetXml());
                        if (dsLinkman != null && dsLinkman.Tables.Contains("crm_linkman") && dsLinkman.Tables["crm_linkman"].Rows.Count > 0)
                        {
                            e.Row["appoint_fumigation_linkman_id"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_id"];
                            e.Row["appoint_fumigation_linkman"] = dsLinkman.Tables["crm_linkman"].Rows[0]["linkman_name"];
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["tel"].ToString() != "")
                            {
                                e.Row["appoint_fumigation_tel"] = dsLinkman.Tables["crm_linkman"].Rows[0]["tel"];
                            }
                            if (dsLinkman.Tables["crm_linkman"].Rows[0]["fax"].ToString() != "")
                            {
                                e.Row["appoint_fumigation_fax"] = dsLinkman.Tables["crm_linkman"].Rows[0]["fax"];
                            }
                        }
                    }
                    break;
                    #endregion
                //签约公司发生改变时，带出公司的签名人信息
                case "signer_company_name":

                    // The company is taken from the lkpCompany editor, not from the changed value.
                    // Nothing happens when the editor has no key.
                    if (!String.IsNullOrEmpty(this.lkpCompany.KeyValue))
                    {
                        DataSet ds = this.bizCompany.SelectById(this.lkpCompany.KeyValue);

                        // Only the first table and first row of the company lookup are used.
                        if (ds != null && ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow row = ds.Tables[0].Rows[0];
                            // This writes the column whose change started this case. It does not
                            // loop back because the guard flag is off.
                            this.drwCurrentShip["signer_company_name"] = row["company_name_en"];
                            this.drwCurrentShip["signer_email"] = row["email"];
                            this.drwCurrentShip["signer_fax"] = row["fax"];
                            // The company phone goes into cust_tel; there is no signer_tel column
                            // written here.
                            this.drwCurrentShip["cust_tel"] = row["tel"];
                            this.drwCurrentShip["signer_zip"] = row["zip"];
                            this.drwCurrentShip["signer_address"] = row["address_en"];
                        }
                    }
                    break;
                //客户发生改变
                case "cust_id":
                    // The customer id is read back from drwCurrentShip. A null result or a result
                    // with no tables or rows changes nothing.
                    DataSet dsCust = this.bizCust.SelectById(drwCurrentShip["cust_id"]);
                    if (dsCust != null && dsCust.Tables.Count > 0 && dsCust.Tables[0].Rows.Count>0)
                    {
                        DataRow row = dsCust.Tables[0].Rows[0];
                        // Consignee and notify party get the same customer name, address, fax and
                        // tel. Each chained assignment writes both columns.
                        drwCurrentShip["notice_name"] =drwCurrentShip["consignee_name"] = row["cust_name"];
                        drwCurrentShip["notice_addr"] = drwCurrentShip["consignee_addr"] =row["cust_address"];
                        drwCurrentShip["notice_fax"] = drwCurrentShip["consignee_fax"]=row["fax"];
                        drwCurrentShip["notice_tel"] = drwCurrentShip["consignee_tel"]=row["tel"];

                        // Takes the first linkman returned for the customer. Unlike the provider
                        // cases, this lookup does not filter on is_chief.
                        DataSet dsLinkman = this.bizLinkman.SelectByField("cust_id", drwCurrentShip["cust_id"]);
                        if(dsLinkman!=null && dsLinkman.Tables.Count>0&& dsLinkman.Tables[0].Rows.Count>0)
                            drwCurrentShip["notice_linkman"] =drwCurrentShip["consignee_linkman"]= dsLinkman.Tables[0].Rows[0]["linkman_name"];
                    }
                    break;   
                case "ship_amount":             
                     // drwCurrentShipDetail reads Rows[0] of sm_ship_detail, so this case does
                     // nothing when the notice has no detail rows yet.
                     if (drwCurrentShip["ship_amount"].ToString() != "" && DsSmShipHeader.sm_ship_detail.Rows.Count > 0 && drwCurrentShipDetail["rebate"].ToString() != "")
                     {
                         // rebate is a percentage of the header ship_amount. For example, rebate 5
                         // and ship_amount 2000 give 5 / 100 * 2000 = 100. Only the first detail
                         // row is updated. It is recomputed only when ship_amount changes, not
                         // when rebate changes. Both values go through ToString and
                         // Convert.ToDecimal, so a non-numeric value throws.
                         drwCurrentShipDetail["rebate_amount"] = Convert.ToDecimal(drwCurrentShipDetail["rebate"].ToString()) / 100 * Convert.ToDecimal(drwCurrentShip["ship_amount"].ToString());
                     }
                    break;
            }
            // Commits the row edit once all derived columns have been written, with the guard flag
            // still off.
            e.Row.EndEdit();
            }
            finally
            {
            InnerTable_ColumnChangedEnable = true;
            }
        }      
        private void lueAppointForwarderLinkman_Enter(object sender, EventArgs e)
        {
            // The linkman list is emptied when the editor has no key value or no forwarder is
            // chosen. Otherwise it is limited to linkmen of the chosen forwarder.
            if (lueAppointForwarderLinkman.KeyValue == null || drwCurrentShip["appoint_forwarder_id"].ToString() == "")
            {
                lueAppointForwarderLinkman.CodeTableName = "";
            }
            else
            {
                lueAppointForwarderLinkman.CodeTableName = "crm_linkman";
                CXmlFilterGroup p_FilterGroup = new CXmlFilterGroup();
                // The filter is rebuilt on every Enter, so it always follows the forwarder id that
                // is current at that moment.
                p_FilterGroup.Filters.Add(new CXmlFilter("cust_id", drwCurrentShip["appoint_forwarder_id"].ToString()));
                lueAppointForwarderLinkman.RemoteFilters = p_FilterGroup;
            }
        }
        /// <summary>
        /// Same rule as the appointed forwarder linkman, but keyed on operate_forwarder_id.
        /// </summary>
        private void lueOperateForwarderLinkman_Enter(object sender, EventArgs e)
        {
            if (lueOperateForwarderLinkman.KeyValue == null || drwCurrentShip["operate_forwarder_id"].ToString() == "")
            {
                lueOperateForwarderLinkman.CodeTableName = "";
            }
            else
            {
                lueOperateForwarderLinkman.CodeTableName = "crm_linkman";
                CXmlFilterGroup p_FilterGroup = new CXmlFilterGroup();
                p_FilterGroup.Filters.Add(new CXmlFilter("cust_id", drwCurrentShip["operate_forwarder_id"].ToString()));
                lueOperateForwarderLinkman.RemoteFilters = p_FilterGroup;
            }
        }

        /// <summary>
        /// Same rule, keyed on appoint_fumigation_id.
        /// </summary>
        private void lueAppointFumigationLinkman_Enter(object sender, EventArgs e)
        {
            if (lueAppointFumigationLinkMan.KeyValue == null || drwCurrentShip["appoint_fumigation_id"].ToString() == "")
            {
                lueAppointFumigationLinkMan.CodeTableName = "";
            }
            else
            {
                lueAppointFumigationLinkMan.CodeTableName = "crm_linkman";
                CXmlFilterGroup p_FilterGroup = new CXmlFilterGroup();
                p_FilterGroup.Filters.Add(new CXmlFilter("cust_id", drwCurrentShip["appoint_fumigation_id"].ToString()));
                lueAppointFumigationLinkMan.RemoteFilters = p_FilterGroup;
            }
        }

        /// <summary>
        /// Same rule, keyed on appoint_courier_id.
        /// </summary>
        private void lueAppointCourierLinkMan_Enter(object sender, EventArgs e)
        {
            if (lueAppointCourierLinkMan.KeyValue == null || drwCurrentShip["appoint_courier_id"].ToString() == "")
            {
                lueAppointCourierLinkMan.CodeTableName = "";
            }
            else
            {
                lueAppointCourierLinkMan.CodeTableName = "crm_linkman";
                CXmlFilterGroup p_FilterGroup = new CXmlFilterGroup();
                p_FilterGroup.Filters.Add(new CXmlFilter("cust_id", drwCurrentShip["appoint_courier_id"].ToString()));
                lueAppointCourierLinkMan.RemoteFilters = p_FilterGroup;
            }
        }

        #endregion
        
        #region 公共方法
        /// <summary>
        /// 刷新
        /// </summary>
        public override void Refresh()
        {
            // RefreshControlState runs first, so the settings below override whatever it set for
            // these buttons.
            RefreshControlState();
            if(IsNew == true)
            {
                //新增
                //基本按钮控制
                btnCopy.Enabled = btnUnLock.Enabled = btnLock.Enabled = btnCheck.Enabled = btnDelete.Enabled =  btnRefresh.Enabled = btnUnCheck.Enabled = false;
                // The flag is reset here, so only the first Refresh after a new record disables
                // these buttons.
                IsNew = false;
              
            }            
        }

        #endregion
    }
}
