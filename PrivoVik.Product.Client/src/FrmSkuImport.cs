/*
 * Collects a workbook path, a sheet name and a group id, and sends them together to the
 * server-side import. Browsing reads the workbook locally, through
 * FrmSkuImportForBiz.ReadWorkbook, only to list its sheet names. The group comes from
 * FrmSkuGroupSelect or from a caller through SetGroup. Import checks the file and the group, then
 * binds the first returned table to the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Product.Common;

namespace PrivoVik.Product.Client
{
    /// <summary>
    /// Written for this project (missing in the first commit): the SKU import of FrmSku. The user
    /// picks a workbook, its sheet and the group the SKUs go to; CBizSkuManage::ImportExcel(path,
    /// sheet, group) adds them on the server and returns the imported bs_sku rows, shown in the grid.
    /// </summary>
    public class FrmSkuImport : Form
    {
        /// <summary>
        /// Created on first use by BizSku and then kept for the life of the form.
        /// </summary>
        private IBizSkuManage mBizSku;
        /// <summary>
        /// Holds the id of the chosen group, while txtGroup shows only its name. Import refuses to
        /// run while this is empty.
        /// </summary>
        private string mGroupId = string.Empty;
        private TextBox txtFile = new TextBox();
        private ComboBox cboSheet = new ComboBox();
        private TextBox txtGroup = new TextBox();
        private Button btnBrowse = new Button();
        private Button btnGroup = new Button();
        private Button btnImport = new Button();
        private Button btnClose = new Button();
        private GridControl grdResult = new GridControl();
        private GridView grvResult = new GridView();

        public FrmSkuImport()
        {
            Text = "产品导入";
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(640, 420);
            Label lblFile = new Label { Text = "Excel文件", Location = new Point(12, 15), AutoSize = true };
            txtFile.Location = new Point(80, 12);
            txtFile.Size = new Size(380, 21);
            btnBrowse.Text = "浏览...";
            btnBrowse.Location = new Point(466, 11);
            btnBrowse.Click += new EventHandler(btnBrowse_Click);
            Label lblSheet = new Label { Text = "工作表", Location = new Point(12, 45), AutoSize = true };
            cboSheet.Location = new Point(80, 42);
            cboSheet.Size = new Size(160, 20);
            Label lblGroup = new Label { Text = "产品组", Location = new Point(250, 45), AutoSize = true };
            txtGroup.Location = new Point(300, 42);
            txtGroup.Size = new Size(160, 21);
            // Read-only, so the shown name can change only together with mGroupId, through
            // SetGroup.
            txtGroup.ReadOnly = true;
            btnGroup.Text = "选择...";
            btnGroup.Location = new Point(466, 41);
            btnGroup.Click += new EventHandler(btnGroup_Click);
            btnImport.Text = "导入";
            btnImport.Location = new Point(553, 11);
            btnImport.Click += new EventHandler(btnImport_Click);
            btnClose.Text = "关闭";
            btnClose.Location = new Point(553, 41);
            // With CancelButton set as well, both this button and Escape close the dialog with a
            // Cancel result.
            btnClose.DialogResult = DialogResult.Cancel;
            CancelButton = btnClose;
            grdResult.Location = new Point(12, 75);
            grdResult.Size = new Size(616, 333);
            grdResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            grdResult.MainView = grvResult;
            grvResult.GridControl = grdResult;
            grvResult.OptionsBehavior.Editable = false;
            // The arguments alternate a field name of the returned bs_sku rows and its caption.
            CGridColumns.Show(grvResult, "materials", "石种", "materials_en", "客户石种", "sku_name", "中文品名", "sku_name_en", "英文品名", "sku_model_cn", "加工方式(中文)",
                "sku_model", "加工方式(英文)", "length", "长度", "width", "宽度", "height", "厚度", "length_uom", "尺寸单位", "origin", "产地", "sku_code", "产品编码");
            Controls.AddRange(new Control[] { lblFile, txtFile, btnBrowse, lblSheet, cboSheet, lblGroup, txtGroup, btnGroup, btnImport, btnClose, grdResult });
        }

        private IBizSkuManage BizSku
        {
            get
            {
                // The `as` cast leaves null when the created object is not an IBizSkuManage.
                if (mBizSku == null)
                    mBizSku = CApp.CreateObject("PrivoVik.Product.Server.CBizSkuManage") as IBizSkuManage;
                return mBizSku;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Excel文件(*.xls;*.xlsx)|*.xls;*.xlsx";
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                txtFile.Text = dlg.FileName;
                // Cleared before the read, so a file that fails to read leaves an empty list
                // rather than the sheets of the previous file.
                cboSheet.Items.Clear();
                try
                {
                    // The whole workbook is parsed here just to get sheet names; the import itself
                    // reads the file again on the server side.
                    foreach (DataTable table in FrmSkuImportForBiz.ReadWorkbook(dlg.FileName).Tables)
                        cboSheet.Items.Add(table.TableName);
                }
                catch (Exception ex)
                {
                    CMsgUtil.ShowError(ex.Message);
                }
                // Picks the first sheet, so cboSheet.Text is not empty when the user imports
                // without choosing a sheet.
                if (cboSheet.Items.Count > 0)
                    cboSheet.SelectedIndex = 0;
            }
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            using (FrmSkuGroupSelect frm = new FrmSkuGroupSelect())
            {
                if (frm.ShowDialog() == DialogResult.OK)
                    SetGroup(frm.SkuGroupId, frm.SkuGroupName);
            }
        }

        /// <summary>
        /// Public, so a caller can preset the group without the picker. Nothing is validated: an
        /// empty id makes Import refuse.
        /// </summary>
        public void SetGroup(string groupId, string groupName)
        {
            mGroupId = groupId;
            txtGroup.Text = groupName;
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Uses Text rather than SelectedItem, and the box is editable, so a typed sheet name
            // is sent as it is.
            Import(txtFile.Text, cboSheet.Text);
        }

        /// <summary>Imports the sheet into the chosen group; the imported rows, or null when refused.</summary>
        public DataTable Import(string path, string sheet)
        {
            // The checks run in order, so only the first missing input (file, then group) is
            // reported.
            if (string.IsNullOrEmpty(path) || !System.IO.File.Exists(path))
            {
                CMsgUtil.ShowWarning("请选择要导入的Excel文件!");
                return null;
            }
            if (string.IsNullOrEmpty(mGroupId))
            {
                CMsgUtil.ShowWarning("请选择产品组!");
                return null;
            }
            try
            {
                // GetFullPath turns a relative path into an absolute one against the process's
                // current directory before it is sent.
                DataSet ds = BizSku.ImportExcel(System.IO.Path.GetFullPath(path), sheet, mGroupId);
                // Only the first returned table is shown. If the call throws, the grid keeps the
                // result of the previous import.
                grdResult.DataSource = ds.Tables[0];
                CMsgUtil.ShowMessage("导入成功! 共导入 " + ds.Tables[0].Rows.Count + " 个产品.");
                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure, from the server or from reading the result, ends in a message and a
                // null return.
                CMsgUtil.ShowError(ex.Message);
                return null;
            }
        }
    }
}
