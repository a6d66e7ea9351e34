/*
 * A modal picker for quotations. The filter controls build a condition string, and
 * `bizSoOperator.SearchQuotation` returns one page of rows plus a total count. That page is bound
 * to a grid where the user ticks rows. On OK, `GetSelectIdAndNO` gathers the ticked rows into
 * semicolon-terminated id and number lists and rejects a mix of customers. `SelectQt` then closes
 * the dialog with `DialogResult.OK` only if the focused row is confirmed. Callers open it through
 * `ShowForm` and read `QtId` and `QtNO` afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PrivoVik.SaleOrder.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.SaleOrder.Client
{
    public class FrmSelectQt : PrivoVik.Client.Common.Client.frmPopEditBase
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlTop;
        private PrivoVik.Client.Controls.CPageController pgcQt;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.Panel pnlButtom;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSearch;
        private DevExpress.XtraEditors.TextEdit txtQtNo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.Columns.GridColumn colSoNO;
        private DevExpress.XtraGrid.Columns.GridColumn colCust;
        private DevExpress.XtraGrid.Columns.GridColumn colSignDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSigner;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repchkConfirm;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit chkConfirm;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private PrivoVik.Client.Controls.CRepositoryItemCheckEdit repchkselected;
        /// <summary>
        /// Created lazily by `bizSoOperator`; it stays null until the first search.
        /// </summary>
        private IBizSaleOrderOperator m_bizSoOperator;
        /// <summary>
        /// Result of the latest search: table 0 holds the page rows and table 1 holds the total
        /// record count.
        /// </summary>
        private DataSet m_dsQT;
        /// <summary>
        /// Output of the dialog: after a valid OK this holds the ticked rows' `qt_id` values, each
        /// followed by ";". `ShowForm` overwrites it with the caller's value first.
        /// </summary>
        public string QtId = "";//报价单号
        public string QtNO;//报价单号
        public string CustId;//客户id

        /// <summary>
        /// 构造方法
        /// </summary>
        public FrmSelectQt()
        {
            // Handlers are attached here rather than in the designer code. Only OK, search and
            // page clicks reach the code below.
            InitializeComponent();
            this.btnSearch.Click += new EventHandler(btnSearch_Click);
            this.btnOk.Click += new EventHandler(btnOk_Click);
            this.pgcQt.PageClick += new PrivoVik.Client.Controls.PageClickDelegate(pgcQt_PageClick);
            CGridLayoutManager.SetGridStyle(this.grdList);
        }

        #region 资源顺序 释放资源

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.chkConfirm = new DevExpress.XtraEditors.CheckEdit();
            this.lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSearch = new System.Windows.Forms.Button();
            this.txtQtNo = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.pgcQt = new PrivoVik.Client.Controls.CPageController();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkselected = new PrivoVik.Client.Controls.CRepositoryItemCheckEdit();
            this.colSoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCust = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSignDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSigner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repchkConfirm = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlButtom = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkselected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).BeginInit();
            this.pnlButtom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.chkConfirm);
            this.pnlTop.Controls.Add(this.lueCust);
            this.pnlTop.Controls.Add(this.label2);
            this.pnlTop.Controls.Add(this.btnSearch);
            this.pnlTop.Controls.Add(this.txtQtNo);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(670, 36);
            this.pnlTop.TabIndex = 0;
            // 
            // chkConfirm
            // 
            this.chkConfirm.EditValue = "T";
            this.chkConfirm.Location = new System.Drawing.Point(404, 7);
            this.chkConfirm.Name = "chkConfirm";
            this.chkConfirm.Properties.Caption = "审核";
            this.chkConfirm.Properties.ValueChecked = "T";
            this.chkConfirm.Properties.ValueUnchecked = "F";
            this.chkConfirm.Size = new System.Drawing.Size(77, 19);
            this.chkConfirm.TabIndex = 11;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(262, 7);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, false, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.Properties.ReadOnly = true;
            this.lueCust.ReadOnly = true;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(116, 20);
            this.lueCust.TabIndex = 1;
            this.lueCust.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(206, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "客户";
            // 
            // btnSearch
            // 
            this.btnSearch.AutoSize = true;
            this.btnSearch.Image = global::PrivoVik.SaleOrder.Client.Properties.Resources.QuickSearch;
            this.btnSearch.Location = new System.Drawing.Point(497, 5);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(57, 25);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "查询";
            this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // txtQtNo
            // 
            this.txtQtNo.Location = new System.Drawing.Point(74, 7);
            this.txtQtNo.Name = "txtQtNo";
            this.txtQtNo.Properties.MaxLength = 50;
            this.txtQtNo.Size = new System.Drawing.Size(116, 20);
            this.txtQtNo.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "报价单号";
            // 
            // pgcQt
            // 
            this.pgcQt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgcQt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgcQt.Location = new System.Drawing.Point(0, 36);
            this.pgcQt.Margin = new System.Windows.Forms.Padding(1);
            this.pgcQt.Name = "pgcQt";
            this.pgcQt.PageIndex = 0;
            this.pgcQt.PageSize = 30;
            this.pgcQt.RecordCount = 0;
            this.pgcQt.SearchButtonVisible = false;
            this.pgcQt.SearchEditVisiable = false;
            this.pgcQt.SearchVisible = false;
            this.pgcQt.Size = new System.Drawing.Size(670, 26);
            this.pgcQt.TabIndex = 1;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 62);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repchkConfirm,
            this.repchkselected});
            this.grdList.Size = new System.Drawing.Size(670, 339);
            this.grdList.TabIndex = 2;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colSoNO,
            this.colCust,
            this.colSignDate,
            this.colSigner,
            this.gridColumn1,
            this.gridColumn2});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            this.colSelect.Caption = "选择";
            this.colSelect.ColumnEdit = this.repchkselected;
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 60;
            // 
            // repchkselected
            // 
            this.repchkselected.AutoHeight = false;
            this.repchkselected.Name = "repchkselected";
            // 
            // colSoNO
            // 
            this.colSoNO.Caption = "报价单号";
            this.colSoNO.FieldName = "qt_no";
            this.colSoNO.Name = "colSoNO";
            this.colSoNO.OptionsColumn.ReadOnly = true;
            this.colSoNO.OptionsFilter.AllowFilter = false;
            this.colSoNO.Visible = true;
            this.colSoNO.VisibleIndex = 1;
            // 
            // colCust
            // 
            this.colCust.Caption = "客户";
            this.colCust.FieldName = "cust_name";
            this.colCust.Name = "colCust";
            this.colCust.OptionsColumn.ReadOnly = true;
            this.colCust.OptionsFilter.AllowFilter = false;
            this.colCust.Visible = true;
            this.colCust.VisibleIndex = 2;
            this.colCust.Width = 204;
            // 
            // colSignDate
            // 
            this.colSignDate.Caption = "报价日期";
            this.colSignDate.FieldName = "qt_date";
            this.colSignDate.Name = "colSignDate";
            this.colSignDate.OptionsColumn.ReadOnly = true;
            this.colSignDate.OptionsFilter.AllowFilter = false;
            this.colSignDate.Visible = true;
            this.colSignDate.VisibleIndex = 3;
            this.colSignDate.Width = 92;
            // 
            // colSigner
            // 
            this.colSigner.Caption = "报价人";
            this.colSigner.FieldName = "quoter_name";
            this.colSigner.Name = "colSigner";
            this.colSigner.OptionsColumn.ReadOnly = true;
            this.colSigner.OptionsFilter.AllowFilter = false;
            this.colSigner.Visible = true;
            this.colSigner.VisibleIndex = 4;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "是否工程";
            this.gridColumn1.ColumnEdit = this.repchkConfirm;
            this.gridColumn1.FieldName = "is_project";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 5;
            // 
            // repchkConfirm
            // 
            this.repchkConfirm.AutoHeight = false;
            this.repchkConfirm.Name = "repchkConfirm";
            this.repchkConfirm.ValueChecked = "T";
            this.repchkConfirm.ValueUnchecked = "F";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "审核";
            this.gridColumn2.FieldName = "confirmed";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // pnlButtom
            // 
            this.pnlButtom.Controls.Add(this.btnCancel);
            this.pnlButtom.Controls.Add(this.btnOk);
            this.pnlButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtom.Location = new System.Drawing.Point(0, 401);
            this.pnlButtom.Name = "pnlButtom";
            this.pnlButtom.Size = new System.Drawing.Size(670, 36);
            this.pnlButtom.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(464, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(132, 5);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 25);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // FrmSelectQt
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(670, 437);
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.pnlButtom);
            this.Controls.Add(this.pgcQt);
            this.Controls.Add(this.pnlTop);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmSelectQt";
            this.Text = "报价单列表";
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQtNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkselected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repchkConfirm)).EndInit();
            this.pnlButtom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 自定义属性

        /// <summary>
        /// 订单业务对象
        /// </summary>
        private IBizSaleOrderOperator bizSoOperator
        {
            get
            {
                if (this.m_bizSoOperator == null)
                {
                    // The server object is built from its type name once and then reused by every
                    // later search.
                    this.m_bizSoOperator = (IBizSaleOrderOperator)PrivoVik.Common.CApp.CreateObject("PrivoVik.SaleOrder.Server.CBizSaleOrderOperator");
                }
                return this.m_bizSoOperator;
            }
        }

        /// <summary>
        /// 获取报价单数据集
        /// </summary>
        public DataSet dsQT
        {
            get
            {
                return this.m_dsQT;
            }
            set
            {
                this.m_dsQT = value;
            }
        }

        public bool setCustEnale
        {
            set
            {
                // `true` makes the customer lookup read-only; `false` makes it editable.
                this.lueCust.ReadOnly = value;
            }
        }

        #endregion
        #region 自定义方法
        /// <summary>
        /// 查询
        /// </summary>
        private void SearchData()
        {
            _SearchData();
        }
        private void _SearchData()
        {
            // Conditions are "key|value" pairs joined by ";". For example, number "Q1", no
            // customer, `chkConfirm` "T", page 1 of size 30 gives
            // "qt_no|Q1;confirm|T;pageindex|1;pagesize|30".
            string conditions = "";
            if (this.txtQtNo.Text != "")
            {
                conditions = "qt_no|" + this.txtQtNo.Text;
            }
            if (this.lueCust.KeyValue != null && this.lueCust.KeyValue != "")
            {
                conditions += (conditions == "" ? "" : ";") + "cust|" + this.lueCust.KeyValue;
            }
            // `chkConfirm` starts as "T" and toggles between "T" and "F", so this filter is
            // normally always sent.
            if (this.chkConfirm.EditValue != null && this.chkConfirm.EditValue.ToString() != "")
            {
                conditions = conditions + (conditions == "" ? "" : ";") + "confirm|" + this.chkConfirm.EditValue;
            }
            conditions += (conditions == "" ? "" : ";") + "pageindex|" + this.pgcQt.PageIndex.ToString() + ";pagesize|" + this.pgcQt.PageSize.ToString();//分页


            dsQT = this.bizSoOperator.SearchQuotation(conditions, "");
            if (dsQT != null)
            {
                // The grid's `Selected` checkbox column is bound to this field, and
                // `GetSelectIdAndNO` filters on it. With a default of false, new rows start
                // unticked.
                if (!dsQT.Tables[0].Columns.Contains("Selected"))
                {
                    DataColumn col = new DataColumn("Selected", typeof(bool));
                    col.DefaultValue = false;
                    dsQT.Tables[0].Columns.Add(col);
                }

                // If table 1 is missing, has no rows or holds a non-numeric value, the pager falls
                // back to a count of 0 instead of failing the search.
                try
                {
                    this.pgcQt.RecordCount = Convert.ToInt32(dsQT.Tables[1].Rows[0][0]);
                }
                catch
                {
                    this.pgcQt.RecordCount = 0;
                }

                this.grdList.DataSource = this.dsQT.Tables[0];
            }
            else
            {
                this.grdList.DataSource = null;
            }
        }
        /// <summary>
        /// 选择报价单
        /// </summary>
        private void SelectQt()
        {
            if (!GetSelectIdAndNO())//取得选中行
            {
                return;
            }

            // `GetSelectIdAndNO` returning true already implies at least one row. This check only
            // guards an empty `qt_id` value.
            if (QtId == null || QtId == "")
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("请选择报价单");
                return;
            }


            //检验校验状态
            if (grvList.GetDataRow(grvList.FocusedRowHandle)["confirmed"].ToString() == "F")
            {
                PrivoVik.Common.CMsgUtil.ShowMessage("未审核的报价单不允许作此操作！");
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        private void EndEdit()
        {
            // Pushes a pending checkbox click into the row. Without it, the last tick would be
            // missing when `Selected` is queried.
            this.grvList.PostEditor();
            //修改表格需要结束编辑状态

            if (grvList.FocusedRowHandle >= 0)
            {
                this.grvList.GetDataRow(this.grvList.FocusedRowHandle).EndEdit();
            }
        }


        /// <summary>
        ///  取得选中行
        /// </summary>
        /// <returns></returns>
        private bool GetSelectIdAndNO()
        {
            this.EndEdit();

            DataRow[] dr;
            if (grvList.RowCount > 0)
            {
                // When the grid has no rows, this method returns false without showing any
                // message.
                dr = this.dsQT.Tables[0].Select("Selected = 'true'");

                if (dr == null || dr.Length <= 0)
                {
                    PrivoVik.Common.CMsgUtil.ShowMessage("请先选择报价单！");
                    return false;
                }

                QtId = "";
                QtNO = "";
                foreach (DataRow row in dr)
                {
                    // Ids are collected afresh on each call; two rows "a" and "b" give "a;b;".
                    QtId = QtId + row["qt_id"].ToString() + ";";
                    QtNO = QtNO + row["qt_no"].ToString() + ";";

                    // Compares each ticked row's customer name with every other ticked row's name.
                    // One mismatch clears both output lists and rejects the whole selection.
                    for (int i = 0; i < dr.Length; i++)
                    {

                        if (row["cust_name"].ToString() != dr[i]["cust_name"].ToString())
                        {
                            PrivoVik.Common.CMsgUtil.ShowError("客户不一样！");
                            QtId = "";
                            QtNO = "";
                            return false;
                        }
                    }
                }
                return true;
            }
            return false;

        }


        /// <summary>
        /// 弹出窗口选择报价单
        /// </summary>
        /// <param name="qtId">报价单id</param>
        /// <returns>dialogResult</returns>
        public DialogResult ShowForm(string qtId, string custId)
        {
            // If the user cancels, `QtId` keeps this passed-in value, because only a successful OK
            // rebuilds it.
            this.QtId = qtId;
            this.CustId = custId;
            this.lueCust.KeyValue = custId;
            return this.ShowDialog();
        }

        #endregion

        #region 事件处理
        #region 控件事件

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.SelectQt();
        }


        private void btnSearch_Click(object sender, EventArgs e)
        {
            // A new search always restarts at page 1, regardless of the page shown before.
            this.pgcQt.PageIndex = 1;
            this.SearchData();
        }

        private void dbGridclick_GridDblClick(object sender, MouseEventArgs e)
        {
            // A double-click runs the same checks as OK.
            this.SelectQt();
        }

        /// <summary>
        /// 页码
        /// </summary>
        /// <param name="pageIndex"></param>
        private void pgcQt_PageClick(int pageIndex)
        {
            // The page is read from `pgcQt.PageIndex` rather than from the `pageIndex` argument.
            this.SearchData();
        }
        #endregion

        #endregion


    }
}
