/*
 * Edits formula rows in ds.Tables[0], which the caller fills and the grid shows; each row pairs a
 * result column with a scheme flag, a scheme and a user formula. Load binds the grid and splits
 * skuname at its first hyphen. It also fills the result-column lookup with column metadata fetched
 * from the server for tablename. Adding stamps new rows with the SKU id and both name parts, while
 * deleting marks a row deleted and records its expres_id in list. The scheme button round-trips
 * the focused row through a FrmExpressions dialog, and closing only succeeds once every remaining
 * row has a result column.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using Zaldevan.Common.CLib;

namespace PrivoVik.Quotation.Client
{
    public partial class FrmEditExpres : frmBase
    {
        /// <summary>
        /// Holds expres_id values of rows removed with the delete button; the rows themselves stay
        /// in the table in Deleted state or are dropped.
        /// </summary>
        public ArrayList list = new ArrayList();
        /// <summary>
        /// Must hold a first table before Load, with columns sku_id, expres_id, sku_name,
        /// materials, column_name, use_scheme, scheme_name, scheme_name_en, scheme_name_cn and
        /// user_defined, since the handlers read or write them.
        /// </summary>
        public DataSet ds = new DataSet();
        public string tablename = "";
        /// <summary>
        /// Must contain a hyphen: Load splits at the first one, so "Bolt-Steel-A" gives "Bolt" and
        /// "Steel-A"; with none, IndexOf returns -1 and Substring throws.
        /// </summary>
        public string skuname = "";
        public string skuid = "";
        /// <summary>
        /// "T" locks the form: Load disables the toolbar and the formula and scheme-flag columns,
        /// and makes the result column read-only.
        /// </summary>
        public string comfired = "";
        private string skunamecn = "";
        private string materials = "";

        public FrmEditExpres()
        {
            InitializeComponent();
            base.SetGridStyle(grdSkuList, true);

            this.btnschemename.Click += new EventHandler(btnschemename_Click);
            this.btnAddExpres.Click += new EventHandler(btnAddExpres_Click);
            this.btnDelExpres.Click += new EventHandler(btnDelExpres_Click);
        }

        private FrmExpressions m_frmExpressions;
        /// <summary>
        /// Created on first use and then reused for every later opening of the scheme dialog.
        /// </summary>
        private FrmExpressions FrmExpressions
        {
            get
            {
                if (this.m_frmExpressions == null)
                {
                    this.m_frmExpressions = new FrmExpressions();
                }
                return this.m_frmExpressions;
            }
        }

        private IBizBase m_bizColumn;
        private IBizBase bizColumn
        {
            get
            {
                if (this.m_bizColumn == null)
                {
                    this.m_bizColumn = (IBizBase)CApp.CreateObject("PrivoVik.Quotation.Server.CBizTbColumn");
                }
                return this.m_bizColumn;
            }
        }

        private void btnschemename_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so there is nothing to edit.
            if (this.grvSkuList.FocusedRowHandle < 0)
            {
                return;
            }
            this.FrmExpressions.usescheme = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["use_scheme"].ToString();
            this.FrmExpressions.scheme_name = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["scheme_name"].ToString();
            this.FrmExpressions.scheme_name_en = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["scheme_name_en"].ToString();
            this.FrmExpressions.scheme_name_cn = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["scheme_name_cn"].ToString();
            this.FrmExpressions.user_defined = grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["user_defined"].ToString();
            this.FrmExpressions.sku_name = this.skuname;
            // Values are copied back only on OK; any other result leaves the row as it was.
            if (this.FrmExpressions.ShowDialog() == DialogResult.OK)
            {
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["use_scheme"] = this.FrmExpressions.usescheme;
                this.grvSkuList.GetDataRow(this.grvSkuList.FocusedRowHandle)["scheme_name"] = this.FrmExpressions.scheme_name;
                this.grvSkuList.GetDataRow(this.grvSkuList.FocusedRowHandle)["scheme_name_en"] = this.FrmExpressions.scheme_name_en;
                this.grvSkuList.GetDataRow(this.grvSkuList.FocusedRowHandle)["user_defined"] = this.FrmExpressions.user_defined;
                this.grvSkuList.GetDataRow(this.grvSkuList.FocusedRowHandle)["scheme_name_cn"] = this.FrmExpressions.scheme_name_cn;
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).EndEdit();
            }
        }

        private void FrmEditExpres_Load(object sender, EventArgs e)
        {
            this.grdSkuList.DataSource = ds.Tables[0];
            this.skunamecn = this.skuname.Substring(0, this.skuname.IndexOf("-"));
            this.materials = this.skuname.Substring(this.skuname.IndexOf("-") + 1, this.skuname.Length - this.skuname.IndexOf("-") - 1);

            // Each column name and caption is prefixed with its table, e.g. "quote" and "price"
            // become "quote.price", matching lkpcolname's ValueMember column_name.
            DataSet ds1 = this.bizColumn.SelectByField("table_name",this.tablename);
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                dr["column_name"] = dr["table_name"].ToString() + "." + dr["column_name"].ToString();
                dr["caption"] = dr["table_name_cn"].ToString() + "." + dr["caption"].ToString();
            }
            // Accepting changes keeps these rewritten values from showing as pending edits.
            ds1.AcceptChanges();
            this.lkpcolname.DataSource = ds1.Tables[0];
            // A chained assignment, so all three flags get the same value.
            this.cToolStrip1.Enabled = this.coluserdefined.OptionsColumn.AllowEdit = this.colusescheme.OptionsColumn.AllowEdit = this.comfired!="T";
            this.colcolmunname.OptionsColumn.ReadOnly = this.comfired == "T";
        }

        private void btnAddExpres_Click(object sender, EventArgs e)
        {
            DataRow dr = this.ds.Tables[0].NewRow();
            dr["sku_id"] = this.skuid;
            dr["expres_id"] = CUtil.NewId(); ;
            dr["sku_name"] = this.skunamecn;
            dr["materials"] = this.materials;
            dr.EndEdit();
            this.ds.Tables[0].Rows.Add(dr);
        }

        private void btnDelExpres_Click(object sender, EventArgs e)
        {
            if (grvSkuList.FocusedRowHandle < 0)
            {
                return;
            }
            list.Add(grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle)["expres_id"].ToString());
            // Delete removes a row added in this session outright and marks a loaded row Deleted;
            // the id is recorded in either case.
            grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).Delete();
        }

        private void FrmEditExpres_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Focusing the grid and posting the editor commit a value still being typed in a cell
            // before validation reads it.
            this.grdSkuList.Select();
            grvSkuList.PostEditor();
            if (grvSkuList.FocusedRowHandle >= 0)
            {
                grvSkuList.GetDataRow(grvSkuList.FocusedRowHandle).EndEdit();
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Fields of Deleted rows cannot be read, so they are skipped.
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                if (dr["column_name"].ToString() == "")
                {
                    CMsgUtil.ShowMessage("计算结果列不能为空.");
                    e.Cancel = true;
                    return;
                }
            }
            // Set on every close that passes validation, whether it came from code or the window's
            // close button.
            this.DialogResult = DialogResult.OK;
        }

    }
}
