/*
 * Turns tab-separated clipboard text into new qt_sku rows of the quotation DataSet, and connects
 * the form's toolbar buttons to the edit operations of the partial class. Both paste routines walk
 * the clipboard line by line and remember the latest header line. They map each data cell to a
 * column by that header, or by a fixed position when there is no header, and collect the rows in a
 * list that is added to the table only after every line is built. Each pasted row gets defaults
 * from the current quotation's qt_id, the spin editors on the form and the focused row of
 * SkuView2. Several handlers call EndEdit before acting, and call GenSkuIndex after actions that
 * can add rows.
 */
using System;
using System.Data;
using System.Windows.Forms;

using

DevExpress.XtraEditors;

using

PrivoVik.Client.Common.Client;

using

PrivoVik.BaseData.Client;

using

PrivoVik.BaseData.Common;

using

PrivoVik.CRM.Common;

using

PrivoVik.Common;

using

PrivoVik.Quotation.Common;

using

PrivoVik.SCM.Common;

using

PrivoVik.SCM.Client;

using

PrivoVik.Product.Client;

using

PrivoVik.Product.Common;

using

DevExpress.XtraGrid.Views.Grid;

using

DevExpress.XtraPrinting;

namespace

PrivoVik.Quotation.Client

{

public

partial

class

FrmQuotationEdit

: PrivoVik.Client.Common.Client.frmBase

{

///<summary>

///剪贴板数据

///</summary>

private void CtrlPra()

{

// Any exception while parsing, converting or filling a row lands in the catch, which shows one
// error message. Rows are only staged in newRows until the final loop, so a failure before that
// loop leaves the table unchanged.
try

{

IDataObject currentEntry = Clipboard.GetDataObject();

// Only the text format is read; clipboard content without text falls through and nothing happens.
if (currentEntry.GetDataPresent(DataFormats.Text, true))

{

String strRst = (String)currentEntry.GetData(DataFormats.Text, true);

// Rows are split on line breaks only, so a ';' typed inside a cell stays in its row.
String strRst1 = strRst;

String[] strRow = strRst1.Split(new String[] { "\r\n" }, StringSplitOptions.None);

System.Collections.Generic.List<DataRow> newRows = new System.Collections.Generic.List<DataRow>();

String str =

""

;

// The loop stops one element short of the split array, so text after the last \r\n is never read.
// For example "a\r\nb\r\n" splits into {"a","b",""}, and only "a" and "b" are processed.
for

(

int

i

=

0; i < strRow.Length - 1; i++)

{

// Any row with a cell equal to one of these names is taken as the header and never added.
if (IsHeaderCell(strRow[i],

"序号"

) || IsHeaderCell(strRow[i],

"厚度"

) || IsHeaderCell(strRow[i],

"计量单位"

) || IsHeaderCell(strRow[i],

"石种"

) || IsHeaderCell(strRow[i],

"图纸号"

) || IsHeaderCell(strRow[i],

"编号"

) || IsHeaderCell(strRow[i],

"客户石种"

) || IsHeaderCell(strRow[i],

"英文品名"

) || IsHeaderCell(strRow[i],

"中文品名"

) || IsHeaderCell(strRow[i],

"尺寸单位"

) || IsHeaderCell(strRow[i],

"长度"

) || IsHeaderCell(strRow[i],

"宽度"

) || IsHeaderCell(strRow[i],

"加工方式(英文)"

) || IsHeaderCell(strRow[i],

"加工方式(中文)"

) || IsHeaderCell(strRow[i],

"数量"

) || IsHeaderCell(strRow[i],

"备注"

))

{

// str keeps the whole header line. A later header line in the same paste replaces it, so the rows
// below that line are mapped by the newer columns.
str = strRow[i];

continue

;

}

// NewRow builds a row with the table's schema but does not attach it; the row is added only in the
// final loop.
DataRow drwQtSkuTem = dsQuotation.Tables[

"qt_sku"

].NewRow();

drwQtSkuTem.BeginEdit();

// qt_sku_id and sku_id each get a fresh id from CUtil.NewId, so every pasted line becomes a
// separate row even when lines repeat.
drwQtSkuTem[

"qt_sku_id"

] = CUtil.NewId();

drwQtSkuTem[

"qt_id"

] = drwCurrentQuotation[

"qt_id"

];

drwQtSkuTem[

"sku_id"

] = CUtil.NewId();

// Rows from this routine are marked project_type "S" and get fixed unit and currency defaults;
// CtrlPraForProject uses "P" and sets no units.
drwQtSkuTem[

"project_type"

] =

"S"

;

drwQtSkuTem[

"set_uom"

] =

"SET"

;

drwQtSkuTem[

"length_total_uom"

] =

"M"

;

drwQtSkuTem[

"pc_uom"

] =

"PC"

;

drwQtSkuTem[

"area_uom"

] =

"M2"

;

drwQtSkuTem[

"weight_uom"

] =

"T"

;

drwQtSkuTem[

"volume_uom"

] =

"M3"

;

drwQtSkuTem[

"piece_uom"

] =

"PC"

;

drwQtSkuTem[

"in_currency"

] =

"RMB"

;

// Each spin editor is copied only when its text is non-empty. A non-numeric text makes
// Convert.ToDecimal throw into the catch, which cancels the whole paste.
if (spnProfit.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Profit"

] = Convert.ToDecimal(spnProfit.Text);

}

if (spnRateToRMB.Text.ToString() !=

""

)

{

drwQtSkuTem[

"rate_to_rmb"

] = Convert.ToDecimal(spnRateToRMB.Text);

}

if (spnDensity.Text.ToString() !=

""

)

{

drwQtSkuTem[

"densitys"

] = Convert.ToDecimal(spnDensity.Text);

}

if (spnOceanShipping.Text.ToString() !=

""

)

{

drwQtSkuTem[

"OceanShipping"

] = Convert.ToDecimal(spnOceanShipping.Text);

}

if (spnWorkCharge.Text.ToString() !=

""

)

{

drwQtSkuTem[

"WorkCharge"

] = Convert.ToDecimal(spnWorkCharge.Text);

}

if (spnFreightHeft.Text.ToString() !=

""

)

{

drwQtSkuTem[

"freight"

] = Convert.ToDecimal(spnFreightHeft.Text);

}

if (spnFOBYT.Text.ToString() !=

""

)

{

drwQtSkuTem[

"FOBYT"

] = Convert.ToDecimal(spnFOBYT.Text);

}

if (spnAttrition.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Attrition"

] = Convert.ToDecimal(spnAttrition.Text);

}

if (spnDrip.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Drip"

] = Convert.ToDecimal(spnDrip.Text);

}

if (spnSlip.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Slip"

] = Convert.ToDecimal(spnSlip.Text);

}

if (spnFastnessPrice.Text.ToString() !=

""

)

{

drwQtSkuTem[

"fastness_price"

] = Convert.ToDecimal(spnFastnessPrice.Text);

}

// When SkuView2 has rows, project_id is set to the qt_sku_id of that view's focused row.
if (SkuView2.RowCount >

0

)

{

drwQtSkuTem[

"project_id"

] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)[

"qt_sku_id"

].ToString();

}

// With a header known, cells are matched by position: cell j of the data line goes to the column
// named by cell j of the header. For example, header "序号\t数量" with line "3\t10" sets sku_index to
// "3" and quantity to "10". Empty cells keep the row's default, and header names without a case
// are ignored. A data line with fewer cells than the header throws into the catch.
if (str != "")

{

String[] ItemValue = strRow[i].Split('\t');

String[] ItemName = str.Split('\t');

for

(

int

j

=

0; j < ItemName.Length; j++)

{

switch (ItemName[j])

{

// Values are stored as text and converted by the DataColumn to its own type; text that does not
// convert throws into the catch.
case

"序号"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"sku_index"

] = ItemValue[j].ToString();

} break;

case

"图纸号"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"picture_num"

] = ItemValue[j].ToString();

} break;

