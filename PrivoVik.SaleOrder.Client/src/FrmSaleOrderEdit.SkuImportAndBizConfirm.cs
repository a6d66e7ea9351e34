/*
 * Gives the sale-order edit form its bulk and workflow actions. It imports product rows from a
 * spreadsheet into so_sku, with up to ten fee rows each, and edits surcharges through a dialog
 * that works on a copy of the order dataset. It also links a quotation, copies chosen attachments
 * and their folder trees into this order, queues a reminder for the checker, and steps the order
 * through its approval flags. All of these read and write shared form state, chiefly dsSaleOrder,
 * drwCurrentSaleOrder, CurrentSoId and the focused rows of grvProject and grvSku. Imports and
 * surcharge edits change data only in memory; BizConfirm and SaveSchedule save to the server.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Product.Common;
using PrivoVik.SaleOrder.Common;
using PrivoVik.SCM.Common;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Product.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        #region 导入部分

        /// <summary>
        /// Reads the rows of the sheet chosen in the shared import dialog and appends one so_sku
        /// row per spreadsheet row. Nothing happens on an empty form. In project mode a project row
        /// must be focused, because every imported row is attached to it.
        /// </summary>
        private void ImportSku()
        {
            if (IsEmpty)
                return;
            if (IsProject && grvProject.FocusedRowHandle < 0)
            {
                CMsgUtil.ShowMessage("未选中工程.");
                return;
            }
            // The column-changed flag is cleared before the dialog opens and set back at the end
            // of the method. That happens whether the dialog was cancelled, the import finished or
            // the inner catch ran, so all the bulk row inserts run with the flag off.
            soSku_ColumnChangedEnable = false;
            if (FrmSkuImportForBiz.Instance.ShowForm("销售订单产品导入模板.xls") == DialogResult.OK)
            {
                if (FrmSkuImportForBiz.Instance.dsSku != null)
                {
                    DataRow drNew;
                    // The wait dialog is kept in the shared CCltUtil.waitForm field and is closed
                    // both on the success path and in the catch below.
                    CCltUtil.waitForm = new DevExpress.Utils.WaitDialogForm("正在导入数据，请稍候...");
                    CCltUtil.waitForm.StartPosition = FormStartPosition.CenterScreen;
                    string strProjectId = null, strSkuId = null;
                    // In project mode the focused project's so_sku_id becomes each new row's
                    // project_id and its sku_id is reused. Otherwise project_id stays null and
                    // every row gets a fresh sku_id.
                    if (IsProject)
                    {
                        strProjectId = grvProject.GetDataRow(grvProject.FocusedRowHandle)["so_sku_id"].ToString();
                        strSkuId = grvProject.GetDataRow(grvProject.FocusedRowHandle)["sku_id"].ToString();
                    }
                    try
                    {
                        // Rows come from the table named by the dialog's sheetName. A missing
                        // sheet or any other failure in the loop lands in the outer catch, and
                        // rows added before the failure stay in so_sku.
                        foreach (DataRow drImported in FrmSkuImportForBiz.Instance.dsSku.Tables[FrmSkuImportForBiz.Instance.sheetName].Rows)
                        {
                            drNew = dsSaleOrder.Tables["so_sku"].NewRow();
                            drNew["so_sku_id"] = CUtil.NewId();
                            drNew["so_id"] = CurrentSoId;
                            if (IsProject)
                            {
                                drNew["sku_id"] = strSkuId;
                            }
                            else
                            {
                                drNew["sku_id"] = CUtil.NewId();
                            }
                            // The row type and base units are set before the spreadsheet columns
                            // are read, so a unit column present in the sheet, such as the weight
                            // unit just below, overrides them.
                            drNew["project_type"] = "S";
                            drNew["project_id"] = strProjectId;
                            drNew["quantity_uom"] = "PC";
                            drNew["length_total_uom"] = "M";
                            drNew["area_uom"] = "M2";
                            drNew["volume_uom"] = "M3";
                            drNew["weight_uom"] = "KG";

                            // The weight unit is taken only when its cell is not DBNull, so an
                            // empty cell keeps KG.
                            if (drImported.Table.Columns.Contains("重量单位") && drImported["重量单位"] != System.DBNull.Value)
                            {
                                drNew["weight_uom"] = drImported["重量单位"];
                            }

                            // Numeric cells are copied inside an empty catch. A cell the target
                            // column cannot store is skipped and the field keeps its default, so
                            // one bad cell does not abort the row or the import.
                            if (drImported.Table.Columns.Contains("密度"))
                            {
                                try { drNew["density"] = drImported["密度"]; }
                                catch { }
                            }

                            // Optional columns are copied only when the sheet has a header of that
                            // name; an absent header leaves the target field untouched. For these
                            // text columns a DBNull cell is copied as is.
                            if (drImported.Table.Columns.Contains("序号"))
                                drNew["sku_idx"] = drImported["序号"];
                            if (drImported.Table.Columns.Contains("唛头"))
                                drNew["marks"] = drImported["唛头"];
                            if (drImported.Table.Columns.Contains("图纸号"))
                                drNew["pic_num"] = drImported["图纸号"];
                            if (drImported.Table.Columns.Contains("编号"))
                                drNew["item"] = drImported["编号"];
                            if (drImported.Table.Columns.Contains("石种"))
                                drNew["materials"] = drImported["石种"];
                            if (drImported.Table.Columns.Contains("客户石种"))
                                drNew["materials_en"] = drImported["客户石种"];
                            if (drImported.Table.Columns.Contains("英文品名"))
                                drNew["sku_name_en"] = drImported["英文品名"];
                            if (drImported.Table.Columns.Contains("片数") && drImported["片数"] != System.DBNull.Value)
                            {
                                try { drNew["quantity"] = drImported["片数"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("米数") && drImported["米数"] != System.DBNull.Value)
                            {
                                try { drNew["length_total"] = drImported["米数"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("平方米数") && drImported["平方米数"] != System.DBNull.Value)
                            {
                                try { drNew["area"] = drImported["平方米数"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("立方数") && drImported["立方数"] != System.DBNull.Value)
                            {
                                try { drNew["volume"] = drImported["立方数"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("才数") && drImported["才数"] != System.DBNull.Value)
                            {
                                try { drNew["cai"] = drImported["才数"]; }
                                catch { }
                            }
                            drNew["set_uom"] = "SET";
                            if (drImported.Table.Columns.Contains("重量") && drImported["重量"] != System.DBNull.Value)
                            {
                                try { drNew["weight"] = drImported["重量"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("尺寸单位"))
                            {
                                drNew["length_uom"] = drImported["尺寸单位"];
                            }
                            // Each dimension is stored raw and, when its text is neither empty nor
                            // "0", is also converted by ChangeSize using length_uom. The unit
                            // column is read just before the dimensions so the conversion sees the
                            // sheet's unit; without that header, length_uom holds the column's
                            // default.
                            if (drImported.Table.Columns.Contains("长度"))
                            {
                                drNew["length"] = drImported["长度"];
                                if (drNew["length"].ToString().Length > 0 && drNew["length"].ToString() != "0")
                                    drNew["lengths"] = ChangeSize(drNew["length"].ToString(), drNew["length_uom"].ToString());
                            }
                            if (drImported.Table.Columns.Contains("宽度"))
                            {
                                drNew["width"] = drImported["宽度"];
                                if (drNew["width"].ToString().Length > 0 && drNew["width"].ToString() != "0")
                                    drNew["widths"] = ChangeSize(drNew["width"].ToString(), drNew["length_uom"].ToString());
                            }
                            if (drImported.Table.Columns.Contains("厚度"))
                            {
                                drNew["height"] = drImported["厚度"];
                                if (drNew["height"].ToString().Length > 0 && drNew["height"].ToString() != "0")
                                    drNew["heights"] = ChangeSize(drNew["height"].ToString(), drNew["length_uom"].ToString());
                            }
                            if (drImported.Table.Columns.Contains("销售数量"))
                            {
                                try { drNew["cal_quantity"] = drImported["销售数量"]; }
                                catch { }
                            }
                            // Both units come from the sales unit here. A price unit column read
                            // further down overwrites more_uom, so when both headers exist
                            // main_uom keeps the sales unit and more_uom gets the price unit.
                            if (drImported.Table.Columns.Contains("销售单位"))
                                drNew["more_uom"] = drNew["main_uom"] = drImported["销售单位"];
                            if (drImported.Table.Columns.Contains("加工方式(英文)"))
                                drNew["sku_model"] = drImported["加工方式(英文)"];
                            if (drImported.Table.Columns.Contains("中文品名"))
                                drNew["sku_name_cn"] = drImported["中文品名"];
                            if (drImported.Table.Columns.Contains("加工方式(中文)"))
                                drNew["sku_model_cn"] = drImported["加工方式(中文)"];
                            if (drImported.Table.Columns.Contains("单价"))
                            {
                                try { drNew["price"] = drImported["单价"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("金额") && drImported["金额"] != System.DBNull.Value)
                            {
                                try { drNew["amount"] = drImported["金额"]; }
                                catch { }
                            }
                            // This imported surcharge is overwritten by the fee total computed
                            // below whenever the fee block completes, even with no fees (total 0).
                            // It survives only when that block throws before the total is
                            // assigned.
                            if (drImported.Table.Columns.Contains("附加金额"))
                            {
                                try { drNew["subjoin_amount"] = drImported["附加金额"]; }
                                catch { }
                            }
                            if (drImported.Table.Columns.Contains("客户买家信息"))
                                drNew["CUSTCLIENT"] = drImported["客户买家信息"];
                            if (drImported.Table.Columns.Contains("施工部位"))
                                drNew["construction_spot"] = drImported["施工部位"];
                            if (drImported.Table.Columns.Contains("板面价"))
                                drNew["bmsum"] = drImported["板面价"];
                            if (drImported.Table.Columns.Contains("板面价单位"))
                                drNew["bm_uom"] = drImported["板面价单位"];
                            if (drImported.Table.Columns.Contains("边加工1命令"))
                                drNew["Attritioncmd"] = drImported["边加工1命令"];
                            if (drImported.Table.Columns.Contains("边加工1命令"))
                                drNew["Attritioncmd"] = drImported["边加工1命令"];
                            if (drImported.Table.Columns.Contains("边加工1米数"))
                                drNew["Attritionmi"] = drImported["边加工1米数"];
                            if (drImported.Table.Columns.Contains("边加工1单价"))
                                drNew["Attrition"] = drImported["边加工1单价"];
                            if (drImported.Table.Columns.Contains("边加工2命令"))
                                drNew["Dripcmd"] = drImported["边加工2命令"];
                            if (drImported.Table.Columns.Contains("边加工2米数"))
                                drNew["Dripmi"] = drImported["边加工2米数"];
                            if (drImported.Table.Columns.Contains("边加工2单价"))
                                drNew["Drip"] = drImported["边加工2单价"];
                            if (drImported.Table.Columns.Contains("边加工3命令"))
                                drNew["Slipcmd"] = drImported["边加工3命令"];
                            if (drImported.Table.Columns.Contains("边加工3米数"))
                                drNew["Slipmi"] = drImported["边加工3米数"];
                            if (drImported.Table.Columns.Contains("边加工3单价"))
                                drNew["Slip"] = drImported["边加工3单价"];
                            if (drImported.Table.Columns.Contains("备注"))
                                drNew["remark"] = drImported["备注"];
                            if (drImported.Table.Columns.Contains("件数"))
                                drNew["one_quantity"] = drImported["件数"];
                            if (drImported.Table.Columns.Contains("单价单位"))
                                drNew["more_uom"] = drImported["单价单位"];
                            #region 导入其它费用
                            // Reads up to ten numbered fee groups (name, English name, unit, price
                            // and quantity, with suffix 1 to 10) into bs_sku_biz_cost. Each fee
                            // row is linked to the new product row through biz_sku_id and to its
                            // project through biz_project_id.
                            try
                            {
                                decimal decBizCost = 0;
                                for (int i = 1; i <= 10; i++)
                                {
                                    DataRow drBizCost;

                                    // A fee row is created on every pass. The later check on
                                    // sku_cost_id decides whether it is kept, and only the name
                                    // branch sets that id, so a group with no header or an empty
                                    // name adds nothing.
                                    drBizCost = dsSaleOrder.Tables["bs_sku_biz_cost"].NewRow();
                                    // Only the name column is checked for presence. The other four
                                    // columns of group i are read unconditionally, so a sheet with
                                    // a name column but no matching price column throws into the
                                    // catch below.
                                    if (drImported.Table.Columns.Contains("费用名称" + i) && !string.IsNullOrEmpty(drImported["费用名称" + i].ToString()))
                                    {
                                        drBizCost["sku_cost_id"] = CUtil.NewId();
                                        drBizCost["biz_type"] = "SO";
                                        drBizCost["biz_id"] = CurrentSoId;
                                        drBizCost["biz_sku_id"] = drNew["so_sku_id"];
                                        drBizCost["biz_project_id"] = drNew["project_id"];
                                        drBizCost["cost_index"] = i;
                                        drBizCost["cost_name_cn"] = drImported["费用名称" + i];
                                        drBizCost["cost_name_en"] = drImported["费用名称(英文)" + i];
                                        drBizCost["cost_unit"] = drImported["费用单位" + i];
                                        drBizCost["price"] = drImported["费用单价" + i];
                                        drBizCost["quantity"] = drImported["费用数量" + i];
                                        // The amount is computed only when both the quantity and
                                        // the price cells are non-empty. For example, quantity 3
                                        // and price 12.5 give 37.5, which is added to the running
                                        // total. A fee missing either cell keeps no amount, and
                                        // text that is not a number makes Convert.ToDecimal throw
                                        // into the catch.
                                        if (!string.IsNullOrEmpty(drImported["费用数量" + i].ToString()) && !string.IsNullOrEmpty(drImported["费用单价" + i].ToString()))
                                        {
                                            drBizCost["amount"] = Convert.ToDecimal(drImported["费用数量" + i]) * Convert.ToDecimal(drImported["费用单价" + i]);
                                            decBizCost = decBizCost + Convert.ToDecimal(drBizCost["amount"]);
                                        }
                                        drBizCost.EndEdit();
                                    }
                                    if (!string.IsNullOrEmpty(drBizCost["sku_cost_id"].ToString()))
                                    dsSaleOrder.Tables["bs_sku_biz_cost"].Rows.Add(drBizCost);
                                }
                                // The sum of the fee amounts becomes the row's surcharge; with no
                                // priced fees this is 0.
                                drNew["subjoin_amount"] = decBizCost;
                            }
                            catch (Exception ex)
                            {
                                // A failure here is shown but does not stop the import. Fee rows
                                // added before it stay, the surcharge is not replaced, and the
                                // product row is still computed and added.
                                CMsgUtil.ShowMessage(ex.ToString());
                            }
                     
                            #endregion
                            //计算金额、才数、立方数、平方米数等
                            ComputeOnImportOrSelect(drNew);
                            //重新计算金额
                            ComputeRowAmount(drNew);
                            // The row is added only after both computations, so it enters so_sku
                            // with its derived values already set.
                            dsSaleOrder.Tables["so_sku"].Rows.Add(drNew);
                            // Lets the window repaint and keeps the wait dialog responsive between
                            // rows.
                            Application.DoEvents();
                        }
                        // Project totals and the order total are refreshed once after all rows are
                        // in, not once per row.
                        UpdateProjectFromSku();
                        sumprice();
                        CCltUtil.waitForm.Close();
                        CMsgUtil.ShowMessage("导入完成！");
                    }
                    catch (Exception ex)    //捕获sheet1为空异常以及其它异常
                    {
                        CCltUtil.waitForm.Close();
                        CMsgUtil.ShowMessage(ex.ToString());
                    }
                }
            }
            soSku_ColumnChangedEnable = true;
        }

        #endregion

        #region 编辑附加费
        /// <summary>
        /// Opens the surcharge dialog for the focused row of the SKU grid when DataShowType is
        /// "Sku", or of the project grid for any other value. The dialog edits a copy of the whole
        /// order dataset, and its fee rows and surcharges are brought back only on OK. Any
        /// exception ends the method silently, keeping whatever was already changed.
        /// </summary>
        private void EditSubjoinAmount(string DataShowType)
        {
            try
            {
                // Pending grid edits are committed first so that the copy handed to the dialog
                // includes them.
                EndEdit();
                FrmSkuBizCost frmShow = new FrmSkuBizCost();
                DataRow drv;
                if (DataShowType == "Sku")
                {
                    drv = grvSku.GetDataRow(grvSku.FocusedRowHandle);
                    // SKU rows are editable until the order is confirmed; project rows are always
                    // shown read-only.
                    frmShow.IsReadOnly = IsConfirmed;
                }
                else
                {
                    drv = grvProject.GetDataRow(grvProject.FocusedRowHandle);
                    frmShow.IsReadOnly = true;
                }
                frmShow.bizType = "SO";
                frmShow.DataShowType = DataShowType;
                frmShow.bizId = CurrentSoId;
                // A null project_id is passed as empty text.
                frmShow.bizProjectId = drv["project_id"] == System.DBNull.Value ? "" : drv["project_id"].ToString();
                frmShow.bizSkuId = drv["so_sku_id"].ToString();
                // The dialog works on a copy, so cancelling leaves dsSaleOrder unchanged.
                frmShow.dsAll = dsSaleOrder.Copy();
                if (frmShow.ShowDialog() == DialogResult.OK)
                {
                    // Marks the form as changed. All fee rows of the order, not only those of this
                    // row, are then replaced by the dialog's table, so after OK the dialog copy is
                    // the sole source of bs_sku_biz_cost.
                    bChanged = true;
                    //存盘之前先将原来的费用清除
                    dsSaleOrder.Tables["bs_sku_biz_cost"].Clear();
                    //复制费用
                    dsSaleOrder.Merge(frmShow.dsAll.Tables["bs_sku_biz_cost"]);
                    // With IsChangeCostPrice "F", only the focused row takes the dialog's total.
                    // Any other value means surcharges may have changed across the order, so every
                    // non-P row copies its subjoin_amount from the dialog's so_sku by so_sku_id,
                    // and then each project is recalculated.
                    if (frmShow.IsChangeCostPrice == "F")
                    {
                        //赋值
                        drv["subjoin_amount"] = frmShow.decSubjoinAmount;
                        drv.EndEdit();
                    }
                    else  //费用修改到产品价格中....包含下面的工程
                    {
                        DataTable dtSku = frmShow.dsAll.Tables["so_sku"].Copy();
                        foreach (DataRow drwSku in dsSaleOrder.Tables["so_sku"].Rows)
                        {
                            // Rows of type P are not copied from the dialog table. A row with no
                            // match there keeps its current surcharge; when there is a match, the
                            // first row's value is taken.
                            if (drwSku["project_type"].ToString() == "P")
                                continue;
                            DataRow[] arrDr = dtSku.Select("so_sku_id='" + drwSku["so_sku_id"].ToString() + "'");
                            if (arrDr.Length > 0)
                            {
                                drwSku["subjoin_amount"] = arrDr[0]["subjoin_amount"];
                            }
                            drwSku.EndEdit();
                        }
                        
                        //重新计算工程的金额(将工程movecurrent)
                        for (int i = 0; i < grvProject.RowCount; i++)
                        {
                            // CalculateProjectPriceAndAmount works on the focused project, so each
                            // project row is focused in turn; focus ends on the last project row.
                            grvProject.FocusedRowHandle = i;
                            CalculateProjectPriceAndAmount();
                        }
                    }
                    grvProject.RefreshData();
                    grvSku.RefreshData();
                }
            }
            catch { }
        }
        #endregion

        #region 其它

        private void GenIndex()
        {
        }
        #endregion


        //设置报价单号
        private void SetQtNO()
        {
            if (IsEmpty)
                return;
            // Lets the user pick a quotation for the order's customer, starting from its current
            // qt_id. On OK both the quotation id and number are written to the order row, without
            // saving.
            if (frmSelectQt.ShowForm(drwCurrentSaleOrder["qt_id"].ToString(), drwCurrentSaleOrder["cust_id"].ToString()) == DialogResult.OK)
            {
                drwCurrentSaleOrder["qt_id"] = frmSelectQt.QtId;
                drwCurrentSaleOrder["qt_no"] = frmSelectQt.QtNO;
                drwCurrentSaleOrder.EndEdit();
            }
        
        }

        #region "复制附件"
        /// <summary>
        /// Copies the attachments chosen in FrmSelectAttachment into dsAttach for the current
        /// order, recording old_attachment_id and old_folder_id so that later runs can find earlier
        /// copies. htFolderId maps each source folder id to its new copy's id for the length of
        /// this call. Attachments in the same folder therefore share one new folder, and each
        /// folder row is created once. Rows are only added to dsAttach here.
        /// </summary>
        private void createAttachment()
        {
            //如果以前已经创建了文件夹.就不用重新创建了
            System.Collections.Hashtable htFolderId = new System.Collections.Hashtable();
            System.Collections.Hashtable htBizId = new System.Collections.Hashtable();
            foreach (DataRow dr in this.FrmSelectAttachment.drwsSelectedAttach)
            {
                // Each selected row triggers two server queries: one for a folder already copied
                // into this order from the source folder, and one for a copy of this very
                // attachment already made for this order.
                CXmlCriteria crtA = new CXmlCriteria("bs_attachment_folder");
                crtA.Filters.Filters.Add(new CXmlFilter("biz_id", CurrentSoId));
                crtA.Filters.Filters.Add(new CXmlFilter("old_folder_id", dr["folder_id"].ToString()));

                DataSet ds = bizAttachFolder.Select(crtA.GetXml());

                CXmlCriteria crtF = new CXmlCriteria("bs_attachment");
                crtF.Filters.Filters.Add(new CXmlFilter("biz_id", CurrentSoId));
                crtF.Filters.Filters.Add(new CXmlFilter("old_attachment_id", dr["attachment_id"].ToString()));

                DataSet dsCopiedAttachment = bizAttachFile.Select(crtF.GetXml());

                htBizId[dr["biz_id"].ToString()] =CurrentSoId.ToString();
                
                DataRow NewRow = this.dsAttach.Tables["bs_attachment"].NewRow();

                // This branch runs when the source folder was copied earlier or the attachment has
                // no folder. An attachment already copied is skipped, so repeated runs do not
                // duplicate it. Otherwise the copy goes into that existing folder, or to the root.
                if (ds != null && (ds.Tables[0].Rows.Count > 0 || string.IsNullOrEmpty(dr["folder_id"].ToString())))
                {
                    if (dsCopiedAttachment != null && dsCopiedAttachment.Tables[0].Rows.Count > 0)
                    {
                        continue;
                    }

                    NewRow["attachment_id"] = CUtil.NewId();
                    NewRow["biz_id"] = CurrentSoId;
                    NewRow["biz_type"] = "so";
                    NewRow["f_content"] = dr["f_content"];
                    NewRow["f_name"] = dr["f_name"];
                    NewRow["folder_id"] = "";
                    NewRow["folder_name"] = dr["folder_name"];
                    NewRow["f_size"] = dr["f_size"];
                    NewRow["remark"] = dr["remark"];
                    NewRow["update_date"] = dr["update_date"];
                    NewRow["updater_code"] = dr["updater_code"];
                    NewRow["updater_id"] = dr["updater_id"];
                    NewRow["updater_office_code"] = dr["updater_office_code"];
                    NewRow["updater_office_id"] = dr["updater_office_id"];
                    NewRow["old_attachment_id"] = dr["attachment_id"];
                    // qt_id keeps the business id of the record the attachment was copied from.
                    NewRow["qt_id"] = dr["biz_id"];
                    if (string.IsNullOrEmpty(dr["folder_id"].ToString()))
                    {
                        NewRow["folder_id"] = "";
                    }
                    else
                    {
                        // The copy goes into the folder found by the old_folder_id query, taking
                        // its first row.
                        NewRow["folder_id"] = ds.Tables[0].Rows[0]["folder_id"].ToString();
                    }
                    this.dsAttach.Tables["bs_attachment"].Rows.Add(NewRow);                   
                    
                }
                else
                {
                    // Here no earlier folder copy was found, or the query returned null. A new
                    // folder id is issued the first time a source folder is met in this call and
                    // reused after that, and createAttachFolder adds that folder and any missing
                    // ancestors.
                    NewRow["attachment_id"] = CUtil.NewId();
                    NewRow["biz_id"] = CurrentSoId;
                    NewRow["biz_type"] = "so";
                    NewRow["f_content"] = dr["f_content"];
                    NewRow["f_name"] = dr["f_name"];
                    NewRow["folder_id"] = "";
                    NewRow["folder_name"] = dr["folder_name"];
                    NewRow["f_size"] = dr["f_size"];
                    NewRow["remark"] = dr["remark"];
                    NewRow["update_date"] = dr["update_date"];
                    NewRow["updater_code"] = dr["updater_code"];
                    NewRow["updater_id"] = dr["updater_id"];
                    NewRow["updater_office_code"] = dr["updater_office_code"];
                    NewRow["updater_office_id"] = dr["updater_office_id"];
                    NewRow["old_attachment_id"] = dr["attachment_id"];
                    NewRow["qt_id"] = dr["biz_id"];
                    if (!string.IsNullOrEmpty(dr["folder_id"].ToString()))
                    {
                        if (!htFolderId.ContainsKey(dr["folder_id"].ToString()))
                        {
                            NewRow["folder_id"] = CUtil.NewId();
                            // The mapping is recorded before createAttachFolder runs, because that
                            // method reads htFolderId to link parents and must not create this
                            // folder a second time.
                            htFolderId[dr["folder_id"].ToString()] = NewRow["folder_id"].ToString();
                            createAttachFolder(htFolderId, dr["folder_id"].ToString(), NewRow["folder_id"].ToString());
                        }
                        else
                        {
                            NewRow["folder_id"] = htFolderId[dr["folder_id"].ToString()].ToString();
                        }
                    }
                    this.dsAttach.Tables["bs_attachment"].Rows.Add(NewRow);
                }

            }
        }

        /// <summary>
        /// Adds one folder row with the given new id, taking its name from the source folder in the
        /// selection dialog's dataset, and first creates any missing parent folders by recursion.
        /// If the source folder is not found, nothing is added, although the caller's mapping and
        /// the attachment's folder_id already point at the new id.
        /// </summary>
        private void createAttachFolder(System.Collections.Hashtable htFolderId, string oldFolderid, string folderid)
        {
            DataRow newRow = this.dsAttach.Tables["bs_attachment_folder"].NewRow();

            DataRow[] drs = this.FrmSelectAttachment.dsAttach.Tables["bs_attachment_folder"].Select("folder_id= '" + oldFolderid + "'");
            DataRow drSel;
            if (drs.Length > 0)
            {
                drSel = drs[0];
            }
            else
            {
                return;
            }

            newRow["old_folder_id"] = oldFolderid;
            newRow["biz_id"] = CurrentSoId;
            newRow["biz_type"] = "so";
            newRow["folder_id"] = folderid;
            newRow["folder_name"] = drSel["folder_name"].ToString();
            newRow["qt_id"] = drSel["biz_id"].ToString();

            // An unmapped parent gets a new id and is created by recursion before this row is
            // added, so ancestors always come before their children in the table. For example,
            // take C inside B inside root A, none mapped: C maps to c', the call for C maps B to
            // b' and recurses, and B maps A to a' and recurses. A is added with parent "", then B
            // with parent a', then C with parent b'.
            if (!string.IsNullOrEmpty(drSel["parent_id"].ToString()) && !htFolderId.ContainsKey(drSel["parent_id"].ToString()))
            {
                newRow["parent_id"] = CUtil.NewId();
                htFolderId[drSel["parent_id"].ToString()] = newRow["parent_id"].ToString();
                createAttachFolder(htFolderId, drSel["parent_id"].ToString(), newRow["parent_id"].ToString());
            }
            else
            {
                if (string.IsNullOrEmpty(drSel["parent_id"].ToString()))
                {
                    newRow["parent_id"] = "";
                }
                else
                {
                    // A parent already mapped, whether earlier in this call or by the recursion,
                    // is linked by its new id and is not created again.
                    newRow["parent_id"] = htFolderId[drSel["parent_id"].ToString()];
                }
                
            }

            this.dsAttach.Tables["bs_attachment_folder"].Rows.Add(newRow);
        }

        
        #endregion

        #region "审核功能?"
        /// <summary>
        /// Replaces dsSchedule's contents with a single reminder for the order's checker, titled
        /// with the order number and alarmed one minute from now, and saves it. The row is added
        /// and saved only when the checker's user record is found; otherwise nothing is stored and
        /// dsSchedule is left empty.
        /// </summary>
        private void SaveSchedule()
        {
            this.dsSchedule.Clear();
            string actorId = drwCurrentSaleOrder["checker_id"].ToString();

            DataRow newRow = dsSchedule.InnerTable.NewRow();
            newRow["schedule_id"] = CUtil.NewId();
            newRow["schedule_title"] = "销售订单" + drwCurrentSaleOrder["so_no"].ToString();
            newRow["start_date"] = DateTime.Now;
            newRow["grand"] = "2";
            newRow["alarm_minute"] = "1";
            newRow["need_alarm"] = "T";
            newRow["input_user_id"] = CApp.CurrentSession.UserId;
            newRow["input_user_code"] = CApp.CurrentSession.UserName;
            newRow["input_office_id"] = CApp.CurrentSession.OfficeID;
            newRow["input_office_code"] = CApp.CurrentSession.OfficeCode;
            newRow["input_date"] = DateTime.Now;
            newRow["is_close"] = "F";
            newRow["alarm_time"] = DateTime.Now.AddMinutes(1);
            newRow["schedule_content"] = "请核对该销售订单";
            newRow["biz_id"] = drwCurrentSaleOrder["so_id"];
            newRow["biz_type"] = "so.SaleOrder";
            // The actor fields come from the looked-up user record, not from the order row.
            DataSet dsAct = bizUser.SelectById(actorId);
            if (dsAct != null && dsAct.Tables.Count > 0 && dsAct.Tables[0].Rows.Count > 0)
            {
                newRow["actor_id"] = dsAct.Tables[0].Rows[0]["user_id"];
                newRow["actor_code"] = dsAct.Tables[0].Rows[0]["user_code"];
                newRow["actor_office_id"] = dsAct.Tables[0].Rows[0]["office_id"];
                newRow["actor_office_code"] = dsAct.Tables[0].Rows[0]["office_code"];
                newRow.EndEdit();
                this.dsSchedule.InnerTable.Rows.Add(newRow);
                //存盘
                bizSchedule.Update(dsSchedule.GetChanges());
                dsSchedule.AcceptChanges();
            }
        }

        /// <summary>
        /// Sets one approval flag on the current order after checking its workflow flags, records
        /// who set it, when and with what remark, and saves the order at once. An unknown or empty
        /// type, an empty form, or CanClose returning false ends the method with no change.
        /// </summary>
        private void BizConfirm(string type)
        {
            if (type == null || type == "" || IsEmpty)
            {
                return;
            }
            if (!CanClose())
                return;
            string fieldname = "";
            // Each case sets fieldname only when the first flag it checks is "T" and the second is
            // not; otherwise it shows a message and returns. Comparison is after ToUpper, so "t"
            // counts as set. For example, with apply_confirm "T" and purchaser_confirm empty,
            // purchaser_confirm proceeds, and a second attempt is refused once it reads "T".
            switch (type)
            {
                case "apply_confirm":
                    if (drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("已提交审核，不用再提交。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                case "purchaser_confirm":
                    if (drwCurrentSaleOrder["apply_confirm"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("业务员还没提交审核，不能审核。");
                        return;
                    }
                    else if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("采购员已审核过，不能再审核。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                case "purchaser_mgr_confirm":
                    if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("采购员还没审核，不能审核。");
                        return;
                    }
                    else if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("副总经理已审核过，不能再审核。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                case "vice_manager_confirm":
                    if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("采购员还没提交审核，不能审核。");
                        return;
                    }
                    else if (drwCurrentSaleOrder["vice_manager_confirm"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("副总经理已审核过，不能再审核。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                case "manager_confirm":
                    if (drwCurrentSaleOrder["purchaser_confirm"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("采购员主管还没提交审核，不能审核。");
                        return;
                    }
                    else if (drwCurrentSaleOrder["manager_confirm"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("总经理已审核过，不能再审核。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;

                // The checking steps form a separate chain: is_check needs order_is_confirmed, and
                // can_purchase needs is_check.
                case "is_check":
                    if (drwCurrentSaleOrder["order_is_confirmed"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("业务员还未提交定单确认书核对。");
                        return;                        
                    }
                    else if (drwCurrentSaleOrder["is_check"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("已核对过，不能再核对。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                case "can_purchase":
                    if (drwCurrentSaleOrder["is_check"].ToString().ToUpper() != "T")
                    {
                        CMsgUtil.ShowMessage("业务员还未核对定单确认书。");
                        return;
                    }
                    else if (drwCurrentSaleOrder["can_purchase"].ToString().ToUpper() == "T")
                    {
                        CMsgUtil.ShowMessage("已审核过，不能再审核。");
                        return;
                    }
                    else
                    {
                        fieldname = type;
                    }
                    break;
                default:
                    return;
            }
            if (fieldname == "")
            {
                return;
            }
            // The confirm dialog opens for the chosen flag; cancelling leaves the order unchanged.
            if (frmConfirm.ShowForm(fieldname) == DialogResult.OK)
            {
                // Companion columns are found by adding a suffix to the flag name. Every type
                // handled here therefore needs matching _user_id, _user_code, _office_id,
                // _office_code, _date and _content columns in the order table.
                drwCurrentSaleOrder[fieldname] = "T";
                drwCurrentSaleOrder[fieldname + "_user_id"] = CApp.CurrentSession.UserId;
                drwCurrentSaleOrder[fieldname + "_user_code"] = CApp.CurrentSession.UserCode;
                drwCurrentSaleOrder[fieldname + "_office_id"] = CApp.CurrentSession.OfficeID;
                drwCurrentSaleOrder[fieldname + "_office_code"] = CApp.CurrentSession.OfficeCode;
                drwCurrentSaleOrder[fieldname + "_date"] = DateTime.Now;
                drwCurrentSaleOrder[fieldname + "_content"] = frmConfirm.Content;
                // Only the manager and check steps send an automatic reminder, addressed to the
                // actor chosen in the confirm dialog.
                if (type == "manager_confirm")
                {
                    AutoRemind(frmConfirm.ActorId, "4.");
                }
                else if (type == "is_check")
                {
                    AutoRemind(frmConfirm.ActorId, "0.");
                }
                drwCurrentSaleOrder.EndEdit();
                int exceptionHandle = CExceptionUtil.BeginException();
                try
                {
                    // GetChanges sends every pending change in dsSaleOrder, not just this flag. On
                    // failure RejectChanges rolls back all unsaved changes, including the flag
                    // just set, and the error is reported through the exception handle opened
                    // above.
                    bizSoOperator.SaveData(dsSaleOrder.GetChanges());
                    dsSaleOrder.AcceptChanges ();
                    CExceptionUtil.EndException(exceptionHandle);
                }
                catch (Exception err)
                {
                    dsSaleOrder.RejectChanges  ();
                    CExceptionUtil.ShowError(exceptionHandle, err);
                }
                // Controls are refreshed after either outcome, so they match the saved or
                // rolled-back flags.
                RefreshControlState();
            }
        }
        #endregion


    }
}
