/*
 * Recomputes an SKU row's derived quantities from one entered figure, and fills the SKU table from
 * pasted spreadsheet text. Area and LengthTotal work on either the focused row of grvSkuList or a
 * given DataRow. They turn length, width and height into millimetre figures through ChangeSize
 * (unit conversion) and CutSize (one number from an "up" or range text), then rewrite pieces,
 * metres, square metres, volume and net weight and pass the row to ComputeWeight. CtrlPra reads
 * tab-separated clipboard text, maps each line into a new scm_qp_sku row by a header line or a
 * fixed column order, and adds it to dsQp. The button handlers route clicks to SKU list
 * operations, and Table_Changed records the first edit to the header or SKU table.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.BaseData.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.Client.Common.Client;
using PrivoVik.SCM.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;

namespace PrivoVik.SCM.Client
{
	public partial class FrmQueryPriceEdit : frmBase
	{
        /// <summary>
        /// Derives the other quantities of the focused grvSkuList row from its area, with sizes in
        /// millimetres and area in square metres. Example with size_uom MM, length 600, width 300,
        /// height 20 and area 18: pc_quantity = 18/600/300*1000000 = 100, length_total = 0.6*100 =
        /// 60, volume = 600*300*20/1000000000*100 = 0.36, and netweight = 0.36*densitys.
        /// </summary>
        void Area()
        {
            // All three sizes are parsed before the first write, so an empty or non-numeric size
            // leaves the row unchanged. A failure after that, such as a zero dimension or a null
            // densitys, ends the method silently and keeps the fields already written.
            try
            {
               string size = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["size_uom"].ToString();
                decimal l;
                // A dimension containing "FL" counts as 1000, which is 1 m after the /1000 scaling
                // below. Any other text is converted from size_uom to millimetres and reduced to
                // one number; for example "2-3" in M becomes "2000-3000" and then 3000. The test
                // is case-sensitive, so a lowercase "fl" goes to ChangeSize, comes back as "FL"
                // and throws in CutSize, and the catch below absorbs it.
                if(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString().Contains("FL"))
                    l=1000;
                else
                    l = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString(), size)));
                decimal w;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString().Contains("FL"))
                    w=1000;
                else
                    w = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString(), size)));
                decimal h;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString().Contains("FL"))
                    h =1000;
                else
                    h = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString(), size)));
               // pc_quantity must be written first because length_total and volume read it back
               // from the row. A zero length or width throws here, before any field changes.
               grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"] = Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["area"]) /l / w * 1000000;
               grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length_total"] = (l / 1000) * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"]);
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"] = ((l * w * h) / 1000000000) * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"]);
                // netweight reads the volume written on the line above, so densitys acts as weight
                // per cubic metre of this row.
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["netweight"] = Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"]) * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["densitys"]);
             // ComputeWeight is reached only when every earlier step succeeded, and it gets the
             // row with its new netweight.
             ComputeWeight(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Does the same calculation for a given row, but returns without change when the length or
        /// width text is empty. Sizes that are not FL come from lengths, widths and heights through
        /// CutSize alone, with no ChangeSize step. Because the same millimetre constants are used,
        /// the results match Area() only when those columns already hold millimetre text. The "FL"
        /// test still reads length, width and height.
        /// </summary>
        void Area(DataRow e)
        {
            try
            {
                string size = e["size_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                    return;
                decimal l;
                if (e["length"].ToString().Contains("FL"))
                    l = 1000;
                else
                    l = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                decimal w;
                if (e["width"].ToString().Contains("FL"))
                   {
                    w = 1000;}
                else
                    w = Convert.ToDecimal(CutSize(e["widths"].ToString()));
                // pc_quantity and length_total are written before the height is parsed. An empty
                // or bad height therefore stops the method after these two fields change, leaving
                // volume and netweight as they were and skipping ComputeWeight and EndEdit.
                e["pc_quantity"] = Convert.ToDecimal(e["area"]) / l / w * 1000000;
                e["length_total"] = (l / 1000) * Convert.ToDecimal(e["pc_quantity"]);
                decimal h;
                if (e["height"].ToString().Contains("FL"))
                    h = 1000;
                else
                    h = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                e["volume"] = ((l * w * h) / 1000000000) * Convert.ToDecimal(e["pc_quantity"]);
                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                e.EndEdit();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Works the other way round from Area(), starting from length_total in metres on the
        /// focused row. Example with length 600, width 300, height 20 mm and length_total 60:
        /// pc_quantity = 60/600*1000 = 100, area = 600*300/1000000*100 = 18, volume = 0.36, and
        /// netweight = 0.36*densitys.
        /// </summary>
        void LengthTotal()
        {
            try
            {
                string size = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["size_uom"].ToString();
                decimal l;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString().Contains("FL"))
                    l = 1000;
                else
                    l = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length"].ToString(), size)));
                decimal w;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString().Contains("FL"))
                    w = 1000;
                else
                    w = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["width"].ToString(), size)));
             decimal h;
                if (grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString().Contains("FL"))
                    h =1000;
                else
                    h = Convert.ToDecimal(CutSize(ChangeSize(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["height"].ToString(), size)));
                
                // Each following line reads pc_quantity back from the row, so this write comes
                // first. A zero length throws before anything is written, and the catch leaves the
                // row as it was.
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"] = Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["length_total"]) / l * 1000;

                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["area"] = l * w / 1000000 * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"]);

                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"] = l * w * h / 1000000000 * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["pc_quantity"]);

                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["netweight"] = Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["volume"]) * Convert.ToDecimal(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["densitys"]);
              ComputeWeight(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Does the LengthTotal() calculation for a given row, with the same early return on an
        /// empty length or width. Like Area(DataRow), it reads lengths, widths and heights directly
        /// through CutSize.
        /// </summary>
        void LengthTotal(DataRow e)
        {
            try
            {
                string size = e["size_uom"].ToString();
                if (e["length"].ToString() == "" || e["width"].ToString() == "")
                    return;
                decimal l;
                if (e["length"].ToString().Contains("FL"))
                    l = 1000;
                else
                    l = Convert.ToDecimal(CutSize(e["lengths"].ToString()));
                decimal w;
                if (e["width"].ToString().Contains("FL"))
                    w = 1000;
                else
                    w = Convert.ToDecimal(CutSize(e["widths"].ToString()));
              
                // pc_quantity and area are set before the height is parsed, so a bad height leaves
                // those two changed and volume and netweight untouched.
                e["pc_quantity"] = Convert.ToDecimal(e["length_total"]) / l * 1000;

                e["area"] = l * w / 1000000 * Convert.ToDecimal(e["pc_quantity"]);
                decimal h;
                if (e["height"].ToString().Contains("FL"))
                    h = 1000;
                else
                    h = Convert.ToDecimal(CutSize(e["heights"].ToString()));
                e["volume"] = l * w * h / 1000000000 * Convert.ToDecimal(e["pc_quantity"]);

                e["netweight"] = Convert.ToDecimal(e["volume"]) * Convert.ToDecimal(e["densitys"]);
                ComputeWeight(e);
                e.EndEdit();
            }
            catch
            {
            }
        }
         /// <summary>
         /// Converts a size text in unit oum to millimetres while keeping its shape: "FL" stays
         /// free length, "Nup" stays an open-ended minimum, and "A-B" stays a range. The factors
         /// are INCH 25.4, M 1000, CM 10, FOOT 304.8 and CHI 333.33; MM and any other unit name are
         /// not scaled. Unit names are compared case-sensitively. When a number fails to parse, the
         /// method shows an error through CMsgUtil.ShowError and returns "", which CutSize also
         /// turns into "".
         /// </summary>
         string ChangeSize(string Size, string oum)
        {
            if (Size == "")
                return "";
            if (Size.ToLower().Contains("fl"))
                return "FL";
            // IndexOf > 0 needs text before "up", so "up" alone or at the start goes to the else
            // branch and fails to parse there. The match ignores case, but "up" is appended in
            // lower case; for example "4UP" in INCH gives "101.6up".
            if (Size.ToLower().IndexOf("up") > 0)
            {
                try
                {
                    if (oum == "MM")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                    else if (oum == "INCH")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 25.4) + "up";
                    else if (oum == "M")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 1000) + "up";
                    else if (oum == "CM")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 10) + "up";
                    else if (oum == "FOOT")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 304.8) + "up";
                    else if (oum == "CHI")
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up"))) * 333.33) + "up";
                    else
                        return Convert.ToString(Convert.ToDouble(Size.Substring(0, Size.ToLower().IndexOf("up")))) + "up";
                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200,自由长请输入FL)");
                    return "";
                }
            }
            else
            {
                try
                {
                    // A '-' anywhere, even in first place, marks a range, and a leading '-' gives
                    // an empty first part that fails to parse. Example "10-20" in CM: the parts
                    // become 100 and 200, are built as "100-200-", and are cut at the last '-' to
                    // "100-200".
                    if (Size.IndexOf("-") >= 0)
                    {
                        char[] strSign = { '-' };
                        string[] items = Size.Split(strSign);
                        string strNew = "";
                        for (int i = 0; i < items.Length; i++)
                        {
                            // In the range branch, a unit outside this list is treated as MM.
                            // This differs from the single-value branch, which returns the text
                            // unchanged.
                            if (oum == "INCH")
                                strNew += Convert.ToString(Convert.ToDouble(items[i]) * 25.4) + "-";
                            else if (oum == "M")
                                strNew += Convert.ToString(Convert.ToDouble(items[i]) * 1000) + "-";
                            else if (oum == "CM")
                                strNew += Convert.ToString(Convert.ToDouble(items[i]) * 10) + "-";
                            else if (oum == "FOOT")
                                strNew += Convert.ToString(Convert.ToDouble(items[i]) * 304.8) + "-";
                            else if (oum == "CHI")
                                strNew += Convert.ToString(Convert.ToDouble(items[i]) * 333.33) + "-";
                            else
                                strNew += Convert.ToString(Convert.ToDouble(items[i])) + "-";
                        }
                        return strNew.Substring(0, strNew.LastIndexOf("-"));
                    }
                    else
                    {
                        // A single value is scaled, so "5" in M gives "5000". For an unknown unit
                        // the text is returned as typed, without parsing, so non-numeric text
                        // passes this branch without an error.
                        if (oum == "INCH")
                            return Convert.ToString(Convert.ToDouble(Size) * 25.4);
                        else if (oum == "M")
                            return Convert.ToString(Convert.ToDouble(Size) * 1000);
                        else if (oum == "CM")
                            return Convert.ToString(Convert.ToDouble(Size) * 10);
                        else if (oum == "FOOT")
                            return Convert.ToString(Convert.ToDouble(Size) * 304.8);
                        else if (oum == "CHI")
                            return Convert.ToString(Convert.ToDouble(Size) * 333.33);
                        else
                            return Size;
                    }
                }
                catch
                {
                    CMsgUtil.ShowError("您输入的尺寸格式有误，请关闭输入法后重新输入！例如(普通100或100up，范围请输入100-200，自由长请输入FL)");
                    return "";
                }
            }
        }
        string CutSize(string Size)
        {
            if (Size == "")
                return "";
            if (Size.ToLower().IndexOf("up") > 0)
            {
                return Size.ToLower().Substring(0, Size.ToLower().IndexOf("up"));
            }
            else if (Size.IndexOf("-") > 0)
            {
                char[] strSign = { '-' };
                string[] items = Size.Split(strSign);
                if (Convert.ToDecimal(items[0]) > Convert.ToDecimal(items[items.Length - 1]))
                    return items[0].ToString();
                else
                    return items[items.Length - 1].ToString();
            }
            else
            {
                return Convert.ToString(Convert.ToDouble(Size));
            }
        }
        private void btnRelateSchedule_Click(object sender, EventArgs e)
        {
            frmRelateSchedule.ShowForm(drwCurrentQueryPrice);
        }
        private void btnAddSkuBySelectList_Click(object sender, EventArgs e)
        {
            // GenSkuIndex runs after each SKU list change in this handler and the ones below.
            // btnImportSkuProject_Click and btnRelateSchedule_Click do not call it.
            AddSkuBySelect();
            GenSkuIndex();
        }
        private void btnImportSkuList_Click(object sender, EventArgs e)
        {
            ImportSku();
            GenSkuIndex();
        }
        private void btnImportSkuProject_Click(object sender, EventArgs e)
        {
            ImportSkuProject();
        }
        private void btnAddSkuList_Click(object sender, EventArgs e)
        {
            AddSkuList();
            GenSkuIndex();
        }
        private void btnCopySkuList_Click(object sender, EventArgs e)
        {
            CopySkuList();
            GenSkuIndex();
        }
        private void btnDeleteSkuList_Click(object sender, EventArgs e)
        {
            DeleteSkuList();
            GenSkuIndex();
        }
        private void btnAddFromQtList_Click(object sender, EventArgs e)
        {
            AddSkuFromQtList();
            GenSkuIndex();
        }
        private void btnAddFromSoList_Click(object sender, EventArgs e)
        {
            AddSkuFromSoList();
            GenSkuIndex();
        }
        /// <summary>
        /// Marks the form as changed on the first column change in scm_qp_header or scm_qp_sku. It
        /// then detaches itself from both tables, so later edits do not run it again while bChanged
        /// stays true.
        /// </summary>
        private void Table_Changed(object sender, DataColumnChangeEventArgs e)
        {
            bChanged = true;
            dsQp.Tables["scm_qp_header"].ColumnChanged -= Table_Changed;
            dsQp.Tables["scm_qp_sku"].ColumnChanged -= Table_Changed;
        }
        private void gpbSender_Enter(object sender, EventArgs e)
        {

        }

        private void mnupratoExcel_Click(object sender, EventArgs e)
        {
            CtrlPra();
        }
        /// <summary>
        /// Adds one scm_qp_sku row for each non-header line of tab-separated clipboard text. Each
        /// row gets a new qp_sku_id, the current CurrentQpId, project_type "S" and a fixed
        /// document_type text. Cells are stored as strings, and the column types convert them.
        /// </summary>
        private void CtrlPra()
        {
            // Any exception stops the paste with one error message. Causes include a line with
            // fewer cells than the header or the fixed layout, or text that a typed column
            // rejects. Rows added before the failing line stay in the table.
            try
            {
                IDataObject data = Clipboard.GetDataObject();
                // Only text is read; when the clipboard holds no text format the method does
                // nothing.
                if (data.GetDataPresent(DataFormats.Text, true))
                {
                    string rtfdata = (string)data.GetData(DataFormats.Text, true);
                    // Lines are split on the line break, so a ';' inside a cell stays in its
                    // line.
                    string Text = rtfdata;
                    string[] Texts = Text.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    string Model = "";
                    // The loop stops before the last piece of the split. Clipboard text that ends
                    // in "\r\n" leaves an empty piece there, and text without a final break has
                    // its last line skipped.
                    for (int i = 0; i < Texts.Length - 1; i++)
                    {
                        // A line with a cell holding one of these names is taken as the header. Later lines
                        // are then mapped by that header's column positions. The switch below also
                        // knows "米数", "平方米数" and "立方数", but those alone do not mark a line as a
                        // header.
                        string[] lineCells = Texts[i].Split('\t');
                        if (Array.IndexOf(lineCells, "序号") >= 0
                        || Array.IndexOf(lineCells, "厚度") >= 0
                        || Array.IndexOf(lineCells, "计量单位") >= 0
                        || Array.IndexOf(lineCells, "石种") >= 0
                        || Array.IndexOf(lineCells, "中文品名") >= 0
                        || Array.IndexOf(lineCells, "尺寸单位") >= 0
                        || Array.IndexOf(lineCells, "长度") >= 0
                        || Array.IndexOf(lineCells, "宽度") >= 0
                        || Array.IndexOf(lineCells, "加工方式(中文)") >= 0
                        || Array.IndexOf(lineCells, "数量") >= 0
                        || Array.IndexOf(lineCells, "单价") >= 0
                        || Array.IndexOf(lineCells, "金额") >= 0
                        || Array.IndexOf(lineCells, "备注") >= 0
                        || Array.IndexOf(lineCells, "板面价单位") >= 0
                        || Array.IndexOf(lineCells, "边加工1米数") >= 0
                        || Array.IndexOf(lineCells, "边加工1单价") >= 0
                        || Array.IndexOf(lineCells, "边加工2米数") >= 0
                        || Array.IndexOf(lineCells, "边加工2单价") >= 0
                        || Array.IndexOf(lineCells, "边加工3米数") >= 0
                        || Array.IndexOf(lineCells, "边加工3单价") >= 0
                        || Array.IndexOf(lineCells, "片数") >= 0)
                        {
                            // Each header line replaces Model, so one paste may hold several
                            // blocks, each mapped by the header above it. Lines before the first
                            // header use the fixed order below.
                            Model = Texts[i];
                        }
                        else
                        {
                            DataRow dr = dsQp.Tables["scm_qp_sku"].NewRow();
                            dr["qp_sku_id"] = CUtil.NewId();
                            dr["qp_id"] = CurrentQpId;
                            dr["project_type"] = "S";
                            dr["document_type"] = "导入";
                            // With no focused row in grvSku, the pasted row gets a fresh sku_id.
                            // Otherwise it is tied to the focused row through project_id and
                            // shares that row's sku_id.
                            if (grvSku.FocusedRowHandle < 0)
                            {
                                dr["sku_id"] = CUtil.NewId();
                            }
                            else
                            {
                                dr["project_id"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["qp_sku_id"].ToString();
                                dr["sku_id"] = grvSku.GetDataRow(grvSku.FocusedRowHandle)["sku_id"].ToString();
                            }

                            if (Model != "")
                            {
                                // Cells are matched to header names by position j. An empty cell
                                // is skipped, so the row keeps its column default. Header names
                                // outside the switch and cells beyond the header's width are
                                // ignored.
                                string[] Index = Texts[i].Split(new char[] { '\t' });
                                string[] Index1 = Model.Split(new char[] { '\t' });
                                for (int j = 0; j < Index1.Length; j++)
                                {
                                    switch (Index1[j])
                                    {
                                        case "序号":
                                        if (Index[j].ToString() != "")
                                            dr["sku_index"] = Index[j].ToString();
                                            break;
                                        case "石种":
                                        if (Index[j].ToString() != "")
                                            dr["materials"] = Index[j].ToString();
                                            break;
                                        case "中文品名":
                                        if (Index[j].ToString() != "")
                                            dr["sku_name_en"] = Index[j].ToString();
                                            break;
                                        case "尺寸单位":
                                        if (Index[j].ToString() != "")
                                            dr["size_uom"] = Index[j].ToString();
                                            break;
                                        case "长度":
                                        if (Index[j].ToString() != "")
                                            dr["length"] = Index[j].ToString();
                                            break;
                                        case "宽度":
                                        if (Index[j].ToString() != "")
                                            dr["width"] = Index[j].ToString();
                                            break;
                                        case "厚度":
                                            if (Index[j].ToString() != "")
                                                dr["height"] = Index[j].ToString();
                                            break;
                                        case "加工方式(中文)":
                                            if (Index[j].ToString() != "")
                                                dr["sku_model"] = Index[j].ToString();
                                            break;
                                        case "数量":
                                            if (Index[j].ToString() != "")
                                                dr["min_quantity"] = Index[j].ToString();
                                            break;
                                        case "计量单位":
                                            if (Index[j].ToString() != "")
                                                dr["main_uom"] = Index[j].ToString();
                                            break;
                                        case "单价":
                                            if (Index[j].ToString() != "")
                            dr["price"] = Index[j].ToString();
                                            break;
                                        case "金额":
                                            if (Index[j].ToString() != "")
                                                dr["amount"] = Index[j].ToString();
                                            break;
                                        case "片数":
                                            if (Index[j].ToString() != "")
                                                dr["pc_quantity"] = Index[j].ToString();
                                            break;
                                        case "米数":
                                            if (Index[j].ToString() != "")
                                                dr["length_total"] = Index[j].ToString();
                                            break;
                                        case "平方米数":
                                            if (Index[j].ToString() != "")
                                                dr["area"] = Index[j].ToString();
                                            break;
                                        case "立方数":
                                            if (Index[j].ToString() != "")
                                                dr["volume"] = Index[j].ToString();
                                            break;
                                        case "备注":
                                            if (Index[j].ToString() != "")
                                                dr["remark"] = Index[j].ToString();
                                            break;
                                        case "边加工1米数":
                                            if (Index[j].ToString() != "")
                                                dr["Attritionmi"] = Index[j].ToString();
                                            break;
                                        case "边加工1单价":
                                            if (Index[j].ToString() != "")
                                                dr["Attrition"] = Index[j].ToString();
                                            break;
                                        case "边加工2米数":
                                            if (Index[j].ToString() != "")
                                                dr["Dripmi"] = Index[j].ToString();
                                            break;
                                        case "边加工2单价":
                                            if (Index[j].ToString() != "")
                                                dr["Drip"] = Index[j].ToString();
                                            break;
                                        case "边加工3米数":
                                            if (Index[j].ToString() != "")
                                                dr["Slipmi"] = Index[j].ToString();
                                            break;
                                        case "边加工3单价":
                                            if (Index[j].ToString() != "")
                                                dr["Slip"] = Index[j].ToString();
                                            break;

                                    }

                                }
                            }
                            else
                            {
                                // Uses a fixed layout of 21 cells at positions 0 to 20. Unlike the
                                // header path, it copies empty cells too and fills fac_uom from
                                // position 12. The order differs from the header names: size_uom
                                // comes after the three dimensions, and the three edge prices come
                                // after the three edge metre counts.
                                string[] Index = Texts[i].Split(new char[] { '\t' });
                                dr["sku_index"] = Index[0].ToString();
                                dr["materials"] = Index[1].ToString();
                                dr["sku_name_en"] = Index[2].ToString();
                                dr["length"] = Index[3].ToString();
                                dr["width"] = Index[4].ToString();
                                dr["height"] = Index[5].ToString();
                                dr["size_uom"] = Index[6].ToString();
                                // Column 7 holds the processing method.
                                dr["sku_model"] = Index[7].ToString();
                                dr["main_uom"] = Index[8].ToString();
                                dr["min_quantity"] = Index[9].ToString();
                                dr["price"] = Index[10].ToString();
                                dr["amount"] = Index[11].ToString();
                                dr["fac_uom"] = Index[12].ToString();
                                dr["Attritionmi"] = Index[13].ToString();
                                dr["Dripmi"] = Index[14].ToString();
                                dr["Slipmi"] = Index[15].ToString();
                                dr["Attrition"] = Index[16].ToString();
                                dr["Drip"] = Index[17].ToString();
                                dr["Slip"] = Index[18].ToString();
                                dr["pc_quantity"] = Index[19].ToString();
                                dr["remark"] = Index[20].ToString();
                            }

                            // The row is added only after all its cells are set, so a line that
                            // throws adds no row.
                            dr.EndEdit();
                            dsQp.Tables["scm_qp_sku"].Rows.Add(dr);
                        }

                    }

                }
            }
            catch
            {
                CMsgUtil.ShowError("复制的格式不正确!请不要改变或删除模板中的字段与位置.");
            }
        }
    }
}