case

"编号"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"item"

] = ItemValue[j].ToString();

} break;

case

"石种"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"materials"

] = ItemValue[j].ToString();

} break;

case

"客户石种"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"materials_en"

] = ItemValue[j].ToString();

} break;

case

"英文品名"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"sku_name_en"

] = ItemValue[j].ToString();

} break;

case

"中文品名"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"sku_name_cn"

] = ItemValue[j].ToString();

} break;

case

"尺寸单位"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"size_uom"

] = ItemValue[j].ToString();

} break;

case

"长度"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"length"

] = ItemValue[j].ToString();

} break;

case

"宽度"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"width"

] = ItemValue[j].ToString();

} break;

case

"厚度"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"height"

] = ItemValue[j].ToString();

} break;

case

"加工方式(英文)"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"sku_model"

] = ItemValue[j].ToString();

} break;

case

"加工方式(中文)"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"sku_model_cg"

] = ItemValue[j].ToString();

} break;

case

"数量"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"quantity"

] = ItemValue[j].ToString();

} break;

case

"计量单位"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"main_uom"

] = ItemValue[j].ToString();

} break;

case

"备注"

:

if (ItemValue[j].ToString() !=

""

)

{

drwQtSkuTem[

"remark"

] = ItemValue[j].ToString();

} break;

}

}

}

