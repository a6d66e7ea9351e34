/*
 * Searches purchase detail lines from the filter boxes and shows them in a grid, with export to an
 * Excel file and a reset of the filters. A search builds a parameter string from the filter boxes
 * that have values and passes it to a report service object. The service object is created on
 * first use and kept for later searches. The first table of the returned data set is bound to the
 * grid. Button handlers are attached in Init, which the constructor runs only after the designer
 * code has created the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PrivoVik.SCM.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.BaseData.Client;
using PrivoVik.CRM.Common;
using PrivoVik.BaseData.Common;

namespace PrivoVik.SCM.Client
{
    /// <summary>
    /// ctlPurchaseDetail 的摘要说明。
    /// </summary>
    public class ctlPurchaseDetail : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Cached report service, filled on first read of bizReportPo and reused by every later
        /// search.
        /// </summary>
        private IBizReportPurchase m_bizReportPo = null;

        /// <summary>
        /// Backing field for dlgSave, null until the first export.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog m_dlgSave;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gpbFilter;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private PrivoVik.Client.Controls.CLookUpEdit lueSigner;
        private System.Windows.Forms.Label label6;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private System.Windows.Forms.Label label2;
        private PrivoVik.Client.Controls.CDateEdit dteSignTo;
        private PrivoVik.Client.Controls.CDateEdit dteSignFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label label7;
        private PrivoVik.Client.Controls.CLookUpEdit lueSupplier;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colPoNO;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuName;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colMainUom;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private PrivoVik.Client.Controls.CTextEdit txtHeight;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CTextEdit txtWidth;
        private System.Windows.Forms.Label label9;
        private PrivoVik.Client.Controls.CTextEdit txtQpNO;
        private System.Windows.Forms.Label label1;
        private PrivoVik.Client.Controls.CTextEdit txtSoNO;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CTextEdit txtSkuModel;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CTextEdit txtLength;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Memory edit with MemoryType "Materials". Its displayed text, not its key, becomes the
        /// skuId filter.
        /// </summary>
        private PrivoVik.Client.Common.Client.CMemoryEdit lueSku;
        private System.Windows.Forms.Button btnReset;
        /// <summary>
        /// The cai column and the amount column show a footer sum in the format "{0:0.##}". The
        /// volume column has no footer summary.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colcai;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;

        public ctlPurchaseDetail()
        {
            //
            // Windows.Forms 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Must follow InitializeComponent, because the buttons it wires are created there and
            // would still be null before that call.
            Init();
        }

        #region 属性



        /// <summary>
        /// Rebuilt on every read, so each search reflects the current filter values. Nothing is
        /// cached between searches.
        /// </summary>
        private string ParamString
        {
            get
            {
                CParamString paramString = new CParamString();

                //签约人
                if (lueSigner.KeyValue != null && lueSigner.KeyValue != "")
                {
                    // Any semicolons in the value are turned into commas before it is passed on,
                    // so a multi-select key of "A;B" is sent as "A,B". The office and supplier
                    // filters below do the same.
                    paramString.CreateSingleValueFilter("signer", lueSigner.KeyValue.Replace(";", ","));
                }
                //签约部门
                if (lueOffice.KeyValue != null && lueOffice.KeyValue != "")
                {
                    paramString.CreateSingleValueFilter("signerOffice", lueOffice.KeyValue.Replace(";", ","));
                }
                //供应商
                if (lueSupplier.KeyValue != null && lueSupplier.KeyValue != "")
                {
                    paramString.CreateSingleValueFilter("supplier", lueSupplier.KeyValue.Replace(";", ","));
                }
                //货品名称
                if (lueSku.EditValue != null && lueSku.Text != "")
                {
                    // The check tests EditValue for null and Text for empty, but only Text is
                    // sent.
                    paramString.CreateSingleValueFilter("skuId", lueSku.Text.Replace(";", ","));
                }
                //货品长
                if (txtLength.Text.ToString() != "")
                {
                    // The text filters are added only when the text is not empty. A value of only
                    // spaces still counts and is sent as typed.
                    paramString.CreateSingleValueFilter("length", txtLength.Text.Replace(";", ","));
                }
                //货品宽
                if (txtWidth.Text.ToString() != "")
                {
                    paramString.CreateSingleValueFilter("width", txtWidth.Text.Replace(";", ","));
                }
                //货品高
                if (txtHeight.Text.ToString() != "")
                {
                    paramString.CreateSingleValueFilter("height", txtHeight.Text.Replace(";", ","));
                }
                //销售编号
                if (txtSoNO.Text.ToString() != "")
                {
                    paramString.CreateSingleValueFilter("SoNo", txtSoNO.Text.Replace(";", ","));
                }
                //采购单号
                if (txtQpNO.Text.ToString() != "")
                {
                    paramString.CreateSingleValueFilter("QpNO", txtQpNO.Text.Replace(";", ","));
                }
                //加工方式
                if (txtSkuModel.Text.ToString() != "")
                {
                    paramString.CreateSingleValueFilter("SkuModel", txtSkuModel.Text.Replace(";", ","));
                }


                // Unlike the other filters, both date bounds are always added, whether or not a
                // date was picked. After a reset they carry whatever null Value the date editors
                // hold.
                paramString.CreateSingleValueFilter("sign_date_from", dteSignFrom.Value);
                paramString.CreateSingleValueFilter("sign_date_to", dteSignTo.Value);

                return paramString.ParamString;
            }
        }

        /// <summary>
        /// Lazy getter. The first read creates the server object by its type name through
        /// CApp.CreateObject and casts it to IBizReportPurchase. Later reads return the same
        /// instance.
        /// </summary>
        private IBizReportPurchase bizReportPo
        {
            get
            {
                if (this.m_bizReportPo == null)
                {
                    m_bizReportPo = (IBizReportPurchase)CApp.CreateObject("PrivoVik.SCM.Server.CBizReportPurchase");
                }

                return m_bizReportPo;
            }
        }


        /// <summary>
        /// Created once with an .xls filter and reused, so each later export reopens the same
        /// dialog instance with its FileName kept from the last save.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog dlgSave
        {
            get
            {
                if (m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }

                return m_dlgSave;
            }
        }

        #endregion 属性

        #region 方法

        /// <summary>
        /// Hooks the three buttons to their handlers. Calling it twice would attach each handler
        /// twice and run each action twice per click.
        /// </summary>
        private void Init()
        {
            btnSearch.Click += new EventHandler(btnSearch_Click);
            btnExport.Click += new EventHandler(btnExport_Click);
            btnReset.Click += new EventHandler(btnReset_Click);
        }

        #endregion 方法

        #region 事件

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Reads ParamString here, so the filters are captured at click time.
            DataSet dsPo = bizReportPo.SearchPurchaseDetail(this.ParamString);
            // Only the first table is shown. Any other tables in the data set are ignored.
            if (dsPo != null && dsPo.Tables.Count > 0)
            {
                grdList.DataSource = dsPo.Tables[0];
                return;
            }

            // A null result or an empty data set clears the grid rather than leaving the previous
            // results in it.
            grdList.DataSource = null;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // The export runs only when the user confirms the dialog. Cancelling writes nothing.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                // Writes the grid's current contents to the chosen file. If no search has run yet,
                // there are no rows to write.
                grdList.ExportToExcelOld(dlgSave.FileName);
            }
        }
        private void btnReset_Click(object sender, EventArgs e)
        {
            // Clears only the filter inputs. The grid keeps its last results until the next
            // search.
            lueSigner.KeyValue = null;
            lueOffice.KeyValue = null; ;
            dteSignFrom.Value = null;
            dteSignTo.Value = null;
            lueSupplier.KeyValue = null;
            lueSku.Text = "";
            txtSoNO.Text = "";
            txtQpNO.Text = "";
            txtLength.Text = "";
            txtWidth.Text = "";
            txtHeight.Text = "";
            txtSkuModel.Text = "";
        }
        #endregion 事件

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose() and only when it
            // exists. The base class then releases the control itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.lueSku = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.txtHeight = new PrivoVik.Client.Controls.CTextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtWidth = new PrivoVik.Client.Controls.CTextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtQpNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSoNO = new PrivoVik.Client.Controls.CTextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSkuModel = new PrivoVik.Client.Controls.CTextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtLength = new PrivoVik.Client.Controls.CTextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lueSupplier = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.dteSignTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSignFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lueSigner = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoNO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMainUom = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcai = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.btnReset);
            this.gpbFilter.Controls.Add(this.lueSku);
            this.gpbFilter.Controls.Add(this.txtHeight);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.txtWidth);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.txtQpNO);
            this.gpbFilter.Controls.Add(this.label1);
            this.gpbFilter.Controls.Add(this.txtSoNO);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.txtSkuModel);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.txtLength);
            this.gpbFilter.Controls.Add(this.label12);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.lueSupplier);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.btnExport);
            this.gpbFilter.Controls.Add(this.btnSearch);
            this.gpbFilter.Controls.Add(this.lueOffice);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.dteSignTo);
            this.gpbFilter.Controls.Add(this.dteSignFrom);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueSigner);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpbFilter.Location = new System.Drawing.Point(0, 0);
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.Size = new System.Drawing.Size(939, 117);
            this.gpbFilter.TabIndex = 1;
            this.gpbFilter.TabStop = false;
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(483, 90);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 109;
            this.btnReset.Text = "重置";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // lueSku
            // 
            this.lueSku.Location = new System.Drawing.Point(76, 66);
            this.lueSku.MultiSelected = false;
            this.lueSku.Name = "lueSku";
            this.lueSku.Properties.AutoHeight = false;
            this.lueSku.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});
            this.lueSku.Properties.MaxLength = 100;
            this.lueSku.Properties.MemoryType = "Materials";
            this.lueSku.Size = new System.Drawing.Size(115, 20);
            this.lueSku.TabIndex = 92;
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(347, 66);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtHeight.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeight.Properties.MaxLength = 50;
            this.txtHeight.Properties.RegexExpress = null;
            this.txtHeight.RegexExpress = null;
            this.txtHeight.Size = new System.Drawing.Size(40, 21);
            this.txtHeight.TabIndex = 90;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(328, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 91;
            this.label10.Text = "厚";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(287, 66);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtWidth.Properties.Appearance.Options.UseBackColor = true;
            this.txtWidth.Properties.MaxLength = 50;
            this.txtWidth.Properties.RegexExpress = null;
            this.txtWidth.RegexExpress = null;
            this.txtWidth.Size = new System.Drawing.Size(40, 21);
            this.txtWidth.TabIndex = 88;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(268, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 89;
            this.label9.Text = "宽";
            // 
            // txtQpNO
            // 
            this.txtQpNO.Location = new System.Drawing.Point(505, 41);
            this.txtQpNO.Name = "txtQpNO";
            this.txtQpNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtQpNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtQpNO.Properties.MaxLength = 50;
            this.txtQpNO.Properties.RegexExpress = null;
            this.txtQpNO.RegexExpress = null;
            this.txtQpNO.Size = new System.Drawing.Size(119, 21);
            this.txtQpNO.TabIndex = 79;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(415, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 85;
            this.label1.Text = "采购单号";
            // 
            // txtSoNO
            // 
            this.txtSoNO.Location = new System.Drawing.Point(505, 16);
            this.txtSoNO.Name = "txtSoNO";
            this.txtSoNO.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSoNO.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoNO.Properties.MaxLength = 50;
            this.txtSoNO.Properties.RegexExpress = null;
            this.txtSoNO.RegexExpress = null;
            this.txtSoNO.Size = new System.Drawing.Size(119, 21);
            this.txtSoNO.TabIndex = 78;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(415, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 86;
            this.label8.Text = "销售单号";
            // 
            // txtSkuModel
            // 
            this.txtSkuModel.Location = new System.Drawing.Point(505, 66);
            this.txtSkuModel.Name = "txtSkuModel";
            this.txtSkuModel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtSkuModel.Properties.Appearance.Options.UseBackColor = true;
            this.txtSkuModel.Properties.RegexExpress = null;
            this.txtSkuModel.RegexExpress = null;
            this.txtSkuModel.Size = new System.Drawing.Size(119, 21);
            this.txtSkuModel.TabIndex = 77;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(415, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(89, 12);
            this.label11.TabIndex = 84;
            this.label11.Text = "加工方式(中文)";
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(228, 66);
            this.txtLength.Name = "txtLength";
            this.txtLength.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLength.Properties.Appearance.Options.UseBackColor = true;
            this.txtLength.Properties.MaxLength = 50;
            this.txtLength.Properties.RegexExpress = null;
            this.txtLength.RegexExpress = null;
            this.txtLength.Size = new System.Drawing.Size(40, 21);
            this.txtLength.TabIndex = 76;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(205, 71);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 83;
            this.label12.Text = "长";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "石种";
            // 
            // lueSupplier
            // 
            this.lueSupplier.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.EditValue = "";
            this.lueSupplier.KeyValue = "";
            this.lueSupplier.LastSelectRows = null;
            this.lueSupplier.Location = new System.Drawing.Point(76, 16);
            this.lueSupplier.MultiSelect = true;
            this.lueSupplier.Name = "lueSupplier";
            this.lueSupplier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSupplier.Properties.CodeTableName = "scm_info_cooperate";
            this.lueSupplier.Properties.MultiSelect = true;
            this.lueSupplier.ReadOnly = false;
            this.lueSupplier.RemoteFilters = null;
            this.lueSupplier.Size = new System.Drawing.Size(310, 21);
            this.lueSupplier.TabIndex = 2;
            this.lueSupplier.TextValue = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 32;
            this.label3.Text = "供应商";
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(564, 90);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(402, 90);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "统计";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_Office";
            this.lueOffice.EditValue = "";
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Location = new System.Drawing.Point(272, 41);
            this.lueOffice.MultiSelect = true;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_Office";
            this.lueOffice.Properties.MultiSelect = true;
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.Size = new System.Drawing.Size(115, 21);
            this.lueOffice.TabIndex = 1;
            this.lueOffice.TextValue = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(207, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 30;
            this.label2.Text = "签约部门";
            // 
            // dteSignTo
            // 
            this.dteSignTo.CustomFormat = "MM/dd/yy";
            this.dteSignTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignTo.EditValue = "____-__-__";
            this.dteSignTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignTo.IsNull = true;
            this.dteSignTo.Location = new System.Drawing.Point(273, 91);
            this.dteSignTo.Name = "dteSignTo";
            this.dteSignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignTo.ReadOnly = false;
            this.dteSignTo.Size = new System.Drawing.Size(114, 21);
            this.dteSignTo.TabIndex = 5;
            this.dteSignTo.Value = null;
            // 
            // dteSignFrom
            // 
            this.dteSignFrom.CustomFormat = "MM/dd/yy";
            this.dteSignFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteSignFrom.EditValue = "____-__-__";
            this.dteSignFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.ShortDate;
            this.dteSignFrom.IsNull = true;
            this.dteSignFrom.Location = new System.Drawing.Point(76, 91);
            this.dteSignFrom.Name = "dteSignFrom";
            this.dteSignFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSignFrom.ReadOnly = false;
            this.dteSignFrom.Size = new System.Drawing.Size(115, 21);
            this.dteSignFrom.TabIndex = 4;
            this.dteSignFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(205, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 28;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "签约日期";
            // 
            // lueSigner
            // 
            this.lueSigner.CodeTableName = "bs_User";
            this.lueSigner.EditValue = "";
            this.lueSigner.KeyValue = "";
            this.lueSigner.LastSelectRows = null;
            this.lueSigner.Location = new System.Drawing.Point(76, 41);
            this.lueSigner.MultiSelect = true;
            this.lueSigner.Name = "lueSigner";
            this.lueSigner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSigner.Properties.CodeTableName = "bs_User";
            this.lueSigner.Properties.MultiSelect = true;
            this.lueSigner.ReadOnly = false;
            this.lueSigner.RemoteFilters = null;
            this.lueSigner.Size = new System.Drawing.Size(115, 21);
            this.lueSigner.TabIndex = 0;
            this.lueSigner.TextValue = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 46);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 24;
            this.label6.Text = "签约人";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.gpbFilter;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 117);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(939, 8);
            this.collapsibleSplitter1.TabIndex = 2;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(0, 125);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(939, 587);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplier,
            this.colPoNO,
            this.gridColumn5,
            this.colSkuName,
            this.colModel,
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn4,
            this.colMainUom,
            this.colQuantity,
            this.colCurrency,
            this.colPrice,
            this.colAmount,
            this.colcai,
            this.colVolume});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "3";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // colSupplier
            // 
            this.colSupplier.Caption = "供应商";
            this.colSupplier.FieldName = "supplier_name";
            this.colSupplier.Name = "colSupplier";
            this.colSupplier.OptionsColumn.ReadOnly = true;
            this.colSupplier.Visible = true;
            this.colSupplier.VisibleIndex = 0;
            // 
            // colPoNO
            // 
            this.colPoNO.Caption = "采购单号";
            this.colPoNO.FieldName = "po_no";
            this.colPoNO.Name = "colPoNO";
            this.colPoNO.OptionsColumn.ReadOnly = true;
            this.colPoNO.Visible = true;
            this.colPoNO.VisibleIndex = 1;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "销售单号";
            this.gridColumn5.FieldName = "so_no";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            // 
            // colSkuName
            // 
            this.colSkuName.Caption = "石种";
            this.colSkuName.FieldName = "materials";
            this.colSkuName.Name = "colSkuName";
            this.colSkuName.OptionsColumn.ReadOnly = true;
            this.colSkuName.Visible = true;
            this.colSkuName.VisibleIndex = 3;
            // 
            // colModel
            // 
            this.colModel.Caption = "品名";
            this.colModel.FieldName = "sku_name_en";
            this.colModel.Name = "colModel";
            this.colModel.OptionsColumn.ReadOnly = true;
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 4;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "长度";
            this.gridColumn3.FieldName = "length";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "宽度";
            this.gridColumn2.FieldName = "width";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "高度";
            this.gridColumn1.FieldName = "height";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "加工方式";
            this.gridColumn4.FieldName = "sku_model";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            // 
            // colMainUom
            // 
            this.colMainUom.Caption = "计量单位";
            this.colMainUom.FieldName = "main_uom";
            this.colMainUom.Name = "colMainUom";
            this.colMainUom.OptionsColumn.ReadOnly = true;
            this.colMainUom.Visible = true;
            this.colMainUom.VisibleIndex = 9;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "数量";
            this.colQuantity.FieldName = "quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 10;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "币别";
            this.colCurrency.FieldName = "currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 11;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "单价";
            this.colPrice.FieldName = "price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 12;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.FieldName = "amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 13;
            // 
            // colcai
            // 
            this.colcai.Caption = "才数";
            this.colcai.DisplayFormat.FormatString = "#,##0.###";
            this.colcai.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcai.FieldName = "cai";
            this.colcai.Name = "colcai";
            this.colcai.OptionsColumn.ReadOnly = true;
            this.colcai.SummaryItem.DisplayFormat = "{0:0.##}";
            this.colcai.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colcai.Visible = true;
            this.colcai.VisibleIndex = 14;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "立方数";
            this.colVolume.DisplayFormat.FormatString = "#,##0.###";
            this.colVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 15;
            // 
            // ctlPurchaseDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdList);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.gpbFilter);
            this.Name = "ctlPurchaseDetail";
            this.Size = new System.Drawing.Size(939, 712);
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWidth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoNO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLength.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSupplier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSignFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSigner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
