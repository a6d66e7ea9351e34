/*
 * Formula editor dialog: the caller sets remark, and optionally DtHasAdded and CurrentRow, before
 * showing it, then reads remark and remarken after an OK result. Lookup data comes from
 * server-side business objects that are created lazily by type name through CApp.CreateObject. The
 * constructor loads function types and tables, and the Shown handler fills the project list and
 * refreshes the function list, column list and function remark. List double-clicks and symbol
 * buttons insert text into txtformula at the caret through GetString or SetString. On OK, remark
 * gets the formula as typed and remarken gets a copy that uses real table and column names.
 */
using System;
using System.Data;
using System.Windows.Forms;

using PrivoVik.Common;
using PrivoVik.Quotation.Common;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using Zaldevan.Common.CLib;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmFormulaSelect : frmFilterBase
    {
        /// <summary>
        /// Cache for the function-type business object; bizType creates it on first use and reuses
        /// it after that.
        /// </summary>
        IBizBase m_biztype;

        private IBizBase bizType
        {
            get
            {
                if (m_biztype == null)
                {
                    m_biztype = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbFunctionType");
                }
                return m_biztype;
            }
        }
        /// <summary>
        /// Lookup data is loaded during construction, so the server objects are reached before the
        /// form is first shown.
        /// </summary>
        public FrmFormulaSelect()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOk_Click);
            listfunction.Click += new EventHandler(listfunction_Click);
            cboxtypename.SelectedIndexChanged += new EventHandler(cboxtypename_SelectedIndexChanged);
            cboxtable.SelectedIndexChanged += new EventHandler(cboxtable_SelectedIndexChanged);
            listfunction.DoubleClick += new EventHandler(listfunction_DoubleClick);
            listcolumns.DoubleClick += new EventHandler(listcolumns_DoubleClick);
            listproject.DoubleClick += new EventHandler(listproject_DoubleClick);
            SetData();
        }
        /// <summary>
        /// Rows of already-added projects, supplied by the caller and read only in the Shown
        /// handler.
        /// </summary>
        DataTable dtHasAdded = null;
        /// <summary>
        /// The row being edited; it is skipped when the project list is built.
        /// </summary>
        public System.Data.DataRow CurrentRow;
        public DataTable DtHasAdded
        {
            get
            {
                return dtHasAdded;
            }
            set
            {
                dtHasAdded = value;
            }
        }
        
        /// <summary>
        /// Each list's DataSource is set to null before its Items are cleared, because Items cannot
        /// be changed while a list is data-bound.
        /// </summary>
        private void SetData()
        {
            cboxtypename.DataSource = null;
            cboxtable.DataSource = null;
            listcolumns.DataSource = null;
            listfunction.DataSource = null;
            if (listcolumns.Items.Count > 0)
            {
                listcolumns.Items.Clear();
            }
            if (listfunction.Items.Count > 0)
            {
                listfunction.Items.Clear();
            }
            txtremark.Text = "";
            int total = 0;
            // The field list is passed as one comma-joined string; total is not used afterwards.
            DataSet dssType = bizType.Select(new string[] { "type_id,type_name" }, "", out total);
            cboxtypename.DataSource = dssType.Tables[0];
            cboxtypename.DisplayMember = "type_name";
            cboxtypename.ValueMember = "type_id";

            // SearchTable can return null here; the table combo then stays unbound, and the Shown
            // handler loads no columns because no table is selected.
            DataSet dstable = bizTbSchemerOperator.SearchTable("");
            if (dstable != null)
            {
                cboxtable.DataSource = dstable.Tables[0];
                cboxtable.DisplayMember = "table_name_cn";
                cboxtable.ValueMember = "table_name";
            }
        }
        
        /// <summary>
        /// Input and output: Shown copies it into txtformula, and OK overwrites it with the edited
        /// text.
        /// </summary>
        public string remark = "";
        /// <summary>
        /// Output only; ReplaceStr fills it when OK is pressed.
        /// </summary>
        public string remarken = "";
        IBizBase m_bizfunction;

        private IBizBase bizFunction
        {
            get
            {
                if (m_bizfunction == null)
                {
                    m_bizfunction = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbFunction");
                }
                return m_bizfunction;
            }
        }
        IBizBase m_bizColumn;

        private IBizBase bizColumn
        {
            get
            {
                if (m_bizColumn == null)
                {
                    m_bizColumn = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbColumn");
                }
                return m_bizColumn;
            }
        }
        IBizTbSchemerOperator m_bizTbSchemerOperator;
        private IBizTbSchemerOperator bizTbSchemerOperator
        {
            get
            {
                if (m_bizTbSchemerOperator == null)
                {
                    m_bizTbSchemerOperator = (IBizTbSchemerOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbSchemerOperator");
                }
                return m_bizTbSchemerOperator;
            }
        }
        /// <summary>
        /// remark is captured before ReplaceStr runs; both read txtformula. Setting DialogResult
        /// closes the dialog when it is shown modally.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            remark = txtformula.Text.ToString();
            ReplaceStr();
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs after the constructor, so the remark, DtHasAdded and CurrentRow values set by the
        /// caller are available here.
        /// </summary>
        private void FrmFormulaSelect_Shown(object sender, EventArgs e)
        {
            listproject.DataSource = null;
            if (listproject.Items.Count > 0)
            {
                listproject.Items.Clear();
            }
            txtformula.Text = remark;

            if (DtHasAdded != null && DtHasAdded.Rows.Count > 0)
            {
                foreach (DataRow dr in DtHasAdded.Rows)
                {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws. DataRow.Equals compares references, so only the exact CurrentRow
                    // instance is left out.
                    if (dr.RowState != DataRowState.Deleted && !dr.Equals(CurrentRow))
                    {
                        listproject.Items.Add(dr["project_name"]);
                    }
                }
            }
            // The handlers are called directly so the function list, column list and remark match
            // the initial selections even if no selection-change event has fired.
            cboxtypename_SelectedIndexChanged(sender, e);
            if (cboxtable.SelectedValue != null)
            {
                cboxtable_SelectedIndexChanged(sender, e);
            }
            listfunction_Click(sender, e);
        }

        /// <summary>
        /// Rebinds listfunction to the functions whose type_id matches the chosen type.
        /// SelectedValue is read without a check, so a type must be selected when this runs.
        /// </summary>
        private void cboxtypename_SelectedIndexChanged(object sender, EventArgs e)
        {
            listfunction.DataSource = null;
            if (listfunction.Items.Count > 0)
            {
                listfunction.Items.Clear();
            }
            DataSet dsfunction = bizFunction.SelectByField(new string[] { "function_id,function_name" }, "type_id", cboxtypename.SelectedValue.ToString());
            listfunction.DataSource = dsfunction.Tables[0];
            listfunction.DisplayMember = "function_name";
            listfunction.ValueMember = "function_id";
        }

        /// <summary>
        /// Loads the columns of the selected table, showing each caption with column_name as its
        /// value.
        /// </summary>
        private void cboxtable_SelectedIndexChanged(object sender, EventArgs e)
        {
            listcolumns.DataSource = null;
            if (listcolumns.Items.Count > 0)
            {
                listcolumns.Items.Clear();
            }
            DataSet dscolumns = bizColumn.SelectByField(new string[] { "column_name,caption" }, "table_name", cboxtable.SelectedValue.ToString());
            listcolumns.DataSource = dscolumns.Tables[0];
            listcolumns.DisplayMember = "caption";
            listcolumns.ValueMember = "column_name";
        }

        private void listfunction_Click(object sender, EventArgs e)
        {
            // The guard keeps SelectedValue from being read while the list is empty (or, on Mono, has no selection yet).
            if (listfunction.Items.Count > 0 && listfunction.SelectedValue != null)
            {
                // Looks up the function by its id and shows the remark from the first returned row
                // in the read-only txtremark.
                DataSet ds = bizFunction.SelectById(listfunction.SelectedValue.ToString());
                txtremark.Text = ds.Tables[0].Rows[0]["remark"].ToString();
            }
        }

        private void listfunction_DoubleClick(object sender, EventArgs e)
        {
            if (listfunction.Items.Count > 0)
            {
                // Goes through SetString so the caret lands between the parentheses; for example,
                // a function named F inserts "F()" with the caret before ")".
                SetString(listfunction.Text.ToString() + "()");
            }
        }

        private void listproject_DoubleClick(object sender, EventArgs e)
        {
            if (listproject.Items.Count > 0)
            {
                // Project references are wrapped in square brackets, and the caret goes after the
                // closing bracket.
                GetString("[" + listproject.Text.ToString() + "]");
            }
        }

        private void listcolumns_DoubleClick(object sender, EventArgs e)
        {
            if (listcolumns.Items.Count > 0)
            {
                // Inserts the displayed table name and column caption rather than table_name and
                // column_name; ReplaceStr maps this display pair to the real names on OK.
                GetString("[" + cboxtable.Text.ToString() + "." + listcolumns.Text.ToString() + "]");
            }
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            GetString("+");
        }
        private void btnsub_Click(object sender, EventArgs e)
        {
            GetString("-");
        }
        private void btnmul_Click(object sender, EventArgs e)
        {
            GetString("*");
        }
        private void btndiv_Click(object sender, EventArgs e)
        {
            GetString("/");
        }
        private void btnequ_Click(object sender, EventArgs e)
        {
            // The "=" button inserts "==".
            GetString("==");
        }
        private void btnnotequ_Click(object sender, EventArgs e)
        {
            GetString("!=");
        }
        private void btnless_Click(object sender, EventArgs e)
        {
            GetString("<");
        }
        /// <summary>
        /// Click handler of the "&lt;=" button, btneqeandless.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            GetString("<=");
        }
        private void btnbigandequ_Click(object sender, EventArgs e)
        {
            GetString(">=");
        }
        private void btnbig_Click(object sender, EventArgs e)
        {
            GetString(">");
        }


        private void btnminparentheses_Click(object sender, EventArgs e)
        {
            SetString("()");
        }

        private void btncenter_Click(object sender, EventArgs e)
        {
            SetString("[]");
        }

        private void btndouble_Click(object sender, EventArgs e)
        {
            SetString("\"\"");
        }

        private void btnand_Click(object sender, EventArgs e)
        {
            // and, or and not go through SetString so the caret ends up inside the parentheses,
            // ready for arguments.
            SetString("and()");
        }

        private void btnor_Click(object sender, EventArgs e)
        {
            SetString("or()");
        }

        private void btnContrary_Click(object sender, EventArgs e)
        {
            SetString("not()");
        }

        private void btnmodel_Click(object sender, EventArgs e)
        {
            // The modulo button inserts "%" like the other binary operators.
            GetString("%");
        }

        /// <summary>
        /// Splits the text at SelectionStart, inserts between the halves and puts the caret after
        /// the inserted text. For example, "ab" with the caret at 1 and "+" gives "a+b" with the
        /// caret at 2. Any selected text stays in place, because only SelectionStart is used.
        /// </summary>
        private void GetString(string insertStr)
        {
            string mainStr = txtformula.Text.ToString();
            string STR1 = mainStr.Substring(0, txtformula.SelectionStart);
            string STR2 = mainStr.Substring(txtformula.SelectionStart, mainStr.Length - txtformula.SelectionStart);
            string newStr = STR1 + insertStr + STR2;
            txtformula.Text = newStr;
            int intcursel = 0;
            intcursel = (STR1 + insertStr).Length;
            // Focus comes before Select so the new caret position shows in the editor after a
            // button click has taken focus.
            txtformula.Focus();
            txtformula.Select(intcursel, 0);
        }

        /// <summary>
        /// Same insertion as GetString, but the caret moves back one character to sit inside the
        /// closing delimiter. For example, "ab" with the caret at 1 and "()" gives "a()b" with the
        /// caret at (1+2)-1 = 2, between the parentheses. Every caller passes at least two
        /// characters.
        /// </summary>
        private void SetString(string insertStr)
        {
            string mainStr = txtformula.Text.ToString();
            string STR1 = mainStr.Substring(0, txtformula.SelectionStart);
            string STR2 = mainStr.Substring(txtformula.SelectionStart, mainStr.Length - txtformula.SelectionStart);
            string newStr = STR1 + insertStr + STR2;
            txtformula.Text = newStr;
            int intcursel = 0;
            intcursel = (STR1 + insertStr).Length - 1;
            txtformula.Focus();
            txtformula.Select(intcursel, 0);
        }

        private void btnclean_Click(object sender, EventArgs e)
        {
            txtformula.Text = "";
        }

        private void btncopy_Click(object sender, EventArgs e)
        {
            // The clipboard is set only when the formula is not empty.
            if (txtformula.Text != "")
            {
                Clipboard.SetDataObject(txtformula.Text);
            }
        }

        /// <summary>
        /// Verify reports errors by throwing; each catch shows the message and returns, so "公式语法正确"
        /// appears only when Verify completes.
        /// </summary>
        private void btncheck_Click(object sender, EventArgs e)
        {
            ExpressionParser ex = new ExpressionParser();
            try
            {
                ex.Verify(txtformula.Text);
            }
            catch (SyntaxException ee)
            {
                CMsgUtil.ShowMessage(ee.Message + Environment.NewLine + " Error Code : " + ee.ErrorCode);
                return;
            }
            catch (NativeException e1)
            {
                CMsgUtil.ShowMessage(e1.Message);
                return;
            }
            CMsgUtil.ShowMessage("公式语法正确");
        }
        /// <summary>
        /// Builds remarken from the formula text by swapping each "table_name_cn.caption" display
        /// pair for "table_name.column_name", one column row at a time, longest names first so a
        /// caption that begins another is not replaced inside it. remark keeps the display
        /// form. Example: "[Orders.Price]*2" becomes "[tb_orders.price]*2" when a row maps those
        /// names.
        /// </summary>
        private void ReplaceStr()
        {
            remarken = txtformula.Text.ToString();
            // Each returned row must carry table_name_cn, caption, table_name and column_name for
            // the mapping below.
            DataSet ds = bizColumn.SelectById("");
            // The computed column gives each row its combined name length, which the sort in the
            // next line uses.
            ds.Tables[0].Columns.Add("name_length", typeof(int), "Len(table_name_cn) + Len(caption)");
            foreach (DataRow dr in ds.Tables[0].Select("", "name_length desc"))
            {
                string a = dr["table_name_cn"].ToString() + "." + dr["caption"].ToString();
                string b = dr["table_name"].ToString() + "." + dr["column_name"].ToString();
                // String.Replace is ordinal and case-sensitive and replaces every occurrence in
                // the text, whether or not it is inside brackets.
                remarken = remarken.Replace(a, b);
            }
        }
    }
}