else

{

// Without a header row the fixed template layout is assumed: cell 0 is ignored and cells 1 to 15
// are read. A row with fewer cells throws into the catch below, and no row of the paste is added.
String[] ItemValue = strRow[i].Split('\t');

drwQtSkuTem[

"picture_num"

] = ItemValue[1].ToString();

drwQtSkuTem[

"item"

] = ItemValue[2].ToString();

drwQtSkuTem[

"materials"

] = ItemValue[3].ToString();

drwQtSkuTem[

"materials_en"

] = ItemValue[4].ToString();

drwQtSkuTem[

"sku_name_en"

] = ItemValue[5].ToString();

drwQtSkuTem[

"sku_name_cn"

] = ItemValue[6].ToString();

drwQtSkuTem[

"size_uom"

] = ItemValue[7].ToString();

drwQtSkuTem[

"length"

] = ItemValue[8].ToString();

drwQtSkuTem[

"width"

] = ItemValue[9].ToString();

drwQtSkuTem[

"height"

] = ItemValue[10].ToString();

drwQtSkuTem[

"sku_model"

] = ItemValue[11].ToString();

drwQtSkuTem[

"sku_model_cg"

] = ItemValue[12].ToString();

drwQtSkuTem[

"quantity"

] = ItemValue[13].ToString();

drwQtSkuTem[

"main_uom"

] = ItemValue[14].ToString();

drwQtSkuTem[

"remark"

] = ItemValue[15].ToString();

}

// Closes the edit begun after NewRow before the row is staged.
drwQtSkuTem.EndEdit();

newRows.Add(drwQtSkuTem);

}

// Rows are attached only after every line has been built, so the table receives the paste as one
// batch.
foreach (DataRow drwNew in newRows)

{

dsQuotation.Tables[

"qt_sku"

].Rows.Add(drwNew);

}

}

}

catch

{

CMsgUtil.ShowError(

"复制的格式不正确!请不要改变或删除模板中的字段与位置."

);

}

}

/// <summary>
/// Splits the line on tabs and looks for a cell exactly equal to name, with no trimming or case
/// folding, so "数量 " with a trailing space does not match. An empty line gives one empty cell and
/// matches nothing.
/// </summary>
private static bool IsHeaderCell(String row, String name)

{

return Array.IndexOf(row.Split('\t'), name) >= 0;

}

