/*
 * Creates, copies, deletes and saves quotation headers in the edit form's dataset. NewQuotation
 * clears the data and builds one header row. The row takes fixed defaults, per-office config
 * values and details of the session user. It then asks the user which layout to use and reshapes
 * the grid columns to match before adding the row. CopyQuotaion loads a stored quotation, marks
 * its header and item rows as added under fresh ids, blanks the confirmation and some commercial
 * fields, and merges the result into the form. DeleteQuotation marks rows deleted and sends them
 * to the same save service; the three data actions end with RefreshControlState once past their
 * early checks.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;

using PrivoVik.Common;
using PrivoVik.Client.Common.Client ;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
	/// <summary>
	/// FrmQuotationEdit 的摘要说明。
	/// </summary>
	public partial class FrmQuotationEdit : PrivoVik.Client.Common.Client.frmBase
	{
        // 新建报价单
        private void NewQuotation()
        {
            // When CanClose returns false the method returns before the Clear below, so the
            // quotation being edited is kept.
            if (!this.CanClose())  
                return;

            // Empties the dataset so that the header built below becomes the only quotation row in
            // the form.
            dsQuotation.Clear();
            // SetText receives the current trimmed title together with the new one, so it must run
            // before this.Text is reassigned on the next lines.
            Form f = this.Parent.FindForm();
            PrivoVik.Client.Common.Client.CCltUtil.SetText(f.Controls, this.Text.Trim(), "新建报价单");
            this.Text = "新建报价单";
            // The item view is filtered to rows whose project_type is 'S', the type that
            // CopyQuotaion treats as child rows under a 'P' project row.
            dvList.RowFilter = "project_type='S'";

            // The row takes InnerTable's schema but stays detached until Rows.Add near the end of
            // the method, so all defaults and the layout choice are written before the table sees
            // it.
            DataRow  drwQuotation = ((PrivoVik.Common.CDataSetBase)dsQuotation).InnerTable.NewRow();
            drwQuotation["qt_id"] = CUtil .NewId();
            drwQuotation["quote_state"] = "未报价";

            //业务信息 
            drwQuotation["is_project"] = "F";
            // These are fixed defaults; rate_to_usd is 1 because the default currency is USD.
            drwQuotation["confirmed"] = "F";
            drwQuotation["currency"] = "USD";
            drwQuotation["rate_to_usd"] = "1";
            drwQuotation["price_term"] = "FOB";
            drwQuotation["pay_term"] = "T/T";
            drwQuotation["traffic_type"] = "By Sea";
            // The port of loading is written as an id and its display name together, so the two
            // agree.
            drwQuotation["pol_id"] = "city0378";
            drwQuotation["pol_name"] = "Xiamen, China";
            // 设置首选报价人
            drwQuotation["quoter_id"] = PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.DefExchangeUser", PrivoVik.Common.CApp.CurrentSession .OfficeID].ToString();
            // Any exception inside this block is swallowed. A missing config key, an empty bs_user
            // table or a failed service call leaves quoter fields as they were at the moment of
            // failure, which includes the configured id set just above.
            try
            {
                // When qt.OpenExchangeUser is "T", the configured default user is loaded and its
                // first bs_user row supplies the id, name and office code. Any other value clears
                // the quoter id and name.
                if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.OpenExchangeUser", PrivoVik.Common.CApp.CurrentSession .OfficeID].ToString ()=="T")
                {
                    System.Data.DataSet ds = bizUser.SelectById(PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.DefExchangeUser", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString());
                    drwQuotation["quoter_id"] = ds.Tables["bs_user"].Rows[0]["user_id"].ToString();
                    drwQuotation["quoter_name"] = ds.Tables["bs_user"].Rows[0]["user_name"].ToString();
                    // office_code is copied as the raw field value, so a database null stays
                    // DBNull instead of becoming the empty string that the ToString calls above
                    // would produce.
                    drwQuotation["quoter_office_code"] = ds.Tables["bs_user"].Rows[0]["office_code"];
                }
                else
                {
                    drwQuotation["quoter_id"] = DBNull.Value;
                    drwQuotation["quoter_name"] = DBNull.Value;
                }
            }
            catch
            { }
            // Pricing parameters come from config for the session office and are stored as
            // strings; Profit alone is stored as the config object without ToString.
            drwQuotation["WorkCharge"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.WorkCharge", PrivoVik.Common.CApp.CurrentSession.OfficeID  ].ToString();
            drwQuotation["OceanShipping"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.OceanShipping", PrivoVik.Common.CApp.CurrentSession.OfficeID  ].ToString();
            drwQuotation["rate_to_rmb"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.ExchangeRate", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["Profit"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Profit", PrivoVik.Common.CApp.CurrentSession.OfficeID];
            drwQuotation["freight"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.FreightHeft", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["Density"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Density", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["FOBYT"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.FOBYT", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["Attrition"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Attrition", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["Drip"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Drip", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["Slip"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Slip", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            drwQuotation["fastness_price"]=PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Fastness", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            //录入信息 
            drwQuotation["input_date"] = DateTime.Now;
            // Input and operation fields both take the current session user and office, so the
            // creator starts as the operator; input_user_code is filled from the session's
            // UserName.
            drwQuotation["input_user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
            drwQuotation["input_user_code"] = PrivoVik.Common.CApp.CurrentSession.UserName;
            drwQuotation["input_office_code"] = PrivoVik.Common.CApp.CurrentSession.OfficeCode;
            drwQuotation["input_office_id"] = PrivoVik.Common.CApp.CurrentSession.OfficeID;             
            drwQuotation["qt_date"] = DateTime.Now;
            drwQuotation["operation_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
            drwQuotation["operation_code"] = PrivoVik.Common.CApp.CurrentSession.UserName;
            drwQuotation["operation_office_code"] = PrivoVik.Common.CApp.CurrentSession.OfficeCode;
            drwQuotation["operation_office_id"] = PrivoVik.Common.CApp.CurrentSession.OfficeID;
            drwQuotation["quoter_email"] = PrivoVik.Common.CApp.CurrentSession.Email;
            // An empty session phone falls back to the company phone; the address, company name,
            // fax and zip below always come from company info.
            if (PrivoVik.Common.CApp.CurrentSession.Tel != "")
                drwQuotation["quoter_tel"] = PrivoVik.Common.CApp.CurrentSession.Tel;
            else
                drwQuotation["quoter_tel"] = CCompanyInfoUtil .CompanyInfo .Tel ;
            drwQuotation["quoter_address"] = CCompanyInfoUtil .CompanyInfo .AddressEn ;
            drwQuotation["quoter_company_name"] = CCompanyInfoUtil .CompanyInfo .CompanyNameEn;
            drwQuotation["quoter_fax"] = CCompanyInfoUtil .CompanyInfo .Fax;
            drwQuotation["quoter_zip"] = CCompanyInfoUtil .CompanyInfo .Zip;

            // 设置报价单提交人
            string strActivorId = PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.Activor", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString();
            // The designated reviewer is the id held in the qt.Activor config for this office.
            drwQuotation["designated_reviewers_id"] = strActivorId;
            // Work charge and ocean shipping inputs are locked, while the FOB, profit, freight and
            // density inputs stay editable.
            spnWorkCharge.Enabled = false;
            spnOceanShipping.Enabled = false;
            spnFOBYT.Enabled = true;
            spnProfit.Enabled = true;
            spnFreightHeft.Enabled = true;
            spnDensity.Enabled = true;
            gridColumn12.Visible =true ; 
            gridColumn14.Visible = true; 
            gridColumn01.Visible = false; 
            gridColumn02.Visible = false;
            // Besides being hidden, these columns are removed from the customization form, so the
            // user cannot bring them back through the column chooser.
            gridColumn01.OptionsColumn.ShowInCustomizationForm = false;
            gridColumn02.OptionsColumn.ShowInCustomizationForm = false;
            // gridColumn94 is placed directly after gridColumn93; if gridColumn93's VisibleIndex
            // is 4, gridColumn94 gets 5 and is then shown.
            gridColumn94.VisibleIndex = gridColumn93.VisibleIndex + 1;
            gridColumn94.Visible = true;
            // so.ConfigOrder only chooses the question and the checkbox caption. "T" asks whether
            // this is a project (工程) quotation, and any other value asks whether it is priced by
            // set (按套). Both Yes branches apply the same layout and set is_project to "T".
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["so.ConfigOrder", PrivoVik.Common.CApp.CurrentSession.OfficeID].ToString() == "T")
            {
                if (PrivoVik.Common.CMsgUtil.ShowQuestion("是否是工程单?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Yes: price and amount columns are shown and gridColumn71 and gridColumn72
                    // are hidden. Each column's customization-form flag follows its visibility.
                    // The groupBox1 area and its splitter are enabled while groupBox2 is disabled.
                    colPrice.Visible = true;
                    colAmount.Visible = true;
                    gridColumn72.Visible = false;
                    gridColumn71.Visible = false;
                    gridColumn82.Visible = true;
                    gridColumn83.Visible = true;
                    gridColumn5.Visible = true;
                    gridColumn6.Visible = true;
                    gridColumn31.Visible = true;
                    colPrice.OptionsColumn.ShowInCustomizationForm = true; 
                    colAmount.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn72.OptionsColumn.ShowInCustomizationForm = false;; 
                    gridColumn71.OptionsColumn.ShowInCustomizationForm = false; 
                    gridColumn82.OptionsColumn.ShowInCustomizationForm = true;; 
                    gridColumn83.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn5.OptionsColumn.ShowInCustomizationForm = true;; 
                    gridColumn6.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn31.OptionsColumn.ShowInCustomizationForm = true;;
                    groupBox1.Visible = true; 
                    collapsibleSplitter1.Enabled = true;
                    groupBox2.Enabled = false;
                    drwQuotation["is_project"] = "T";
                }
                else
                {
                    // No: the set columns are hidden and gridColumn74 is shown; colPrice,
                    // colAmount, gridColumn71 and gridColumn72 are left in whatever state they
                    // already had.
                    gridColumn82.Visible = false; 
                    gridColumn83.Visible = false; 
                    gridColumn5.Visible = false; 
                    gridColumn6.Visible  = false; 
                    gridColumn31.Visible = false;
                    gridColumn74.Visible = true;
                    gridColumn82.OptionsColumn.ShowInCustomizationForm = false;;
                    gridColumn83.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn5.OptionsColumn.ShowInCustomizationForm = false;;
                    gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn31.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn74.OptionsColumn.ShowInCustomizationForm = true;
                    groupBox1.Visible = false; 
                    collapsibleSplitter1.Enabled = false;
                    groupBox2.Enabled = true;
                    drwQuotation["is_project"] = "F";
                }
                // The checkbox caption is set to match the question that was asked.
                chkIsProject.Text = "是否工程报价";
            }
            else
            {
                // Same layout as the project branch above; only the wording of the question and
                // the checkbox caption differ.
                if (PrivoVik.Common.CMsgUtil.ShowQuestion("是否按套?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    colPrice.Visible = true;
                    colAmount.Visible = true;
                    gridColumn72.Visible = false;
                    gridColumn71.Visible = false;
                    gridColumn82.Visible = true;
                    gridColumn83.Visible = true;
                    gridColumn5.Visible = true;
                    gridColumn6.Visible = true;
                    gridColumn31.Visible = true;
                    colPrice.OptionsColumn.ShowInCustomizationForm = true; 
                    colAmount.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn72.OptionsColumn.ShowInCustomizationForm = false;; 
                    gridColumn71.OptionsColumn.ShowInCustomizationForm = false; 
                    gridColumn82.OptionsColumn.ShowInCustomizationForm = true;; 
                    gridColumn83.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn5.OptionsColumn.ShowInCustomizationForm = true;; 
                    gridColumn6.OptionsColumn.ShowInCustomizationForm = true; 
                    gridColumn31.OptionsColumn.ShowInCustomizationForm = true;
                    groupBox1.Visible = true; 
                    collapsibleSplitter1.Enabled = true;
                    groupBox2.Enabled = false;
                    drwQuotation["is_project"] = "T";
                }
                else
                {
                    gridColumn82.Visible = false; 
                    gridColumn83.Visible = false; 
                    gridColumn5.Visible=false; 
                    gridColumn6.Visible= false; 
                    gridColumn31.Visible = false;
                    gridColumn74.Visible = true;
                    gridColumn82.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn83.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn5.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn6.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn31.OptionsColumn.ShowInCustomizationForm = false;
                    gridColumn74.OptionsColumn.ShowInCustomizationForm = true;
                    groupBox1.Visible = false; 
                    collapsibleSplitter1.Enabled = false;
                    groupBox2.Enabled = true;
                    drwQuotation["is_project"] = "F";
                }
                // The caption reads "priced by set" to match the question asked in this branch.
                chkIsProject.Text = "是否按套报价";
            }
            // When qt.changemachiningtitle is "F", the processing command and total columns and
            // colpcprice and colpcpricesum are hidden, and the captions name edge grinding, drip
            // groove and anti-slip groove. Any other value shows those columns with generic
            // edge-processing 1 to 3 captions and hides colfactorymount instead.
            if (PrivoVik.Common.CFunctionConfigUtil.CurrentConfig["qt.changemachiningtitle",PrivoVik.Common.CApp.CurrentSession.OfficeID ].ToString()=="F")
            {
                gridColumn105.Visible =false;
                gridColumn77.Visible = false;
                gridColumn102.Visible =false;
                gridColumn81.Visible =false;
                gridColumn103.Visible =false;
                gridColumn87.Visible=false;
                gridColumn104.Visible =false;
                colpcprice.Visible =false; 
                colpcpricesum.Visible =false;
                colpcprice.OptionsColumn.ShowInCustomizationForm = false;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm =false ;
                gridColumn105.OptionsColumn.ShowInCustomizationForm = false ;
                gridColumn77.OptionsColumn.ShowInCustomizationForm = false ;
                gridColumn102.OptionsColumn.ShowInCustomizationForm = false ;
                gridColumn81.OptionsColumn.ShowInCustomizationForm = false ;
                gridColumn103.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn87.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn104.OptionsColumn.ShowInCustomizationForm = false;
                // Captions are assigned here even for the columns this branch has just hidden.
                gridColumn77.Caption="磨边米数命令";
                gridColumn102.Caption = "磨边合计($)";
                gridColumn81.Caption = "滴水槽米数命令";
                gridColumn103.Caption = "滴水槽合计($)";
                gridColumn87.Caption = "防滑槽米数命令";
                gridColumn104.Caption = "防滑槽合计($)";
                gridColumn68.Caption = "磨边米数";
                gridColumn15.Caption = "磨边单价($/m)";
                gridColumn69.Caption = "滴水槽米数";
                gridColumn16.Caption = "滴水槽单价($/m)";
                gridColumn73.Caption = "防滑槽米数";
                gridColumn17.Caption = "防滑槽单价($/m)";
                gridColumn96.Caption = "工厂报价(￥)";
                gridColumn97.Caption = "工厂报价单位";
            }
            else
            {
                gridColumn105.Visible = true;
                gridColumn77.Visible = true;
                gridColumn102.Visible = true;
                gridColumn81.Visible = true;
                gridColumn103.Visible = true;
                gridColumn87.Visible = true;
                gridColumn104.Visible = true;
                // colfactorymount is hidden only in this branch; the "F" branch leaves it as it
                // was.
                colfactorymount.Visible = false;
                gridColumn105.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn77.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn102.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn81.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn103.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn87.OptionsColumn.ShowInCustomizationForm = true;
                gridColumn104.OptionsColumn.ShowInCustomizationForm = true;
                colfactorymount.OptionsColumn.ShowInCustomizationForm = false;
                gridColumn77.Caption = "边加工1命令";
                gridColumn102.Caption = "边加工1合计($)";
                gridColumn81.Caption = "边加工2命令";
                gridColumn103.Caption = "边加工2合计($)";
                gridColumn87.Caption = "边加工3命令";
                gridColumn104.Caption = "边加工3合计($)";
                gridColumn68.Caption = "边加工1米数";
                gridColumn15.Caption = "边加工1单价($/m)";
                gridColumn69.Caption = "边加工2米数";
                gridColumn16.Caption = "边加工2单价($/m)";
                gridColumn73.Caption = "边加工3米数";
                gridColumn17.Caption = "边加工3单价($/m)";
                gridColumn96.Caption = "板面价";
                gridColumn97.Caption = "板面价单位";
                gridColumn105.Caption = "板面价合计";
                colpcprice.Visible = true;
                colpcpricesum.Visible = true;
                colpcprice.OptionsColumn.ShowInCustomizationForm = true;
                colpcpricesum.OptionsColumn.ShowInCustomizationForm = true;
            }

            // Edits are ended before the row joins the table, so it enters InnerTable in the Added
            // state.
            drwQuotation.EndEdit();

            ((PrivoVik.Common.CDataSetBase)dsQuotation).InnerTable.Rows.Add(drwQuotation);
            // This runs only after the new row has been added to the table, and it sets
            // document_type to an empty string.
            drwCurrentQuotation["document_type"] = "";
            // Controls are refreshed last so that they reflect the new row and the chosen layout.
            RefreshControlState();

        }
        // 复制报价单
        private void CopyQuotaion(string qtId)
        {
            // A null or empty id returns before CanClose, so the user is not prompted at all.
            if (qtId == null || qtId == "")
                return;

            if (!this.CanClose())  
                return;

            // The source is fetched before the form's data is cleared, so a failed load leaves the
            // current quotation in place.
            System.Data.DataSet ds = bizSsOperator.GetQuotationById(qtId);
            // A null dataset short-circuits before Tables is read; a header table with no rows is
            // treated as a deleted or forbidden quotation.
            if (ds == null || ds.Tables["qt_header"].Rows.Count < 1)
            {
                CMsgUtil.ShowMessage("未能加载数据，可能数据已被删除或您没有查看权限！");
                return;
            }

            dsQuotation.Clear();

            // Only the first header row is used for the copy.
            DataRow drwSource = ds.Tables["qt_header"].Rows[0];

            // 将数据设置为新增状态
            drwSource.SetAdded();

            // 重置关键信息
            string newId = CUtil.NewId();
            // The row was marked added just above, so saving inserts a new record instead of
            // updating the source. The new key is kept in newId so that the item rows can point to
            // it.
            drwSource["qt_id"] = newId;
            drwSource["qt_date"] = System.DateTime.Now;
            drwSource["confirmed"] = "F";
            drwSource["lock"] = "F";

            // All confirmation and modification audit fields are blanked, so the copy starts
            // unconfirmed and unmodified.
            drwSource["confirmed_date"] = System.DBNull.Value;
            drwSource["confirmed_office_code"] = System.DBNull.Value;
            drwSource["confirmed_office_id"] = System.DBNull.Value;
            drwSource["confirmed_user_code"] = System.DBNull.Value;
            drwSource["confirmed_user_id"] = System.DBNull.Value;
            drwSource["modify_date"] = System.DBNull.Value;
            drwSource["modify_user_code"] = System.DBNull.Value;
            drwSource["modify_user_id"] = System.DBNull.Value;
            drwSource["input_date"] = System.DateTime.Now;
            drwSource["input_user_id"] = PrivoVik.Common.CApp.CurrentSession.UserId;
            // Here input_user_code takes the session UserCode, whereas NewQuotation writes
            // UserName into the same field.
            drwSource["input_user_code"] = PrivoVik.Common.CApp.CurrentSession.UserCode;
            drwSource["input_office_code"] = PrivoVik.Common.CApp.CurrentSession.OfficeCode;
            drwSource["input_office_id"] = PrivoVik.Common.CApp.CurrentSession.OfficeID;
            drwSource["quoter_email"] = PrivoVik.Common.CApp.CurrentSession.Email;
            if (PrivoVik.Common.CApp.CurrentSession.Tel != "")
                drwSource["quoter_tel"] = PrivoVik.Common.CApp.CurrentSession.Tel;
            else
                drwSource["quoter_tel"] = CCompanyInfoUtil.CompanyInfo.Tel;
            drwSource["quoter_address"] = CCompanyInfoUtil.CompanyInfo.AddressEn;
            drwSource["quoter_company_name"] = CCompanyInfoUtil.CompanyInfo.CompanyNameEn;
            drwSource["quoter_fax"] = CCompanyInfoUtil.CompanyInfo.Fax;
            drwSource["quoter_zip"] = CCompanyInfoUtil.CompanyInfo.Zip;

            // qt_no is cleared so that the copy does not carry the source quotation's number.
            drwSource["qt_no"] = DBNull.Value;
            drwSource.EndEdit();

            // 清空有关数据
            string cols = "[rate_to_usd][rate_to_rmb][feedback_info][deal_info][remark]";
            // Each column name is wrapped in brackets before the Contains test so that only whole
            // names match. For example, "remark" matches "[remark]", but a column named "mark"
            // would not, because "[mark]" does not occur in the list.
            foreach (DataColumn drwCol in ds.Tables["qt_header"].Columns)
            {
                if (cols.Contains("[" + drwCol.ColumnName + "]"))
                    drwSource[drwCol] = System.DBNull.Value;
            }

            // Items are re-keyed according to is_project; any value other than "T", including an
            // empty field, takes the flat branch.
            if (drwSource["is_project"].ToString() != "T")  //不是工程单
            {
                // Every item row is marked added, given a fresh qt_sku_id and pointed at newId.
                foreach (DataRow dr in ds.Tables["qt_sku"].Rows)
                {
                    dr.SetAdded();
                    dr["qt_sku_id"] = CUtil.NewId();
                    dr["qt_id"] = newId;
                    dr.EndEdit();
                }
            }
            else
            {
                string strOldProjectId = "";
                foreach (DataRow dr in ds.Tables["qt_sku"].Rows)
                {
                    // Only 'P' rows are visited directly; their 'S' children are reached through
                    // the Select below, and rows of other types keep their loaded ids and state.
                    if (dr["project_type"].ToString() == "P")
                    {
                        dr.SetAdded();
                        // The old qt_sku_id is saved before it is overwritten, because children
                        // reference their parent through a project_id equal to that old id.
                        strOldProjectId = dr["qt_sku_id"].ToString();
                        // The chained assignment gives the parent a single new id as both its
                        // qt_sku_id and its project_id.
                        dr["qt_sku_id"] = dr["project_id"] = CUtil.NewId();
                        // Suppose a parent with qt_sku_id "A" becomes "B". The Select still finds
                        // its children by project_id='A', and each child is relinked to project_id
                        // "B" with its own new qt_sku_id. The parent itself is not matched,
                        // because its project_id is now "B" and its type is 'P'.
                        DataRow[] drSkus = ds.Tables["qt_sku"].Select("project_id='" + strOldProjectId + "' and project_type='S'");
                        foreach (DataRow drChild in drSkus)
                        {
                            drChild.SetAdded();
                            drChild["project_id"] = dr["project_id"];
                            drChild["qt_sku_id"] = CUtil.NewId();
                            drChild["qt_id"] = newId;

                            drChild.EndEdit();
                        }
                        // The parent's qt_id is set only after all of its children have been
                        // relinked.
                        dr["qt_id"] = newId;
                        dr.EndEdit();
                    }
                }
            }


            drwSource.EndEdit();
            // Merge brings the header and item rows into the emptied dsQuotation with their Added
            // state, so the next save inserts the copy.
            dsQuotation.Merge(ds);
            RefreshControlState();
        }
        // 删除报价单
        private void DeleteQuotation()
        {
            // With nothing loaded the method returns at once, without refreshing the controls.
            if (IsEmpty) return;
            // A confirmed quotation cannot be deleted; the user is told why and nothing is
            // changed.
            if (IsConfirmed)
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("报价单已经被审核，不能删除");
                return;
            }

            if (PrivoVik.Common.CMsgUtil.ShowQuestion("您是否确认要删除吗？", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // For a row loaded from storage, Delete only marks it, so SaveData can still send
                // the deletion to the service.
                drwCurrentQuotation.Delete();
                // When InnerTable holds more than one row, the first row is also marked deleted;
                // with a single row, only the current row is affected.
                if (dsQuotation.InnerTable.Rows.Count >1)
                   dsQuotation.InnerTable.Rows[0].Delete();
                // The tag from BeginException is passed to EndException only when the save
                // succeeds.
                int iTag = CExceptionUtil.BeginException();
                try
                {
                    // AcceptChanges runs only after the save, which drops the deleted rows from
                    // the dataset; Clear then empties the form.
                    bizSsOperator.SaveData(dsQuotation);
                    dsQuotation.AcceptChanges();
                    dsQuotation.Clear();
                    CExceptionUtil.EndException(iTag);
                    PrivoVik.Common.CMsgUtil.ShowMessage("删除成功");
                }
                catch (Exception ex)
                {
                    // On failure the error text is shown and the rows stay marked deleted in
                    // dsQuotation, because AcceptChanges was skipped.
                    PrivoVik.Common.CMsgUtil.ShowMessage(ex.Message);
                }
            }
            // Controls are refreshed whether the user answered No, the delete succeeded or the
            // save failed.
            RefreshControlState();
        }
        // 保存报价单
        private void SaveData()
        {
            // _SaveData reports its outcome as a bool, and the success message is shown only when
            // it returns true.
            if (_SaveData())
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("保存成功");
            }
        }
    }
}
