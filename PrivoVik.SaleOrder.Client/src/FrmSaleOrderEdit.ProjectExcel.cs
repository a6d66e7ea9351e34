/*
 * Reads tab-separated text from the clipboard, such as a range copied from a spreadsheet, and adds
 * one row to the so_sku table of dsSaleOrder for each data line. The menu handler calls
 * CtrlPraForProject, which goes through the text line by line. Lines that contain a known column
 * title are kept as the current header. Each later data line is then mapped onto so_sku columns by
 * matching its cells to that header's titles. Data lines that come before any header are read by
 * fixed position instead. Any exception stops the import and shows one error message, but rows
 * added before the failure stay in the table.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraCharts;

using PrivoVik.BaseData.Client;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.SCM.Client;
using PrivoVik.Quotation.Client;
using PrivoVik.Product.Common;
using PrivoVik.SCM.Common;
using PrivoVik.Product.Client;

namespace PrivoVik.SaleOrder.Client
{
    public partial class FrmSaleOrderEdit : frmBase
    {
        #region 事件
        /// <summary>
        /// Builds so_sku rows from the clipboard text. Each new row is tied to the order through
        /// CurrentSoId. Nothing here saves to a database: rows only go into the in-memory DataSet,
        /// and saving them is left to the rest of the form.
        /// </summary>
        private void CtrlPraForProject()
        {
            try
            {
                // The whole parse sits in one try block. A failure at any step, whether a short
                // line, a missing value or a failed column assignment, ends up in the single catch
                // at the bottom.
                IDataObject iData = Clipboard.GetDataObject();
                // Without a text format on the clipboard, the method adds no rows and shows no
                // message.
                if (iData.GetDataPresent(DataFormats.Text, true))
                {

                    // Lines are split only on "\r\n". Text with bare "\n" line endings therefore
                    // arrives as one long line, and its cells run together across rows.
                    string strData = (String)iData.GetData(DataFormats.Text, true);
                    // Lines are split on the line break, so a ';' inside a cell stays in that cell.
                    string[] str = strData.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    // Starts empty. That selects the positional layout until the first header line
                    // is seen. Each later header line replaces the one before it for all the lines
                    // that follow.
                    string headerLine = "";
                    // The last piece after the final "\r\n" is never read. Text copied with a
                    // trailing line break ends in an empty piece, so nothing is lost there. If the
                    // text has no trailing break, its final line is skipped.
                    for (int i = 0; i < str.Length - 1; i++)
                    {
                        // A line counts as a header when one of its cells is one of these words.
                        // A data line whose text only includes one of them, for example inside a
                        // remark, stays data. Some headers handled by the switch below, such as 包装 or
                        // 现场, are not in this list. A line holding only those is treated as data.
                        string[] lineCells = str[i].Split('\t');
                        // Cells must match a title exactly, so a title with extra spaces does not
                        // mark a header. For example, "序号\t工程名称\t长度" becomes headerLine, while
                        // "1\t大堂地面\t600" becomes a data row.
                        if (Array.IndexOf(lineCells, "序号") < 0 && Array.IndexOf(lineCells, "工程名称") < 0 && Array.IndexOf(lineCells, "工程数量") < 0 && Array.IndexOf(lineCells, "工程单位") < 0 && Array.IndexOf(lineCells, "唛头") < 0 && Array.IndexOf(lineCells, "图纸号") < 0 && Array.IndexOf(lineCells, "编号") < 0 && Array.IndexOf(lineCells, "石种") < 0 && Array.IndexOf(lineCells, "客户石种") < 0 && Array.IndexOf(lineCells, "英文品名") < 0 && Array.IndexOf(lineCells, "中文品名") < 0 && Array.IndexOf(lineCells, "尺寸单位") < 0 && Array.IndexOf(lineCells, "长度") < 0 && Array.IndexOf(lineCells, "宽度") < 0 && Array.IndexOf(lineCells, "厚度") < 0 && Array.IndexOf(lineCells, "加工方式(英文)") < 0 && Array.IndexOf(lineCells, "加工方式(中文)") < 0 && Array.IndexOf(lineCells, "销售数量") < 0 && Array.IndexOf(lineCells, "销售单位") < 0 && Array.IndexOf(lineCells, "密度") < 0 && Array.IndexOf(lineCells, "单价") < 0 && Array.IndexOf(lineCells, "金额") < 0 && Array.IndexOf(lineCells, "附加金额") < 0 && Array.IndexOf(lineCells, "施工部位") < 0 && Array.IndexOf(lineCells, "备注") < 0 && Array.IndexOf(lineCells, "板面价") < 0 && Array.IndexOf(lineCells, "边加工1命令") < 0 && Array.IndexOf(lineCells, "边加工2命令") < 0 && Array.IndexOf(lineCells, "边加工2米数") < 0 && Array.IndexOf(lineCells, "边加工2单价") < 0 && Array.IndexOf(lineCells, "边加工3单价") < 0 && Array.IndexOf(lineCells, "边加工3命令") < 0 && Array.IndexOf(lineCells, "边加工3米数") < 0 && Array.IndexOf(lineCells, "边加工3单价") < 0 && Array.IndexOf(lineCells, "件数") < 0 && Array.IndexOf(lineCells, "立方数") < 0 && Array.IndexOf(lineCells, "平方米数") < 0 && Array.IndexOf(lineCells, "片数") < 0 && Array.IndexOf(lineCells, "米数") < 0 && Array.IndexOf(lineCells, "才数") < 0 && Array.IndexOf(lineCells, "重量") < 0)
                        {
                            // A new row is built for every line that is not a header. An empty
                            // line in the middle of the text is handled the same way and reaches
                            // the cell lookups below.
                            DataRow rowNew = this.dsSaleOrder.Tables["so_sku"].NewRow();
                            rowNew.BeginEdit();
                            // so_sku_id, sku_id and project_id each get their own value from
                            // CUtil.NewId for every pasted line. So a pasted line never reuses the
                            // id of an existing row.
                            rowNew["so_sku_id"] = CUtil.NewId();
                            rowNew["so_id"] = CurrentSoId;
                            rowNew["sku_id"] = CUtil.NewId();
                            // Every row created by this paste is marked with project type "P".
                            rowNew["project_type"] = "P";
                            rowNew["project_id"] = CUtil.NewId();
                            // These unit defaults stay in place unless the header path finds a
                            // non-empty 片数单位 or 重量单位 cell. Only those two defaults can be replaced
                            // by pasted text. The positional path never writes any of these five
                            // columns.
                            rowNew["quantity_uom"] = "PC";
                            rowNew["length_total_uom"] = "M";
                            rowNew["area_uom"] = "M2";
                            rowNew["volume_uom"] = "M3";
                            rowNew["weight_uom"] = "KG";

                            // headerLine holds the most recent header line. While it is empty, the
                            // positional layout below is used.
                            if (headerLine != "")
                            {

                                // Cells are matched to headers by index. If a data line has fewer
                                // cells than the header, cells[j] throws. The catch then shows the
                                // layout error.
                                string[] cells = str[i].Split('\t');
                                // The header is split again for each data line. Its cell count,
                                // not the data line's, sets how many cells are read.
                                string[] headerCells = headerLine.Split('\t');
                                // Titles are handled from left to right. If a title appears twice,
                                // a non-empty cell under the later column overwrites the earlier
                                // value.
                                for (int j = 0; j < headerCells.Length; j++)
                                {
                                    // A title with no matching case, such as an empty header cell
                                    // or 工程数量, is passed over, and its cell is ignored. Inside the
                                    // switch, continue moves on to the next header column of the
                                    // for loop.
                                    switch (headerCells[j])
                                    {
                                        case "序号":
                                            // Empty cells are skipped in every case. The column
                                            // then keeps its default or stays DBNull. The
                                            // positional path differs here and writes empty
                                            // strings as they are.
                                            if (cells[j] != "")
                                                rowNew["sku_idx"] = cells[j];
                                            continue;
                                        case "工程名称":
                                            if (cells[j] != "")
                                                rowNew["project_title"] = cells[j];
                                            continue;

                                        case "唛头":
                                            if (cells[j] != "")
                                                rowNew["marks"] = cells[j];
                                            continue;
                                        case "图纸号":
                                            if (cells[j] != "")
                                                rowNew["pic_num"] = cells[j];
                                            continue;
                                        case "编号":
                                            if (cells[j] != "")
                                                rowNew["item"] = cells[j];
                                            continue;
                                        case "石种":
                                            if (cells[j] != "")
                                                rowNew["materials"] = cells[j];
                                            continue;
                                        case "客户石种":
                                            if (cells[j] != "")
                                                rowNew["materials_en"] = cells[j];
                                            continue;
                                        case "英文品名":
                                            if (cells[j] != "")
                                                rowNew["sku_name_en"] = cells[j];
                                            continue;
                                        case "中文品名":
                                            if (cells[j] != "")
                                                rowNew["sku_name_cn"] = cells[j];
                                            continue;
                                        case "尺寸单位":
                                            // Under a header, 尺寸单位 is written to length_uom.
                                            if (cells[j] != "")
                                                rowNew["length_uom"] = cells[j];
                                            continue;
                                        case "长度":
                                            if (cells[j] != "")
                                                rowNew["length"] = cells[j];
                                            continue;
                                        case "宽度":
                                            if (cells[j] != "")
                                                rowNew["width"] = cells[j];
                                            continue;
                                        case "厚度":
                                            if (cells[j] != "")
                                                rowNew["height"] = cells[j];
                                            continue;
                                        case "加工方式(英文)":
                                            if (cells[j] != "")
                                                rowNew["sku_model"] = cells[j];
                                            continue;
                                        case "加工方式(中文)":
                                            if (cells[j] != "")
                                                rowNew["sku_model_cn"] = cells[j];
                                            continue;
                                        case "销售数量":
                                            // Values are stored as the raw cell text. Any
                                            // conversion to the column's type happens inside the
                                            // DataRow assignment. A cell that cannot be converted
                                            // throws, which sends control to the catch.
                                            if (cells[j] != "")
                                                rowNew["cal_quantity"] = cells[j];
                                            continue;
                                        case "销售单位":
                                            if (cells[j] != "")
                                                rowNew["main_uom"] = cells[j];
                                            continue;
                                        case "单价":
                                            if (cells[j] != "")
                                                rowNew["price"] = cells[j];
                                            continue;
                                        case "金额":
                                            if (cells[j] != "")
                                                rowNew["amount"] = cells[j];
                                            continue;
                                        case "附加金额":
                                            if (cells[j] != "")
                                                rowNew["subjoin_amount"] = cells[j];
                                            continue;
                                        case "片数":
                                            if (cells[j] != "")
                                                rowNew["quantity"] = cells[j];
                                            continue;
                                        case "片数单位":
                                            // Overrides the "PC" default set on the new row.
                                            if (cells[j] != "")
                                                rowNew["quantity_uom"] = cells[j];
                                            continue;
                                        case "米数":
                                            if (cells[j] != "")
                                                rowNew["length_total"] = cells[j];
                                            continue;
                                        case "平方米数":
                                            if (cells[j] != "")
                                                rowNew["area"] = cells[j];
                                            continue;
                                        case "立方数":
                                            if (cells[j] != "")
                                                rowNew["volume"] = cells[j];
                                            continue;
                                        case "才数":
                                            if (cells[j] != "")
                                                rowNew["cai"] = cells[j];
                                            continue;                                        
                                        case "套数单位":
                                            if (cells[j] != "")
                                                rowNew["set_uom"] = cells[j];
                                            continue;
                                        case "密度":
                                            if (cells[j] != "")
                                                rowNew["density"] = cells[j];
                                            continue;
                                        case "板面价":
                                            if (cells[j] != "")
                                                rowNew["bmsum"] = cells[j];
                                            continue;
                                        case "板面价单位":
                                            if (cells[j] != "")
                                                rowNew["bm_uom"] = cells[j];
                                            continue;
                                        case "重量":
                                            if (cells[j] != "")
                                                rowNew["weight"] = cells[j];
                                            continue;
                                        case "重量单位":
                                            // Overrides the "KG" default set on the new row.
                                            if (cells[j] != "")
                                                rowNew["weight_uom"] = cells[j];
                                            continue;
                                        case "每件装量":
                                            if (cells[j] != "")
                                                rowNew["piece"] = cells[j];
                                            continue;
                                        case "件数":
                                            if (cells[j] != "")
                                                rowNew["one_quantity"] = cells[j];
                                            continue;
                                        case "备注":
                                            if (cells[j] != "")
                                                rowNew["remark"] = cells[j];
                                            continue;
                                        case "包装":
                                            if (cells[j] != "")
                                            {
                                                rowNew["casing"] = cells[j];
                                            }
                                            continue;
                                        case "施工部位":
                                            if (cells[j] != "")
                                                rowNew["construction_spot"] = cells[j];
                                            continue;
                                        case "现场":
                                            if (cells[j] != "")
                                                rowNew["scene"] = cells[j];
                                            continue;
                                        case "客户名称":
                                            if (cells[j] != "")
                                                rowNew["customer"] = cells[j];
                                            continue;
                                        case "包装要求":
                                            if (cells[j] != "")
                                                rowNew["packing_instru"] = cells[j];
                                            continue;
                                        case "边加工1命令":
                                            if (cells[j] != "")
                                                rowNew["Attritioncmd"] = cells[j];
                                            continue;
                                        case "边加工1米数":
                                            if (cells[j] != "")
                                                rowNew["Attritionmi"] = cells[j];
                                            continue;
                                        case "边加工1单价":
                                            if (cells[j] != "")
                                                rowNew["Attrition"] = cells[j];
                                            continue;
                                        case "边加工2命令":
                                            if (cells[j] != "")
                                                rowNew["Dripcmd"] = cells[j];
                                            continue;
                                        case "边加工2米数":
                                            if (cells[j] != "")
                                                rowNew["Dripmi"] = cells[j];
                                            continue;
                                        case "边加工2单价":
                                            if (cells[j] != "")
                                                rowNew["Drip"] = cells[j];
                                            continue;
                                        case "边加工3命令":
                                            if (cells[j] != "")
                                                rowNew["Slipcmd"] = cells[j];
                                            continue;
                                        case "边加工3米数":
                                            if (cells[j] != "")
                                                rowNew["Slipmi"] = cells[j];
                                            continue;
                                        case "边加工3单价":
                                            if (cells[j] != "")
                                                rowNew["Slip"] = cells[j];
                                            continue;
                                    }
                                }
                            }
                            else
                            {

                                // Positional layout for lines read before any header. The cell
                                // order must match the template exactly, because each index is
                                // tied to one column.
                                string[] s = str[i].Split('\t');

                                // The line must have at least 34 cells, indexes 0 to 33. With
                                // fewer, for example a blank line where s has one element, s[1]
                                // throws, and the catch reports the layout error. Cells after
                                // index 33 are ignored.
                                rowNew["sku_idx"] = ((object)s[0].ToString());//序号    
                                rowNew["project_title"] = ((object)s[1].ToString());//工程名称
                                rowNew["pic_num"] = ((object)s[2].ToString());//图纸号
                                rowNew["item"] = ((object)s[3].ToString());//编号
                                rowNew["materials"] = ((object)s[4].ToString());//石种
                                rowNew["materials_en"] = ((object)s[5].ToString());//客户石种
                                rowNew["sku_name_en"] = ((object)s[6].ToString());//英文品名
                                rowNew["sku_name_cn"] = ((object)s[7].ToString());//中文品名
                                // In this layout, 尺寸单位 goes to size_uom, not length_uom as in the
                                // header path.
                                rowNew["size_uom"] = ((object)s[8].ToString());//尺寸单位
                                rowNew["length"] = ((object)s[9].ToString());//长度
                                rowNew["width"] = ((object)s[10].ToString());//宽度
                                rowNew["height"] = ((object)s[11].ToString());//厚度
                                rowNew["sku_model"] = ((object)s[12].ToString());//加工方式(英文)
                                rowNew["sku_model_cn"] = ((object)s[13].ToString());//加工方式(中文)
                                rowNew["cal_quantity"] = ((object)s[14].ToString());//销售数量
                                rowNew["main_uom"] = ((object)s[15].ToString());//销售单位
                                rowNew["price"] = ((object)s[16].ToString());//单价
                                rowNew["amount"] = ((object)s[17].ToString());//金额   
                                rowNew["subjoin_amount"] = ((object)s[18].ToString());//附加金额  
                                rowNew["density"] = ((object)s[19].ToString());//密度   
                                rowNew["construction_spot"] = ((object)s[20].ToString());//施工部位
                                rowNew["remark"] = ((object)s[21].ToString());//备注                 
                                rowNew["bmsum"] = ((object)s[22].ToString());//板面价 
                                rowNew["bm_uom"] = ((object)s[23].ToString());//板面价单位
                                rowNew["Attritioncmd"] = ((object)s[24].ToString());//边加工1命令
                                rowNew["Attritionmi"] = ((object)s[25].ToString());//边加工1米数
                                rowNew["Attrition"] = ((object)s[26].ToString());//边加工1单价
                                rowNew["Dripcmd"] = ((object)s[27].ToString());//边加工2命令
                                rowNew["Dripmi"] = ((object)s[28].ToString());//边加工2米数
                                rowNew["Drip"] = ((object)s[29].ToString());//边加工2单价  
                                rowNew["Slipcmd"] = ((object)s[30].ToString());//边加工3命令
                                rowNew["Slipmi"] = ((object)s[31].ToString());//边加工3米数
                                rowNew["Slip"] = ((object)s[32].ToString());//边加工3单价
                                // Index 33 is the highest one read, which is why the line needs at
                                // least 34 cells.
                                rowNew["one_quantity"] = ((object)s[33].ToString());//件数
                                                  

                            }
                            // The row is added to so_sku only after every field has been set. A
                            // line that fails part-way through therefore leaves no partial row in
                            // the table. Rows from earlier lines that already succeeded are kept.
                            rowNew.EndEdit();
                            this.dsSaleOrder.Tables["so_sku"].Rows.Add(rowNew);
                        }

                        else headerLine = str[i];
                    }
                }
            }
            catch
            {
                // A single message covers every failure, whether it comes from a cell count, a
                // type conversion or the clipboard itself. The message asks the user not to change
                // or remove template fields or their positions. Lines already added before the
                // failure are not undone.
                CMsgUtil.ShowError("复制的格式不正确!请不要改变或删除模板中的字段与位置.");
            }


        }
        #endregion
        #region 其他事件
        /// <summary>
        /// Menu handler that starts the clipboard import for the current order. It does not check
        /// first whether an order is loaded.
        /// </summary>
        private void mnupratoExcel2_Click(object sender, EventArgs e)
        {
            CtrlPraForProject();
        }
        #endregion
    }
}