//复制报价单信息

private void CtrlPraForProject()

{

// Follows the same clipboard flow as CtrlPra, with the same all-or-nothing staging and the same
// single error message. Rows here get project_type "P", and the header list and column map cover
// pricing, weight and shipping fields.
try

{

IDataObject currentEntry = Clipboard.GetDataObject();

if (currentEntry.GetDataPresent(DataFormats.Text, true))

{

String strRst = (String)currentEntry.GetData(DataFormats.Text, true);

String strRst1 = strRst;

String[] strRow = strRst1.Split(new String[] { "\r\n" }, StringSplitOptions.None);

System.Collections.Generic.List<DataRow> newRows = new System.Collections.Generic.List<DataRow>();

String str =

""

;

for

(

int

i

=

0; i < strRow.Length - 1; i++)

{

// "工程名称" is not in this list, so its case below is reached only when the header row also has a
// cell equal to one of these names.
if (IsHeaderCell(strRow[i],

"序号"

) || IsHeaderCell(strRow[i],

"备注"

) || IsHeaderCell(strRow[i],

"图纸号"

) || IsHeaderCell(strRow[i],

"英文品名"

) || IsHeaderCell(strRow[i],

"中文品名"

) || IsHeaderCell(strRow[i],

"数量"

) || IsHeaderCell(strRow[i],

"计量单位"

) || IsHeaderCell(strRow[i],

"价格备注"

) || IsHeaderCell(strRow[i],

"FOB报价单价"

) || IsHeaderCell(strRow[i],

"FOB报价总金额"

) || IsHeaderCell(strRow[i],

"总才数"

) || IsHeaderCell(strRow[i],

"雕刻费用(元)"

) || IsHeaderCell(strRow[i],

"附加费用(元)"

) || IsHeaderCell(strRow[i],

"汇率"

) || IsHeaderCell(strRow[i],

"雕刻费佣金率(%)"

) || IsHeaderCell(strRow[i],

"雕刻费折扣率(%)"

) || IsHeaderCell(strRow[i],

"体积"

) || IsHeaderCell(strRow[i],

"密度"

) || IsHeaderCell(strRow[i],

"重量"

) || IsHeaderCell(strRow[i],

"重量单位"

) || IsHeaderCell(strRow[i],

"米数"

) || IsHeaderCell(strRow[i],

"平方数"

) || IsHeaderCell(strRow[i],

"片数"

) || IsHeaderCell(strRow[i],

"现场"

) || IsHeaderCell(strRow[i],

"箱号"

) || IsHeaderCell(strRow[i],

"客户订单号"

) || IsHeaderCell(strRow[i],

"目的地"

) || IsHeaderCell(strRow[i],

"客户石种"

) || IsHeaderCell(strRow[i],

"才数"

))

{

str = strRow[i];

continue

;

}

DataRow drwQtSkuTem = dsQuotation.Tables[

"qt_sku"

].NewRow();

drwQtSkuTem.BeginEdit();

drwQtSkuTem[

"qt_sku_id"

] = CUtil.NewId();

drwQtSkuTem[

"qt_id"

] = drwCurrentQuotation[

"qt_id"

];

drwQtSkuTem[

"sku_id"

] = CUtil.NewId();

// Unlike CtrlPra, no unit-of-measure or currency defaults are set here.
drwQtSkuTem[

"project_type"

] =

"P"

;

if (spnProfit.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Profit"

] = Convert.ToDecimal(spnProfit.Text);

}

if (spnRateToRMB.Text.ToString() !=

""

)

{

drwQtSkuTem[

"rate_to_rmb"

] = Convert.ToDecimal(spnRateToRMB.Text);

}

if (spnDensity.Text.ToString() !=

""

)

{

drwQtSkuTem[

"densitys"

] = Convert.ToDecimal(spnDensity.Text);

}

if (spnOceanShipping.Text.ToString() !=

""

)

{

drwQtSkuTem[

"OceanShipping"

] = Convert.ToDecimal(spnOceanShipping.Text);

}

if (spnWorkCharge.Text.ToString() !=

""

)

{

drwQtSkuTem[

"WorkCharge"

] = Convert.ToDecimal(spnWorkCharge.Text);

}

if (spnFreightHeft.Text.ToString() !=

""

)

{

drwQtSkuTem[

"freight"

] = Convert.ToDecimal(spnFreightHeft.Text);

}

if (spnFOBYT.Text.ToString() !=

""

)

{

drwQtSkuTem[

"FOBYT"

] = Convert.ToDecimal(spnFOBYT.Text);

}

if (spnAttrition.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Attrition"

] = Convert.ToDecimal(spnAttrition.Text);

}

if (spnDrip.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Drip"

] = Convert.ToDecimal(spnDrip.Text);

}

if (spnSlip.Text.ToString() !=

""

)

{

drwQtSkuTem[

"Slip"

] = Convert.ToDecimal(spnSlip.Text);

}

if (spnFastnessPrice.Text.ToString() !=

""

)

{

drwQtSkuTem[

"fastness_price"

] = Convert.ToDecimal(spnFastnessPrice.Text);

}

if (SkuView2.RowCount >

0

)

{

drwQtSkuTem[

"project_id"

] = SkuView2.GetDataRow(SkuView2.FocusedRowHandle)[

"qt_sku_id"

].ToString();

}

// Header mapping works as in CtrlPra: cell j goes to the column named by header cell j, empty
// cells are skipped, and a short line throws into the catch.
if (str != "")

{

String[] ItemValue = strRow[i].Split('\t');

String[] ItemName = str.Split('\t');

for

(

int

j

=

0; j < ItemName.Length; j++)

{

switch (ItemName[j])

{

case

"序号"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"sku_index"

] = ItemValue[j].ToString();

break;

case

"图纸号"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"picture_num"

] = ItemValue[j].ToString();

break;

case

"备注"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"remark"

] = ItemValue[j].ToString();

break;

case

"工程名称"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"project_title"

] = ItemValue[j].ToString();

