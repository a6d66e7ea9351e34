/*
 * A modal dialog, shared through Instance, that turns a workbook into a DataSet of string columns
 * for the calling screen. Callers set templateName, or pass it to ShowForm; ShowFormForCust clears
 * dsSku, writes the hint and opens the dialog. Browsing reads the file to list its sheets, and OK
 * reads it again in LoadFile. LoadFile sets dsSku and sheetName only when every check passes, so
 * after OK both come from the same read. The static ReadWorkbook is also used by FrmSkuImport to
 * list sheets, and CellText turns each cell into culture-independent text.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using PrivoVik.Common;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project (missing in the first commit): the import dialog of the quotation,
    /// sale order, sample, purchase and shipping lines. The user picks a workbook laid out like the
    /// template named in templateName; every sheet is read into dsSku (one table per sheet, the
    /// header row as column names, empty cells DBNull) and sheetName names the chosen sheet.
    /// The workbook is read with NPOI (the first commit's reader, CCltUtil.ExcelToDataSet, needs
    /// the Windows OleDb Jet/ACE providers).
    /// </summary>
    public class FrmSkuImportForBiz : Form
    {
        /// <summary>
        /// Replaced only when null or disposed, so the public fields keep their values from one use
        /// to the next.
        /// </summary>
        private static FrmSkuImportForBiz mInstance;
        /// <summary>
        /// Used only in the hint text of lblTemplate.
        /// </summary>
        public string templateName = string.Empty;
        public string sheetName = string.Empty;
        /// <summary>
        /// Null after ShowFormForCust until a LoadFile succeeds. It holds every sheet of the
        /// workbook, not only sheetName.
        /// </summary>
        public DataSet dsSku;
        private Label lblTemplate = new Label();
        private TextBox txtFile = new TextBox();
        private ComboBox cboSheet = new ComboBox();
        private Button btnBrowse = new Button();
        private Button btnOk = new Button();
        private Button btnCancel = new Button();

        public static FrmSkuImportForBiz Instance
        {
            get
            {
                // A disposed form cannot be shown again, so a new one is made in that case.
                if (mInstance == null || mInstance.IsDisposed)
                    mInstance = new FrmSkuImportForBiz();
                return mInstance;
            }
        }

        public FrmSkuImportForBiz()
        {
            Text = "导入";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            ClientSize = new Size(460, 140);
            lblTemplate.Location = new Point(12, 12);
            lblTemplate.AutoSize = true;
            Label lblFile = new Label { Text = "Excel文件", Location = new Point(12, 42), AutoSize = true };
            txtFile.Location = new Point(80, 39);
            txtFile.Size = new Size(290, 21);
            btnBrowse.Text = "浏览...";
            btnBrowse.Location = new Point(376, 38);
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            Label lblSheet = new Label { Text = "工作表", Location = new Point(12, 72), AutoSize = true };
            cboSheet.Location = new Point(80, 69);
            cboSheet.Size = new Size(290, 20);
            // DropDownList allows only names found by Browse, but LoadFile still checks the name
            // because it is public.
            cboSheet.DropDownStyle = ComboBoxStyle.DropDownList;
            btnOk.Text = "导入";
            btnOk.Location = new Point(295, 105);
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Text = "取消";
            btnCancel.Location = new Point(376, 105);
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Controls.AddRange(new Control[] { lblTemplate, lblFile, txtFile, btnBrowse, lblSheet, cboSheet, btnOk, btnCancel });
        }

        /// <summary>Shows the dialog for the template templateName; dsSku is set after OK.</summary>
        public DialogResult ShowFormForCust()
        {
            // Cleared so that a cancelled dialog leaves dsSku null for the caller to test.
            // sheetName is not reset here.
            dsSku = null;
            lblTemplate.Text = "请按模板 " + templateName + " 的格式准备Excel文件";
            return ShowDialog();
        }

        public DialogResult ShowForm(string template)
        {
            templateName = template;
            return ShowFormForCust();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                txtFile.Text = dlg.FileName;
                // Cleared before reading, so a failed read leaves no sheet names from an earlier
                // file.
                cboSheet.Items.Clear();
                try
                {
                    foreach (DataTable table in ReadWorkbook(dlg.FileName).Tables)
                        cboSheet.Items.Add(table.TableName);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
                if (cboSheet.Items.Count > 0)
                    cboSheet.SelectedIndex = 0;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // SelectedItem is null when nothing is selected, and LoadFile then falls back to the
            // first sheet.
            if (LoadFile(txtFile.Text, cboSheet.SelectedItem as string))
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Reads the workbook into dsSku and sets sheetName (the first sheet when none is given);
        /// false, with a message, for no file, an unreadable one or a sheet it doesn't hold.
        /// </summary>
        public bool LoadFile(string path, string sheet)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path))
            {
                CMsgUtil.ShowWarning("请选择要导入的Excel文件!");
                return false;
            }
            DataSet ds;
            try
            {
                // Reads the file again, so changes made since Browse are picked up.
                ds = ReadWorkbook(path);
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError("无法读取Excel文件: " + ex.Message);
                return false;
            }
            // For example, sheets "A" and "B" with no sheet given gives sheet "A". A workbook with
            // no sheets leaves the name empty, and the next check refuses it.
            if (string.IsNullOrEmpty(sheet) && ds.Tables.Count > 0)
                sheet = ds.Tables[0].TableName;
            if (string.IsNullOrEmpty(sheet) || !ds.Tables.Contains(sheet))
            {
                CMsgUtil.ShowWarning("Excel文件中没有工作表 " + sheet + "!");
                return false;
            }
            // Assigned only after all checks pass, so a refused load never leaves a half-set
            // result.
            dsSku = ds;
            sheetName = sheet;
            return true;
        }

        /// <summary>Every sheet as a table: the first row names the columns (blank: F1, F2 ...), blank rows are skipped.</summary>
        public static DataSet ReadWorkbook(string path)
        {
            DataSet ds = new DataSet();
            IWorkbook book;
            // FileShare.ReadWrite lets the file open while another program has it open for
            // writing. The stream is closed as soon as WorkbookFactory.Create returns.
            using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(fs);
            // The invariant culture keeps header text independent of the machine's regional
            // settings.
            DataFormatter formatter = new DataFormatter(CultureInfo.InvariantCulture);
            for (int s = 0; s < book.NumberOfSheets; s++)
            {
                ISheet sheet = book.GetSheetAt(s);
                // The table is added before the header check, so an empty sheet still appears in
                // the list, as a table with no columns.
                DataTable table = ds.Tables.Add(sheet.SheetName);
                // The header is the first row that exists in the sheet, not necessarily the
                // sheet's first row.
                IRow head = sheet.GetRow(sheet.FirstRowNum);
                if (head == null)
                    continue;
                // LastCellNum is one past the last cell index, and -1 for a row without cells,
                // which skips the loop.
                for (int c = 0; c < head.LastCellNum; c++)
                {
                    string name = head.GetCell(c) == null ? "" : formatter.FormatCellValue(head.GetCell(c)).Trim();
                    // For example, the headers "Name", "" and "Name" give the columns Name, F2 and
                    // F3.
                    if (name.Length == 0 || table.Columns.Contains(name))
                        name = "F" + (c + 1);
                    table.Columns.Add(name, typeof(string));
                }
                // Starts after the header row. Cells to the right of the last header column are
                // never read.
                for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // Rows that were never written come back as null and are skipped.
                    if (row == null)
                        continue;
                    DataRow dr = table.NewRow();
                    bool blank = true;
                    for (int c = 0; c < table.Columns.Count; c++)
                    {
                        ICell cell = row.GetCell(c);
                        string text = cell == null ? "" : CellText(cell, formatter);
                        // Only non-empty text is stored, so empty or missing cells stay DBNull.
                        if (text.Length > 0)
                        {
                            dr[c] = text;
                            blank = false;
                        }
                    }
                    // Blank rows are dropped, so row positions in the table can differ from row
                    // numbers in the sheet.
                    if (!blank)
                        table.Rows.Add(dr);
                }
            }
            // Leaves every row Unchanged, as if loaded from a store.
            ds.AcceptChanges();
            return ds;
        }

        private static string CellText(ICell cell, DataFormatter formatter)
        {
            // A formula is judged by its cached result type; nothing is recalculated.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            // Plain numbers use the invariant culture: 12.5 becomes "12.5", and 3.0 becomes "3".
            if (type == CellType.Numeric && !DateUtil.IsCellDateFormatted(cell))
                return cell.NumericCellValue.ToString(CultureInfo.InvariantCulture);
            if (type == CellType.Numeric)
                return cell.DateCellValue.HasValue ? cell.DateCellValue.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";
            // Text cells are trimmed the same way as the header names.
            if (type == CellType.String)
                return cell.StringCellValue.Trim();
            if (type == CellType.Boolean)
                return cell.BooleanCellValue ? "TRUE" : "FALSE";
            // A cached error, a blank cell or an unresolved formula gives "", which ReadWorkbook
            // treats as an empty cell. Any other type goes through the formatter.
            return type == CellType.Formula || type == CellType.Error || type == CellType.Blank ? "" : formatter.FormatCellValue(cell).Trim();
        }
    }
}
