using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Quotation.Common;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// Picker of spec-model detail lines (written for this project: the first commit names the class only).
    /// Lists bs_specmodel_detail rows of the spec models whose name contains the text entered, through
    /// IBizSpecModelOperator.SearchSpecModel("spec_name|..;"); OK hands the chosen line back in SelectedRow.
    /// </summary>
    public class FrmSelectSpecModel : Form
    {
        private TextBox txtSpecName = new TextBox();
        internal DataGridView grdDetail = new DataGridView();
        private IBizSpecModelOperator m_biz;
        private DataRow m_selectedRow;

        public FrmSelectSpecModel()
        {
            this.Text = "选择规格模板";
            QtGrid.Setup(grdDetail);
            grdDetail.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btnOk_Click(s, e); };
            txtSpecName.KeyDown += delegate(object s, KeyEventArgs e) { if (e.KeyCode == Keys.F5 || e.KeyCode == Keys.Enter) { Search(); e.Handled = true; } };
            QtDialogLayout.Build(this, new string[] { "规格模板编号(回车检索)" }, new Control[] { txtSpecName }, grdDetail, btnOk_Click);
            this.AcceptButton = null;
        }

        /// <summary>The chosen bs_specmodel_detail row (length, width, height, pcs, length_total, cai, area, volume, size_uom).</summary>
        public DataRow SelectedRow
        {
            get { return m_selectedRow; }
        }

        private IBizSpecModelOperator bizSpecModelOperator
        {
            get
            {
                if (m_biz == null)
                    m_biz = (IBizSpecModelOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizSpecModelOperator");
                return m_biz;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Search();
        }

        internal void Search()
        {
            string filter = txtSpecName.Text.Trim() == "" ? "" : "spec_name|" + txtSpecName.Text.Trim() + ";";
            DataSet ds = bizSpecModelOperator.SearchSpecModel(filter);
            grdDetail.DataSource = ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
            QtGrid.Caption(grdDetail, "spec_name", "规格模板编号", "length", "长度", "width", "宽度", "height", "厚度", "pcs", "片数",
                "length_total", "米数", "cai", "才数", "area", "平方数", "volume", "立方数", "size_uom", "尺寸单位");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            m_selectedRow = QtGrid.CurrentRow(grdDetail);
            if (m_selectedRow == null)
            {
                MessageBox.Show(this, "请选择一行。", this.Text);
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Picker of project items (tb_project) for the scheme details (written for this project): OK hands the chosen
    /// row (project_id, project_name) back in SelectedRow.
    /// </summary>
    public class FrmSelectProject : Form
    {
        internal DataGridView grdProject = new DataGridView();
        private DataRow m_selectedRow;

        public FrmSelectProject()
        {
            this.Text = "选择项目";
            QtGrid.Setup(grdProject);
            grdProject.CellDoubleClick += delegate(object s, DataGridViewCellEventArgs e) { if (e.RowIndex >= 0) btnOk_Click(s, e); };
            QtDialogLayout.Build(this, new string[0], new Control[0], grdProject, btnOk_Click);
        }

        public DataRow SelectedRow
        {
            get { return m_selectedRow; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            IBizBase biz = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbProject");
            DataSet ds = biz.Select(new CXmlCriteria("tb_project").GetXml());
            grdProject.DataSource = ds.Tables[0];
            QtGrid.Caption(grdProject, "project_name", "项目名称", "remark", "备注");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            m_selectedRow = QtGrid.CurrentRow(grdProject);
            if (m_selectedRow != null)
                this.DialogResult = DialogResult.OK;
        }
    }

    /// <summary>Read-only row-picking grids of the plain dialogs (written for this project).</summary>
    internal static class QtGrid
    {
        public static void Setup(DataGridView grid)
        {
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.RowHeadersVisible = false;
        }

        /// <summary>Shows the named columns with their captions (pairs of field, caption) and hides the rest.</summary>
        public static void Caption(DataGridView grid, params string[] pairs)
        {
            foreach (DataGridViewColumn col in grid.Columns)
                col.Visible = false;
            for (int i = 0; i + 1 < pairs.Length; i += 2)
            {
                DataGridViewColumn col = grid.Columns[pairs[i]];
                if (col == null)
                    continue;
                col.Visible = true;
                col.HeaderText = pairs[i + 1];
                col.DisplayIndex = i / 2;
            }
        }

        public static DataRow CurrentRow(DataGridView grid)
        {
            DataRowView view = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
            return view == null ? null : view.Row;
        }
    }
}