break;

case

"客户石种"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"materials_en"

] = ItemValue[j].ToString();

break;

case

"英文品名"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"sku_name_en"

] = ItemValue[j].ToString();

break;

case

"中文品名"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"sku_name_cn"

] = ItemValue[j].ToString();

break;

case

"价格备注"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"price_remark"

] = ItemValue[j].ToString();

break;

case

"FOB报价单价"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"price"

] = ItemValue[j].ToString();

break;

case

"FOB报价总金额"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"amount"

] = ItemValue[j].ToString();

break;

case

"总才数"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"cainum"

] = ItemValue[j].ToString();

break;

case

"雕刻费用(元)"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"carvenum"

] = ItemValue[j].ToString();

break;

case

"附加费用(元)"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"subjoin_price"

] = ItemValue[j].ToString();

break;

// A "汇率" cell overrides the rate_to_rmb already copied from spnRateToRMB. The "密度" case below does
// the same to densitys.
case

"汇率"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"rate_to_rmb"

] = ItemValue[j].ToString();

break;

case

"雕刻费佣金率(%)"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"rake_off"

] = ItemValue[j].ToString();

break;

case

"雕刻费折扣率(%)"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"rebate"

] = ItemValue[j].ToString();

break;

case

"体积"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"volume"

] = ItemValue[j].ToString();

break;

case

"密度"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"densitys"

] = ItemValue[j].ToString();

break;

case

"重量"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"netweight"

] = ItemValue[j].ToString();

break;

case

"重量单位"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"weight_uom"

] = ItemValue[j].ToString();

break;

case

"米数"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"length_total"

] = ItemValue[j].ToString();

break;

case

"平方数"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"area"

] = ItemValue[j].ToString();

break;

case

"片数"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"pc_quantity"

] = ItemValue[j].ToString();

