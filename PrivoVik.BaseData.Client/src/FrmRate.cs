/*
 * Shows exchange-rate rows in a grid filtered by a tree of domestic currencies. Init loads the
 * currency list through BizCurrency into the tree, builds the conversion-type and rate-type
 * lookups in memory, then BindData loads every rate through BizRate into dsRate and binds the grid
 * to a view of its first table. Picking a tree node sets a RowFilter on that view. New and Edit
 * open FrmAdd_Rate as a dialog and then call RefreshData, which reloads and filters again. Grid
 * changes are sent back through SaveData, which passes only the changed rows to BizRate.Update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.BaseData.Common;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Permission.Common;
using DevExpress.XtraEditors;

namespace PrivoVik.BaseData.Client
{
    public partial class FrmRate : frmBase
    {
        /// <summary>
        /// View bound to the grid; BindData replaces it, and any filter set on the old view is
        /// lost.
        /// </summary>
        private DataView dataview;

        private DataSet m_dsRate;
        /// <summary>
        /// Getter creates an empty DataSet on first use, so callers never get null, though an empty
        /// set has no Tables[0].
        /// </summary>
        public DataSet dsRate
        {
            get
            {
                if (m_dsRate == null)
                {
                    m_dsRate = new DataSet();
                }
                return m_dsRate;
            }
            set { m_dsRate = value; }
        }
     
        private DataSet m_dsCurrency;
        public DataSet dsCurrency
        {
            get
            {
                if (m_dsCurrency == null)
                {
                    m_dsCurrency = new DataSet();
                }
                return m_dsCurrency;
            }
            set { m_dsCurrency = value; }
        }

        private IBizBase m_bizRate;
        /// <summary>
        /// Server object is created on first access from its class name and then reused for the
        /// life of the form.
        /// </summary>
        public IBizBase BizRate
        {
            get
            {
                if (m_bizRate == null)
                {
                    m_bizRate = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsRate");
                }
                return m_bizRate;
            }
        }

        private IBizBase m_bizCurrency;
        public IBizBase BizCurrency
        {
            get
            {
                if (m_bizCurrency == null)
                {
                    m_bizCurrency = (IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCodedict");
                }
                return m_bizCurrency;
            }
        }
        /// <summary>
        /// Grid row handle saved by btnEdit_Click so RefreshData can focus the same position again;
        /// it is a position in the view, not a Rate_id.
        /// </summary>
        private int CurrentFocusedRowHandle = 0;

        public FrmRate()
        {
            InitializeComponent();
            // 关联按钮事件
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnClose.Click += new EventHandler(btnClose_Click);
            btnDelete.Click += new EventHandler(btnDelete_Click);
            btnNew.Click += new EventHandler(btnNew_Click);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            // btnEdit also has btnEdit_Click attached in InitializeComponent, so one click runs
            // that handler first and then SaveData.
            btnEdit.Click += new EventHandler(btnSave_Click);
        }

        #region 初始化

        public override void Init(string args)
        {
            base.Init(args);

            dataview = new DataView();

            // The tree must be built first, because it fills bscodedictBindingSource, which the
            // currency-name column uses to show names.
            TreeViewInIt();
            BindData();
        }

        private void TreeViewInIt()
        {
            // Every row of type Currency becomes a child of the root node. The node Name holds
            // code_cd for filtering, and the Tag holds "name(code)", e.g. name N and code C give
            // "N(C)".
            dsCurrency = BizCurrency.SelectByField("type_id","Currency");
            TreeNode root = new TreeNode("本位币");
            root.Name = "root";
            Currency_treeView.Nodes.Add(root);

            #region 折算方式

            DataTable dt = new DataTable();
            dt.Columns.Add("value", typeof(int));
            dt.Columns.Add("display_text", typeof(string));

            // The value column is int, so the strings "0" and "1" are stored as 0 and 1;
            // conversion_type cells holding 0 or 1 show the matching text.
            DataRow dr = dt.NewRow();
            dr["value"] = "0";
            dr["display_text"] = "直接标价法";
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["value"] = "1";
            dr["display_text"] = "间接标价法";
            dt.Rows.Add(dr);

            repositoryItemLookUpEdit1.DataSource = dt.DefaultView;
            repositoryItemLookUpEdit1.DisplayMember = "display_text";
            repositoryItemLookUpEdit1.ValueMember = "value";
            #endregion

            #region 汇率类型

            DataTable dt1 = new DataTable();
            dt1.Columns.Add("value", typeof(int));
            dt1.Columns.Add("display_text", typeof(string));

            DataRow dr1 = dt1.NewRow();
            dr1["value"] = "0";
            dr1["display_text"] = "固定汇率";
            dt1.Rows.Add(dr1);

            dr1 = dt1.NewRow();
            dr1["value"] = "1";
            dr1["display_text"] = "浮动汇率";
            dt1.Rows.Add(dr1);

            repositoryItemLookUpEdit_rate_type.DataSource = dt1.DefaultView;
            repositoryItemLookUpEdit_rate_type.DisplayMember = "display_text";
            repositoryItemLookUpEdit_rate_type.ValueMember = "value";

            #endregion

            if (dsCurrency.Tables.Count > 0)
            {
                bscodedictBindingSource.DataSource = dsCurrency.Tables[0].DefaultView;
                foreach (DataRow row in dsCurrency.Tables[0].Rows)
                {
                    TreeNode currencyNode = new TreeNode(row["display_value"].ToString());
                    currencyNode.Tag = row["display_value"].ToString() + "(" + row["code_cd"].ToString() + ")";
                    currencyNode.Name = row["code_cd"].ToString();
                    root.Nodes.Add(currencyNode);
                }
            }
            Currency_treeView.ExpandAll();
        }

        private void BindData()
        {
           dsRate = BizRate.Select("");
           // Assumes Select returns at least one table; Tables[0] throws if the set is empty.
           dataview = dsRate.Tables[0].DefaultView;
            grdRate.DataSource = dataview;
        }
        #endregion

        #region 数据操作

        /// <summary>
        /// 在数据操作前调用该函数结束正在进行的编辑，确保数据操作不会出错。
        /// </summary>
        private bool EndEdit()
        {
            // PostEditor pushes the value still in an open cell editor into the row; without it
            // that edit is lost before saving.
            grvRate.PostEditor();
            if (grvRate.FocusedRowHandle >= 0)
                grvRate.GetDataRow(grvRate.FocusedRowHandle).EndEdit();
            else
                return true;
            // Only the focused row is checked, so an empty Foreign_currency in another changed row
            // still reaches SaveData.
            if (grvRate.GetDataRow(grvRate.FocusedRowHandle)["Foreign_currency"].ToString() == "")
            {
                CMsgUtil.ShowMessage("币别不能为空");
                return false;
            }
            return true;

        }

        /// <summary>
        /// 保存数据
        /// </summary>
        private void SaveData()
        {
            // A failed check stops the save, and the changes stay pending in dsRate.
            if (!EndEdit())
            {
                return;
            }

            // 保存数据
            if (dsRate.HasChanges())
            {
                try
                {
                    // Only the added, changed or deleted rows go to the server. AcceptChanges runs
                    // only if Update does not throw, so after a failure HasChanges stays true.
                    BizRate.Update(dsRate.GetChanges());
                    dsRate.AcceptChanges();
                    CMsgUtil.ShowMessage("保存成功");
                }
                catch (Exception ex)
                {
                   
                    CMsgUtil.ShowMessage(ex.Message);
                }
            }
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        private void NewData()
        {
            int exceptionId = CExceptionUtil.BeginException();
            try
            {
                // BindData replaces dsRate with fresh server data, which drops unsaved edits and
                // the tree filter before the new row is added.
                BindData();
                EndEdit();

                DataRow newdr = dsRate.Tables[0].NewRow();
                newdr.BeginEdit();
                // Each new row gets a fresh id and a default Foreign_currency_prices of 100.
                newdr["Rate_id"] = CUtil.NewId();

                newdr["Foreign_currency_prices"] = 100;
                newdr.EndEdit();

                dsRate.Tables[0].Rows.Add(newdr);
                CExceptionUtil.EndException(exceptionId);
            }
            catch (Exception ex)
            {
                CExceptionUtil.ShowError(exceptionId, ex);
            }
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        private void DeleteData()
        {
            if (grvRate.FocusedRowHandle >= 0)
            {
                DataRow dr = grvRate.GetDataRow(grvRate.FocusedRowHandle);
                if (CMsgUtil.ShowQuestion("是否删除当前币别？", System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                    dr.Delete();
            }
            SaveData();
        }

        #endregion

        #region

        public override bool CanClose()
        {
            if (!EndEdit())
                return false;
            if (dsRate.HasChanges())
            {
                DialogResult res = CMsgUtil.ShowQuestion("数据已经修改，是否保存？", System.Windows.Forms.MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    SaveData();
                    // Returns true only if the save cleared every change; a failed check or server
                    // error keeps the form open.
                    return !dsRate.HasChanges();
                }
                else if (res == DialogResult.No)
                {
                    // Choosing No discards all edits back to the last accepted state, so closing
                    // loses them.
                    dsRate.RejectChanges();
                    return true;
                }
                else
                    return false;
            }

            return base.CanClose();
        }

        private void RefreshData()
        {
            // Reloads only after the user has saved or discarded pending changes; otherwise the
            // current data stays.
            if (CanClose())
            {
                BindData();
            }
            // BindData made a new unfiltered view, so the tree selection's filter is applied
            // again. Passing null as sender also tells the handler to restore the saved focus.
            Currency_treeView_AfterSelect(null, null);
        }

        #endregion

        #region 按钮事件

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A domestic currency must be chosen, because its Tag text is passed to the dialog.
            if (Currency_treeView.SelectedNode == null || Currency_treeView.SelectedNode.Name == "root")
            {
                CMsgUtil.ShowMessage("请先选择本位币");
                return;
            }
            FrmAdd_Rate f = new FrmAdd_Rate();
            f.domestic_textBox.Text = Currency_treeView.SelectedNode.Tag.ToString();
            f.ShowDialog();
            RefreshData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteData();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reverts every row in dsRate to the state of the last load or save; nothing is sent
            // to the server.
            dsRate.RejectChanges();
        }

#endregion


        private void Currency_treeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (Currency_treeView.SelectedNode != null)
            {
                if (Currency_treeView.SelectedNode.Name == "root")
                {
                    dataview.RowFilter = "";
                }
                else
                {
                    // Single quotes are doubled for the filter syntax, e.g. code A'B gives
                    // domestic_currency='A''B'.
                    dataview.RowFilter = "domestic_currency='" + Currency_treeView.SelectedNode.Name.Replace("'", "''") + "'";
                }
                // Focus is restored only on the call from RefreshData, never when the user clicks
                // a node.
                if (sender == null && CurrentFocusedRowHandle >= 0)
                {
                    grvRate.FocusedRowHandle = CurrentFocusedRowHandle;
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (grvRate.FocusedRowHandle >= 0)
            {
                CurrentFocusedRowHandle = grvRate.FocusedRowHandle;
                // Only the id is passed; FrmAdd_Rate loads and saves the row itself, and
                // RefreshData then reloads the grid.
                string Rate_id = grvRate.GetDataRow(grvRate.FocusedRowHandle)["Rate_id"].ToString() ;
                FrmAdd_Rate f = new FrmAdd_Rate(Rate_id);
                f.Text = "汇率修改";
                f.ShowDialog();
                RefreshData();
            }
        }
        
    }
}
