/*
 * Creates, copies and deletes sale orders in the edit form, and switches grid columns, buttons and
 * tab pages according to per-office function config. NewSaleOrder empties dsSaleOrder and adds one
 * header row filled with defaults from the session, company info and config. CopySaleOrder loads
 * an existing order through bizSoOperator, marks its header and SKU rows as added, gives them new
 * ids, resets their workflow and money fields, and merges them into dsSaleOrder. DeleteSaleOrder
 * marks the current header row deleted and saves it through bizSoOperator. On their main path all
 * three end with RefreshControlState.
 */
using System;
using System.Drawing.Drawing2D;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

using PrivoVik.SaleOrder.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.StyleFormatConditions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;



namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        /// <summary>
        /// 改变价格的标题
        /// <para>默认改变</para>
        /// </summary>
        private void changestile()
        {
            // Only the exact string "F" takes this branch. Any other value, "T" included, takes
            // the else branch. The config is read for the current session's office.
            if (CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle", CApp.CurrentSession.OfficeID].ToString() == "F")
            {
                gridColumn47.Visible = false;
                gridColumn48.Visible = false;
                gridColumn49.Visible = false;
                gridColumn50.Visible = false;
                gridColumn52.Visible = false;
                gridColumn53.Visible = false;
                gridColumn54.Visible = false;
                gridColumn55.Visible = false;
                gridColumn56.Visible = false;
                colpcprice.Visible = false;
                colpcpricesum.Visible = false;

                // With ShowInCustomizationForm false, the hidden columns are also left out of the
                // grid's column chooser, so a user cannot show them again by hand.
                colpcprice.OptionsColumn.ShowInCustomizationForm = false;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn47.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn48.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn49.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn50.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn52.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn53.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn54.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn55.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn56.OptionsColumn.ShowInCustomizationForm = false;

                gridColumn47.Caption = "板面价合计";
                gridColumn48.Caption = "磨边合计($)";
                gridColumn49.Caption = "滴水槽合计($)";
                gridColumn50.Caption = "防滑槽合计($)";
                // gridColumn41 to gridColumn46 are never hidden in either branch. Only their
                // captions change between the fixed process names here and the numbered "边加工"
                // names below.
                gridColumn41.Caption = "磨边米数";
                gridColumn42.Caption = "磨边单价($/m)";
                gridColumn43.Caption = "滴水槽米数";
                gridColumn44.Caption = "滴水槽单价($/m)";
                gridColumn45.Caption = "防滑槽米数";
                gridColumn46.Caption = "防滑槽单价($/m)";
            }
            else
            {
                // This branch shows the same nine columns the "F" branch hides. gridColumn52 to
                // gridColumn54 get captions only here. gridColumn55 and gridColumn56 have their
                // visibility switched but get no caption in this method.
                gridColumn47.Visible = true;
                gridColumn48.Visible = true;
                gridColumn49.Visible = true;
                gridColumn50.Visible = true;
                gridColumn52.Visible = true;
                gridColumn53.Visible = true;
                gridColumn54.Visible = true;
                gridColumn55.Visible = true;
                gridColumn56.Visible = true;

                gridColumn47.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn48.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn49.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn50.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn52.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn53.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn54.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn55.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn56.OptionsColumn.ShowInCustomizationForm = true;

                gridColumn47.Caption = "板面价合计";
                gridColumn48.Caption = "边加工1合计($)";
                gridColumn49.Caption = "边加工2合计($)";
                gridColumn50.Caption = "边加工3合计($)";
                gridColumn41.Caption = "边加工1米数";
                gridColumn42.Caption = "边加工1单价($/m)";
                gridColumn43.Caption = "边加工2米数";
                gridColumn44.Caption = "边加工2单价($/m)";
                gridColumn45.Caption = "边加工3米数";
                gridColumn46.Caption = "边加工3单价($/m)";
                gridColumn52.Caption = "边加工1命令";
                gridColumn53.Caption = "边加工2命令";
                gridColumn54.Caption = "边加工3命令";
                colpcprice.Visible = true;
                colpcpricesum.Visible = true;

                colpcprice.OptionsColumn.ShowInCustomizationForm = true;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = true;
            }
        }

        /// <summary>
        /// 将订单管理按钮可用性改变
        /// 合同标记加入
        /// </summary>
        private void SetConfigOrder()
        {
            // The chained assignments give every listed property the same value. With "T", the
            // confirm and unconfirm buttons are hidden and the operator button, the book-order
            // button and three tab pages are shown. Any other value reverses all of them.
            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                btnConfirm.Visible = btnUnconfirm.Visible = false;
                btnBizOperator.Visible = btnBookOrder1.Visible = tbpBizStatus.PageVisible = tbcCustomerFeedback.PageVisible = tbcOrderAffirm.PageVisible = true;
            }
            else
            {
                btnConfirm.Visible = btnUnconfirm.Visible = true;
                btnBizOperator.Visible = btnBookOrder1.Visible = tbpBizStatus.PageVisible = tbcCustomerFeedback.PageVisible = tbcOrderAffirm.PageVisible = false;
            }
        }

        /// <summary>
        /// 新建销售单
        /// </summary>
        private void NewSaleOrder()
        {
          
            // If CanClose returns false, the method stops before anything is cleared, so the
            // current order stays loaded.
            if (!this.CanClose())
            {
                return;
            }
            // DataSet.Clear removes the rows of every table in dsSaleOrder, so the new header row
            // added below is the only order held.
            this.dsSaleOrder.Clear();
            this.PriceStatus = "";
            // CCltUtil.SetText receives the old trimmed Text before this.Text is overwritten, so
            // this call must stay ahead of the assignment. Parent must not be null here.
            Form ParentForm = this.Parent.FindForm();
            CCltUtil.SetText(ParentForm.Controls, this.Text.Trim(), "新建销售单");
            this.Text = "新建销售单";
            // Textstr is stored in is_project. It stays "F" unless the user answers Yes to
            // whichever question is shown.
            String Textstr = "F";
            // Both branches do the same layout work. They differ only in the question text and in
            // the chkIsProject caption, which are chosen by the same so.ConfigOrder value that
            // SetConfigOrder uses.
            if (CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                if (CMsgUtil.ShowQuestion("是否是工程单?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    //工程
                    this.gpbSkuProject.Visible = true;
                    Textstr = "T";
                    // gpbSku is enabled only when grvSku shows at least one row at this moment.
                    // With zero rows the SKU group box stays disabled.
                    if (this.grvSku.RowCount < 1)
                    {
                        this.gpbSku.Enabled = false;
                    }
                    else
                    {
                        this.gpbSku.Enabled = true;
                    }
                    this.collapsibleSplitter1.Enabled = true;
                }
                else
                {
                    //非工程
                    this.gpbSkuProject.Visible = false;
                    // Only the No answer sets the dvSku filter to 'S' rows. The Yes branch leaves
                    // RowFilter untouched, so any filter set by an earlier call stays in place.
                    dvSku.RowFilter = "project_type='S'";
                    this.gpbSku.Enabled = true;
                    this.collapsibleSplitter1.Enabled = false;
                }
                chkIsProject.Text = "是否工程单";
            }
            else
            {
                //按套
                if (CMsgUtil.ShowQuestion("是否按套?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    this.gpbSkuProject.Visible = true;
                    Textstr = "T";
                    if (this.grvSku.RowCount < 1)
                    {
                        this.gpbSku.Enabled = false;
                    }
                    else
                    {
                        this.gpbSku.Enabled = true;
                    }
                    this.collapsibleSplitter1.Enabled = true;
                }
                else
                {
                    this.gpbSkuProject.Visible = false;
                    dvSku.RowFilter = "project_type='S'";
                    this.gpbSku.Enabled = true;
                    this.collapsibleSplitter1.Enabled = false;
                }
                chkIsProject.Text = "是否按套";
            }
            #region 赋默认值
            // The row is filled and ended before it is added at the Rows.Add call. DataRow
            // converts the string values to each column's type, so a config value such as
            // qt.ExchangeRate that does not convert makes the setter throw.
            DataRow drwNewRow = this.dsSaleOrder.InnerTable.NewRow();
            //流水号
            drwNewRow["so_id"] = CUtil.NewId();
            //客户确认
            drwNewRow["confirmed"] = "F";
            //录入系统日期
            drwNewRow["input_date"] = DateTime.Now;
            //录入操作员ID
            drwNewRow["input_user_id"] = CApp.CurrentSession.UserId;
            //录入操作员
            drwNewRow["input_user_code"] = CApp.CurrentSession.UserName;
            //录入系统办事处编码
            drwNewRow["input_office_code"] = CApp.CurrentSession.OfficeCode;
            //录入系统办事处ID
            drwNewRow["input_office_id"] = CApp.CurrentSession.OfficeID;
            //币种
            drwNewRow["currency"] = "USD";
            //美金汇率
            drwNewRow["rate_to_usd"] = "1";
            //人民币汇率
            drwNewRow["rate_to_rmb"] = CFunctionConfigUtil.CurrentConfig["qt.ExchangeRate", CApp.CurrentSession.OfficeID].ToString();
            //签单日期
            drwNewRow["sign_date"] = DateTime.Now;
            //签单人ID
            drwNewRow["signer_id"] = CApp.CurrentSession.UserId;
            //签单人
            drwNewRow["signer_name"] = CApp.CurrentSession.UserName;
            //签单办事处编码
            drwNewRow["signer_office_code"] = CApp.CurrentSession.OfficeCode;
            //签单办事处ID
            drwNewRow["signer_office_id"] = CApp.CurrentSession.OfficeID;
            //签单人Email
            drwNewRow["signer_email"] = CCompanyInfoUtil.CompanyInfo.Email;
            //默认条款
            drwNewRow["def_clause"] = CFunctionConfigUtil.CurrentConfig["so.OrderDefClause", CApp.CurrentSession.OfficeID].ToString();
            //是否工程单
            drwNewRow["is_project"] = Textstr;

            // trade_type, the port of loading and the transport mode are fixed values, the same
            // for every office.
            drwNewRow["trade_type"] = "1";
            //启运地
            drwNewRow["pol_id"] = "city0378";
            drwNewRow["pol_name"] = "XIAMEN, CHINA";
            //运输方式
            drwNewRow["traffic_type"] = "By Sea";
            //联系人电话
            drwNewRow["signer_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
            drwNewRow["signer_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
            drwNewRow["signer_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
            //传真
            drwNewRow["signer_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;

            //邮编
            drwNewRow["signer_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;
            //申请单确认
            drwNewRow["apply_confirm"] = "F";
            //采购员确认
            drwNewRow["purchaser_confirm"] = "F";
            //采购主管确认
            drwNewRow["purchaser_mgr_confirm"] = "F";
            //助理经理确认
            drwNewRow["vice_manager_confirm"] = "F";
            //经理确认
            drwNewRow["manager_confirm"] = "F";
            //已发送给客户
            drwNewRow["sent_to_cust"] = "F";
            //客户已订单确认
            drwNewRow["cust_confirm"] = "F";
            //客户已提出质疑
            drwNewRow["cust_issue"] = "F";
            //客户质疑已处理
            drwNewRow["deal_cust_issue"] = "F";
            //可以下采购单
            drwNewRow["can_purchase"] = "F";
            // The designated reviewer comes from the office's so.Activor config and is stored as
            // given.
            string vMay = CFunctionConfigUtil.CurrentConfig["so.Activor", CApp.CurrentSession.OfficeID].ToString();
            drwNewRow["designated_reviewers_id"] = vMay;
            drwNewRow.EndEdit();
            #endregion
            // The row is added only after EndEdit, so the table sees one complete new row.
            this.dsSaleOrder.InnerTable.Rows.Add(drwNewRow);
            //如果存在订单，新增后，订单号变为空
            this.drwCurrentSaleOrder["document_type"] = "";
            // Selecting the base tab and refreshing control state come last, after the new row
            // exists, so the controls reflect it.
            this.tbcSaleOrder.SelectedTabPage = tbpBase;
            this.RefreshControlState();
        }

        /// <summary>
        /// 拷贝销售单
        /// </summary>
        /// <param name="soId">销售单编号</param>
        private void CopySaleOrder(string soId)
        {
            // A null or empty id returns at once, before CanClose, so no prompt is shown and
            // nothing changes.
            if (soId == null || soId == "")
            {
                return;
            }

            if (!this.CanClose())
            {
                return;
            }

            // The order is loaded into a separate DataSet. When it is null or has no so_header
            // row, the method returns here and dsSaleOrder is left as it was, because it is
            // cleared only after all re-keying is done.
            DataSet ds = bizSoOperator.GetOrderById(soId);
            if (ds == null || ds.Tables["so_header"].Rows.Count < 1)
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                return;
            }
            DataRow drw = ds.Tables["so_header"].Rows[0];
            // SetAdded makes the loaded header row count as a new row, so saving treats it as an
            // insert under the new id rather than as a change to the source order.
            drw.SetAdded();
            // One new id is shared by the header and every SKU row written below, which keeps them
            // linked to each other.
            string sNewSoId = CUtil.NewId();
            //流水号(重新生成)
            drw["so_id"] = sNewSoId;
            //签订日期(系统日期)
            drw["sign_date"] = DateTime.Now;
            //客户确认
            drw["confirmed"] = "F";
            //客户确认日期
            drw["confirmed_date"] = DBNull.Value;
            //客户确认办事处编码
            drw["confirmed_office_code"] = DBNull.Value;
            //客户确认办事处ID
            drw["confirmed_office_id"] = DBNull.Value;
            //客户确认操作员
            drw["confirmed_user_code"] = DBNull.Value;
            //客户确认操作员ID
            drw["confirmed_user_id"] = DBNull.Value;
            //最后修改日期
            drw["modify_date"] = DBNull.Value;
            //最后修改操作员
            drw["modify_user_code"] = DBNull.Value;
            //最后修改操作员ID
            drw["modify_user_id"] = DBNull.Value;
            //录入系统日期
            drw["input_date"] = DateTime.Now;
            //录入操作员ID
            drw["input_user_id"] = CApp.CurrentSession.UserId;
            //录入操作员
            drw["input_user_code"] = CApp.CurrentSession.UserCode;
            //录入系统办事处编码
            drw["input_office_code"] = CApp.CurrentSession.OfficeCode;
            //录入系统办事处ID
            drw["input_office_id"] = CApp.CurrentSession.OfficeID;
            //签单日期
            drw["sign_date"] = DateTime.Now;
            //签单人ID
            drw["signer_id"] = CApp.CurrentSession.UserId;
            //签单人
            drw["signer_name"] = CApp.CurrentSession.UserCode;
            //签单办事处编码
            drw["signer_office_code"] = CApp.CurrentSession.OfficeCode;
            //签单办事处ID
            drw["signer_office_id"] = CApp.CurrentSession.OfficeID;
            //签单人Email
            drw["signer_email"] = CApp.CurrentSession.Email;
            //联系人电话
            if (CApp.CurrentSession.Tel != "")
            {
                // The session's own phone is used when it is not the empty string. Otherwise the
                // company phone is used.
                drw["signer_tel"] = CApp.CurrentSession.Tel;
            }
            else
            {
                drw["signer_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
            }
            drw["signer_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
            drw["signer_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
            //传真
            drw["signer_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
            //邮编
            drw["signer_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;

            // 单号
            drw["so_no"] = DBNull.Value;

            // 申请单确认
            drw["apply_confirm"] = "F";
            // Each approval stage follows the same pattern: the flag goes back to "F" and its
            // user, office, date and content fields are nulled, so the copy starts with no
            // approvals.
            drw["apply_confirm_user_id"] = DBNull.Value;
            drw["apply_confirm_user_code"] = DBNull.Value;
            drw["apply_confirm_office_id"] = DBNull.Value;
            drw["apply_confirm_office_code"] = DBNull.Value;
            drw["apply_confirm_date"] = DBNull.Value;
            drw["apply_confirm_content"] = DBNull.Value;

            // 采购员确认
            drw["purchaser_confirm"] = "F";
            drw["purchaser_confirm_user_id"] = DBNull.Value;
            drw["purchaser_confirm_user_code"] = DBNull.Value;
            drw["purchaser_confirm_office_id"] = DBNull.Value;
            drw["purchaser_confirm_office_code"] = DBNull.Value;
            drw["purchaser_confirm_date"] = DBNull.Value;
            drw["purchaser_confirm_content"] = DBNull.Value;

            // 采购主管确认
            drw["purchaser_mgr_confirm"] = "F";
            drw["purchaser_mgr_confirm_user_id"] = DBNull.Value;
            drw["purchaser_mgr_confirm_user_code"] = DBNull.Value;
            drw["purchaser_mgr_confirm_office_id"] = DBNull.Value;
            drw["purchaser_mgr_confirm_office_code"] = DBNull.Value;
            drw["purchaser_mgr_confirm_date"] = DBNull.Value;
            drw["purchaser_mgr_confirm_content"] = DBNull.Value;

            // 助理经理确认
            drw["vice_manager_confirm"] = "F";
            drw["vice_manager_confirm_user_id"] = DBNull.Value;
            drw["vice_manager_confirm_user_code"] = DBNull.Value;
            drw["vice_manager_confirm_office_id"] = DBNull.Value;
            drw["vice_manager_confirm_office_code"] = DBNull.Value;
            drw["vice_manager_confirm_date"] = DBNull.Value;
            drw["vice_manager_confirm_content"] = DBNull.Value;

            // 经理确认
            drw["manager_confirm"] = "F";
            drw["manager_confirm_user_id"] = DBNull.Value;
            drw["manager_confirm_user_code"] = DBNull.Value;
            drw["manager_confirm_office_id"] = DBNull.Value;
            drw["manager_confirm_office_code"] = DBNull.Value;
            drw["manager_confirm_date"] = DBNull.Value;
            drw["manager_confirm_content"] = DBNull.Value;

            //已发送给客户
            drw["sent_to_cust"] = "F";
            drw["sent_to_cust_op_id"] = DBNull.Value;
            drw["sent_to_cust_op_code"] = DBNull.Value;
            drw["sent_to_cust_op_office_id"] = DBNull.Value;
            drw["sent_to_cust_op_office_code"] = DBNull.Value;
            drw["sent_to_cust_date"] = DBNull.Value;
            //客户已订单确认
            drw["cust_confirm"] = "F";
            drw["cust_confirm_op_id"] = DBNull.Value;
            drw["cust_confirm_op_code"] = DBNull.Value;
            drw["cust_confirm_op_office_id"] = DBNull.Value;
            drw["cust_confirm_op_office_code"] = DBNull.Value;
            drw["cust_confirm_date"] = DBNull.Value;
            //客户已提出质疑
            drw["cust_issue"] = "F";
            drw["cust_issue_op_id"] = DBNull.Value;
            drw["cust_issue_op_code"] = DBNull.Value;
            drw["cust_issue_op_office_id"] = DBNull.Value;
            drw["cust_issue_op_office_code"] = DBNull.Value;
            drw["cust_issue_date"] = DBNull.Value;
            drw["cust_issue_content"] = DBNull.Value;
            //客户质疑已处理
            drw["deal_cust_issue"] = "F";
            drw["deal_cust_issue_op_id"] = DBNull.Value;
            drw["deal_cust_issue_op_code"] = DBNull.Value;
            drw["deal_cust_issue_op_office_id"] = DBNull.Value;
            drw["deal_cust_issue_op_office_code"] = DBNull.Value;
            drw["deal_cust_issue_date"] = DBNull.Value;
            drw["deal_cust_issue_content"] = DBNull.Value;
            //可以下采购单
            drw["can_purchase"] = "F";
            drw["can_purchase_user_id"] = DBNull.Value;
            drw["can_purchase_user_code"] = DBNull.Value;
            drw["can_purchase_office_id"] = DBNull.Value;
            drw["can_purchase_office_code"] = DBNull.Value;
            drw["can_purchase_date"] = DBNull.Value;
            drw["can_purchase_content"] = DBNull.Value;

            // 销售成本
            drw["relative_cost"] = DBNull.Value;
            // Cost, received, refund, paid, profit, shipped and unreceived amounts, together with
            // the finish flag and note, are nulled so the copy carries no figures from the source
            // order.
            drw["receive_amount_rmb"] = DBNull.Value;

            drw["drawback_amount"] = DBNull.Value;
            drw["po_payed_amount_rmb"] = DBNull.Value;

            drw["so_profit_rmb"] = DBNull.Value;
            drw["ship_amount"] = DBNull.Value;
            drw["receive_amount"] = DBNull.Value;
            drw["unrec_amount"] = DBNull.Value;
            drw["receive_finish_flag"] = DBNull.Value;
            drw["force_finish_note"] = DBNull.Value;

            // Each column name is wrapped in brackets and searched for in this list, so only whole
            // names match. For example, "amount" matches "[amount]", while a column named
            // "amount_total" would not match, because "[amount_total]" is not in the string.
            // Listed names that the table lacks are simply never reached.
            string sNeedClear = "[rate_to_usd][rate_to_rmb][amount][amount_usd][amount_rmb][shipment_deadline][letter_of_credit_no][letter_of_credit_bank][pay_bank][letter_of_credit_date][letter_of_credit_amount][letter_of_credit_deadline][letter_of_credit_currency]";
            foreach (DataColumn col in ds.Tables["so_header"].Columns)
            {
                if (sNeedClear.Contains("[" + col.ColumnName + "]"))
                {
                    drw[col] = DBNull.Value;
                }
            }
            drw.EndEdit();

            // The comparison is upper-cased, so "t" also counts as a project order.
            if (drw["is_project"].ToString().ToUpper() == "T")
            {
                //复制一个且为工程单
                DataTable dt;
                foreach (DataRow drwSku in ds.Tables["so_sku"].Rows)
                {
                    // An exception on one SKU row is shown as a message and the loop goes on.
                    // EndEdit still runs for that row, which may be left only partly re-keyed.
                    try
                    {
                        // Only "P" rows are re-keyed here. An "S" row gets a new id and so_id only
                        // when it is reached as a child of a "P" row through the select
                        // below.
                        if (drwSku["project_type"].ToString() == "P")
                        {
                            drwSku.SetAdded();
                            //流水号(重新生成)
                            drwSku["so_id"] = sNewSoId;
                            // The parent gets its new sku_id before the child loop runs, so the
                            // children copy the new value rather than the source order's value.
                            drwSku["sku_id"] = CUtil.NewId();
                            dt = ds.Tables["so_sku"];
                            // The child rows are looked up with the old so_sku_id before the assignment
                            // overwrites it. If the two lines were swapped, the select would find
                            // no children and they would keep pointing at the source order's
                            // parent.
                            DataRow[] drwChilds = dt.Select("project_id='" + drwSku["so_sku_id"].ToString() + "' and project_type='S'");
                            // The parent's so_sku_id and project_id get the same new id. The
                            // children copy project_id from the parent in the loop below, so they stay
                            // linked to the new parent row.
                            drwSku["so_sku_id"] = drwSku["project_id"] = CUtil.NewId();

                            foreach (DataRow drwChild in drwChilds)
                            {
                                //项目的子sku
                                drwChild.SetAdded();
                                //属于那个sku
                                drwChild["sku_id"] = drwSku["sku_id"];
                                drwChild["so_id"] = sNewSoId;
                                //sku项目销售单子表ID(重新生成)
                                drwChild["so_sku_id"] = CUtil.NewId();
                                drwChild["project_id"] = drwSku["project_id"];
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowMessage(ex.ToString());
                    }
                    // EndEdit runs for every SKU row, including 'S' rows that were not re-keyed in
                    // this pass.
                    drwSku.EndEdit();
                }
            }
            else
            {
                // Outside project mode, every SKU row gets a new so_sku_id and the new so_id. Its
                // sku_id and project_id are kept as loaded.
                foreach (DataRow drwSku in ds.Tables["so_sku"].Rows)
                {
                    //复制一个但不是工程单
                    drwSku.SetAdded();
                    //流水号(重新生成)
                    drwSku["so_sku_id"] = CUtil.NewId();
                    //销售单ID(重新生成)
                    drwSku["so_id"] = sNewSoId;
                    drwSku.EndEdit();
                }
            }
            // The form is flagged as changed, since the copied order exists only in memory until
            // it is saved.
            this.bChanged = true;
            // Merge carries the rows in with their Added state, so a later save inserts them as a
            // new order. The Clear must come first, or the previous order's rows would remain next
            // to the copy.
            this.dsSaleOrder.Clear();
            this.dsSaleOrder.Merge(ds);
            this.RefreshControlState();
        }


        /// <summary>
        /// 删除销售单
        /// </summary>
        private void DeleteSaleOrder()
        {
            // With no order loaded, the method returns without asking the user and without
            // refreshing control state.
            if (this.IsEmpty)
            {
                return;
            }
            if (CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The row is only marked as deleted here. The database delete happens in SaveData
                // below.
                this.drwCurrentSaleOrder.Delete();
                // The handle returned by BeginException is passed back to EndException on success
                // or to ShowError on failure.
                int ex = CExceptionUtil.BeginException();
                try
                {
                    // AcceptChanges must follow SaveData. Run earlier, it would remove the deleted
                    // row from the dataset and nothing would be sent to delete. After a successful
                    // save, Clear empties the form.
                    this.bizSoOperator.SaveData(this.dsSaleOrder);
                    this.dsSaleOrder.AcceptChanges();
                    this.dsSaleOrder.Clear();
                    CExceptionUtil.EndException(ex);
                    CMsgUtil.ShowMessage("删除成功");
                }
                catch (Exception exc)
                {
                    // RejectChanges rolls back every change made to dsSaleOrder since its last
                    // AcceptChanges, not only the delete. The order row therefore reappears with
                    // its earlier values.
                    this.dsSaleOrder.RejectChanges();
                    CExceptionUtil.ShowError(ex, exc);
                }
            }
            // Control state is refreshed whether the user answered No, the save succeeded or the
            // save failed.
            this.RefreshControlState();
        }
    }
}