break;

case

"现场"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"scene"

] = ItemValue[j].ToString();

break;

case

"计量单位"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"main_uom"

] = ItemValue[j].ToString();

break;

case

"箱号"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"package_no"

] = ItemValue[j].ToString();

break;

case

"客户订单号"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"cust_so_no"

] = ItemValue[j].ToString();

break;

case

"目的地"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"destination"

] = ItemValue[j].ToString();

break;

case

"才数"

:

if (ItemValue[j].ToString() !=

""

) drwQtSkuTem[

"cai"

] = ItemValue[j].ToString();

break;

}

}

}

else

{

// The headerless fallback reads the same positions 1 to 15 as CtrlPra, so project columns such as
// price or destination stay unset.
String[] ItemValue = strRow[i].Split('\t');

drwQtSkuTem[

"picture_num"

] = ItemValue[1].ToString();

drwQtSkuTem[

"item"

] = ItemValue[2].ToString();

drwQtSkuTem[

"materials"

] = ItemValue[3].ToString();

drwQtSkuTem[

"materials_en"

] = ItemValue[4].ToString();

drwQtSkuTem[

"sku_name_en"

] = ItemValue[5].ToString();

drwQtSkuTem[

"sku_name_cn"

] = ItemValue[6].ToString();

drwQtSkuTem[

"size_uom"

] = ItemValue[7].ToString();

drwQtSkuTem[

"length"

] = ItemValue[8].ToString();

drwQtSkuTem[

"width"

] = ItemValue[9].ToString();

drwQtSkuTem[

"height"

] = ItemValue[10].ToString();

drwQtSkuTem[

"sku_model"

] = ItemValue[11].ToString();

drwQtSkuTem[

"sku_model_cg"

] = ItemValue[12].ToString();

drwQtSkuTem[

"quantity"

] = ItemValue[13].ToString();

drwQtSkuTem[

"main_uom"

] = ItemValue[14].ToString();

drwQtSkuTem[

"remark"

] = ItemValue[15].ToString();

}

drwQtSkuTem.EndEdit();

newRows.Add(drwQtSkuTem);

}

foreach (DataRow drwNew in newRows)

{

dsQuotation.Tables[

"qt_sku"

].Rows.Add(drwNew);

}

}

}

catch

{

CMsgUtil.ShowError(

"复制的格式不正确!请不要改变或删除模板中的字段与位置."

);

}

}

//生成明细表清单

private void OutputSku()

{

// Nothing is exported when the dialog is cancelled.
if

(dlgSave.ShowDialog() == DialogResult.OK)

{

XlsExportOptions options =

new

XlsExportOptions();

options.UseNativeFormat =

false

;

// Turning off print AutoWidth keeps the grid's column widths in the export instead of fitting them
// to a page width. The setting stays on the view after the export.
this

.grvSkuList.OptionsPrint.AutoWidth =

false

;

grvSkuList.ExportToXls(dlgSave.FileName, options);

}

}

private void btnNew_Click(object sender, EventArgs e)

{

NewQuotation();

GenSkuIndex();

}

private void btnCopy_Click(object sender, EventArgs e)

{

// Returns at once when IsEmpty is true. Otherwise EndEdit commits pending edits before
// CopyQuotaion reads the quotation by CurrentQtId.
if

(IsEmpty)

return

;

EndEdit();

CopyQuotaion(CurrentQtId);

}

private void btnDelete_Click(object sender, EventArgs e)

{

DeleteQuotation();

}

private void btnRefresh_Click(object sender, EventArgs e)

{

RefreshData();

}

private void btnSave_Click(object sender, EventArgs e)

{

SaveData();

}

private void btnInvoice_Click(object sender, EventArgs e)

{

if

(FrmSelectSuNo.ShowDialog() == DialogResult.OK)

{

// The chosen supplier name goes only to the focused row of grvSkuList. GetDataRow gives null when
// no data row is focused, and then nothing changes.
DataRow drwFocusedSku = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle);

if (drwFocusedSku != null)

{

drwFocusedSku[

"supplier_name"

] = FrmSelectSuNo.suppliername;

}

}

}

private void btnChangeStatus_Click(object sender, EventArgs e)

{

// The qt.changemachiningtitle setting for the session's office picks the mode. "F" lets the user
// choose any state; any other value either resets a quoted quotation or forces an empty one to
// quoted.
if

(CFunctionConfigUtil.CurrentConfig[

"qt.changemachiningtitle"

, CApp.CurrentSession.OfficeID].ToString() ==

"F"

)

{

EndEdit();

using (FrmSelectQuoteState frm =

new

FrmSelectQuoteState())

{

String state =

""

;

if

(frm.ShowDialog() == DialogResult.OK)

{

state = frm.QuoteState;

// An empty choice returns before anything is written.
if

(state ==

""

)

{

return

;

}

drwCurrentQuotation[

"quote_state"

] = state;

EndEdit();

// Both saves read GetChanges before AcceptChanges runs. AcceptChanges clears the change set, so
// calling it first would leave nothing to save or record.
bizSsOperator.SaveData(dsQuotation.GetChanges());

bizHistory.SaveHistory(dsQuotation.GetChanges(), CurrentQtId,

"销售管理"

);

dsQuotation.AcceptChanges();

}

}

}

else

{

// Only the states 已报价 and 部分已报价 can be reset, and only after the user confirms.
if

(drwCurrentQuotation[

"quote_state"

].ToString() ==

"已报价"

||

drwCurrentQuotation[

"quote_state"

].ToString() ==

"部分已报价"

)

{

if

(CMsgUtil.ShowQuestion(

"重置报价将清空现有产品的单价、金额及整单的金额,是否继续操作？"

, MessageBoxButtons.YesNo) == DialogResult.Yes)

{

drwCurrentQuotation[

"quote_state"

] =

"未报价"

;

drwCurrentQuotation[

"qt_amount"

] = DBNull.Value;

drwCurrentQuotation[

"rate_to_rmb"

] = CFunctionConfigUtil.CurrentConfig[

"qt.ExchangeRate"

, CApp.CurrentSession.OfficeID].ToString();

// Both flags stay off during the bulk rewrite, so code that checks them skips its per-column work.
// They are set back only after both grids refresh.
QtSku_ColumnChangedEnable =

false

;

QtSkuList_ColumnChangedEnable =

false

;

foreach

(DataRow row

in

dsQuotation.Tables[

"qt_sku"

].Rows)

{

// Deleted rows are skipped because their values cannot be read or written. Every other row gets
// the configured exchange rate, and its four price and amount fields are cleared.
if

(row.RowState != DataRowState.Deleted)

{

row[

"rate_to_rmb"

] = CFunctionConfigUtil.CurrentConfig[

"qt.ExchangeRate"

, CApp.CurrentSession.OfficeID].ToString();

row[

"price"

] = DBNull.Value;

row[

"amount"

] = DBNull.Value;

row[

"foreign_cnf_price"

] = DBNull.Value;

row[

"cnfamount"

] = DBNull.Value;

row.EndEdit();

}

}

SkuView2.RefreshData();

grvSkuList.RefreshData();

QtSku_ColumnChangedEnable =

true

;

QtSkuList_ColumnChangedEnable =

true

;

CheckQuoteState();

EndEdit();

bizSsOperator.SaveData(dsQuotation.GetChanges());

bizHistory.SaveHistory(dsQuotation.GetChanges(), CurrentQtId,

"销售管理"

);

dsQuotation.AcceptChanges();

}

}

else

{

// Rows.Count also counts rows marked Deleted until AcceptChanges, so a quotation whose lines were
// deleted but not saved is not treated as empty.
if

(dsQuotation.Tables[

"qt_sku"

].Rows.Count == 0)

{

if

(CMsgUtil.ShowQuestion(

"您确定将本报价单强置为已报价？"

, MessageBoxButtons.YesNo) == DialogResult.Yes)

{

drwCurrentQuotation[

"quote_state"

] =

"已报价"

;

// This forced change is saved without a bizHistory record, unlike the two branches above.
bizSsOperator.SaveData(dsQuotation.GetChanges());

dsQuotation.AcceptChanges();

}

}

else

{

// Shown for any state other than the two resettable ones whenever the table has rows.
CMsgUtil.ShowMessage(

"当前报价单状态已是未报价，不需要重置！"

);

}

}

}

}

private void btnCancle_Click(object sender, EventArgs e)

{

CancelData();

}

private void btnConfirm_Click(object sender, EventArgs e)

{

ConfirmQuotation(

true

);

// autojl runs only after confirming, not after btnUnconfirm.
autojl();

}

private void btnUnconfirm_Click(object sender, EventArgs e)

{

ConfirmQuotation(

false

);

}

private void btnClose_Click(object sender, EventArgs e)

{

this

.Close();

}

private void btnLock_Click(object sender, EventArgs e)

{

Lock(

true

);

}

private void btnUnLock_Click(object sender, EventArgs e)

{

Lock(

false

);

}

private void btnAddSkuBySelect_Click(object sender, EventArgs e)

{

AddSkuBySelect();

GenSkuIndex();

}

private void btnAddSku_Click(object sender, EventArgs e)

{

AddSku();

GenSkuIndex();

}

private void btnAddQueryPrice_Click(object sender, EventArgs e)

{

// The parameter string is a list of key=value pairs separated by ';' and filled by position. For
// example, quid "Q1" and qt_id "42" give "action=new;quid=Q1;isproject=...;qt_id=42". The three
// memo texts are inserted exactly as typed.
String quid = drwCurrentQtNo.ToString();

String parameter =

"action=new;quid={0};isproject={1};QualityRequirements={2}"

+

";PackagingRequirements={3};CustMarks={4};qt_id={5}"

;

String strpara = String.Format(parameter, quid.ToString(), drwCurrentQuotation[

"is_project"

]

, mmtQualityRequirements.Text, mmtPackingSay.Text, cmeCustMarks.Text, drwCurrentQuotation[

"qt_id"

].ToString());

MainFrom.AddForm(

new

FrmQueryPriceEdit(), strpara,

true

);

GenSkuIndex();

}

private void btnImportSku_Click(object sender, EventArgs e)

{

EndEdit();

ImportprojectSku();

GenSkuIndex();

}

private void btnCopySku_Click(object sender, EventArgs e)

{

EndEdit();

CopySku();

}

private void btnSubjoinAmount_Click(object sender, EventArgs e)

{

EditSubjoinAmount(

"Sku"

);

}

private void grvSku_DoubleClick(object sender, EventArgs e)

{

// Only a data row (handle 0 or above) opens EditSubjoinAmount in "Project" mode; negative handles
// are ignored. btnSubjoinAmount uses "Sku" mode instead.
if

(SkuView2.FocusedRowHandle >= 0)

{

EditSubjoinAmount(

"Project"

);

}

}

private void btnDeleteSku_Click(object sender, EventArgs e)

{

DeleteSku();

// Calls the focus handler by hand with null args, so its work runs again for whichever row is
// focused after the delete.
grvSku_FocusedRowChanged(SkuView2,

null

);

}

private void btnGenerateCostInfo_Click(object sender, EventArgs e)

{

// Does nothing when grvSkuList shows no rows. Otherwise it regenerates the cost info, refreshes
// the grid and reports completion.
if

(grvSkuList.RowCount == 0)

{

return

;

}

GenerateFactcoryCostInfo();

grvSkuList.RefreshData();

CMsgUtil.ShowMessage(

"执行完毕，请确认！"

);

}

}

}
