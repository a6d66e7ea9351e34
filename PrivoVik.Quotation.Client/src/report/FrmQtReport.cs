/*
 * Quotation statistics form: the user sets a quote date range, entry user, customer and stone
 * filters, and picks horizontal and vertical axis choices. Clicking OK checks that both axes are
 * chosen, sends the filters as a parameter string to the quotation business object, numbers the
 * returned rows, draws a 3D pie chart and binds the grid to the same table. The export button
 * saves the grid to an .xls file. The business object and the save dialog are created on first
 * use, and the dialog is disposed with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Quotation.Common;
using PrivoVik.SCM.Client;
using DevExpress.Data;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;

namespace PrivoVik.Quotation.Client.report
{
    /// <summary>
    /// FrmQtReport 的摘要说明。
    /// 报价单统计表
    /// </summary>
    public class FrmQtReport : PrivoVik.Client.Common.Client.frmBase
    {
        /// <summary>
        /// Backing field for bizQtOp; stays null until the property is first read.
        /// </summary>
        private PrivoVik.Quotation.Common.IBizQuotationOperator m_bizQtOp;
        private System.Windows.Forms.GroupBox groupBox1;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteTo;
        private PrivoVik.Client.Controls.CDateEdit dteQuoteFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private PrivoVik.Client.Controls.CLookUpEdit lueAdduser;
        private PrivoVik.Client.Controls.CLookUpEdit lueCust;
        private System.Windows.Forms.Label lblOffice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnReport;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private System.Windows.Forms.GroupBox groupBox3;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private PrivoVik.Client.Common.Client.CMemoryEdit mmtStone;
        private DevExpress.XtraEditors.ComboBoxEdit luehz;
        private DevExpress.XtraEditors.ComboBoxEdit luezz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private PrivoVik.ChartReport.Util.ChartReport chartReport;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmQtReport()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
                // The dialog exists only if an export was started, so it may still be null here;
                // it is nulled after disposal so the property would not hand out a disposed
                // dialog.
                if(m_dlgSave != null)
                {
                    m_dlgSave.Dispose();
                    m_dlgSave = null;
                }
            }
            base.Dispose( disposing );
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            luezz = new DevExpress.XtraEditors.ComboBoxEdit();
            luehz = new DevExpress.XtraEditors.ComboBoxEdit();
            mmtStone = new PrivoVik.Client.Common.Client.CMemoryEdit();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            btnReport = new System.Windows.Forms.Button();
            btnOk = new System.Windows.Forms.Button();
            lueCust = new PrivoVik.Client.Controls.CLookUpEdit();
            lblOffice = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lueAdduser = new PrivoVik.Client.Controls.CLookUpEdit();
            dteQuoteTo = new PrivoVik.Client.Controls.CDateEdit();
            dteQuoteFrom = new PrivoVik.Client.Controls.CDateEdit();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            grdList = new DevExpress.XtraGrid.GridControl();
            grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox3 = new System.Windows.Forms.GroupBox();
            collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            chartReport = new PrivoVik.ChartReport.Util.ChartReport();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(luezz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(luehz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(mmtStone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lueAdduser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteQuoteTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dteQuoteFrom.Properties)).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvList)).BeginInit();
            groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(luezz);
            groupBox1.Controls.Add(luehz);
            groupBox1.Controls.Add(this.mmtStone);
            groupBox1.Controls.Add(this.label3);
            groupBox1.Controls.Add(this.label1);
            groupBox1.Controls.Add(this.btnReport);
            groupBox1.Controls.Add(this.btnOk);
            groupBox1.Controls.Add(this.lueCust);
            groupBox1.Controls.Add(this.lblOffice);
            groupBox1.Controls.Add(this.label2);
            groupBox1.Controls.Add(this.label8);
            groupBox1.Controls.Add(this.lueAdduser);
            groupBox1.Controls.Add(this.dteQuoteTo);
            groupBox1.Controls.Add(this.dteQuoteFrom);
            groupBox1.Controls.Add(this.label5);
            groupBox1.Controls.Add(this.label4);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(927, 106);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // luezz
            // 
            luezz.Location = new System.Drawing.Point(417, 73);
            luezz.Name = "luezz";
            luezz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luezz.Properties.Items.AddRange(new object[] {
            "单数"});
            luezz.Size = new System.Drawing.Size(259, 21);
            luezz.TabIndex = 100;
            // 
            // luehz
            // 
            luehz.Location = new System.Drawing.Point(65, 73);
            luehz.Name = "luehz";
            luehz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            luehz.Properties.Items.AddRange(new object[] {
            "客户",
            "业务员",
            "石种"});
            luehz.Size = new System.Drawing.Size(259, 21);
            luehz.TabIndex = 99;
            // 
            // mmtStone
            // 
            this.mmtStone.Location = new System.Drawing.Point(65, 47);
            this.mmtStone.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.mmtStone.MultiSelected = true;
            this.mmtStone.Name = "mmtStone";
            this.mmtStone.Properties.AutoHeight = false;
            this.mmtStone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.mmtStone.Properties.MaxLength = 1000;
            this.mmtStone.Properties.MemoryType = "Materials";
            this.mmtStone.Properties.MultiLine = true;
            this.mmtStone.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.Cover;
            this.mmtStone.Size = new System.Drawing.Size(259, 21);
            this.mmtStone.TabIndex = 94;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 93;
            this.label3.Text = "纵轴";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 91;
            this.label1.Text = "横轴";
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(724, 71);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(75, 23);
            this.btnReport.TabIndex = 89;
            this.btnReport.Text = "导出";
            this.btnReport.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(724, 45);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 88;
            this.btnOk.Text = "确定";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // lueCust
            // 
            this.lueCust.CodeTableName = "crm_info";
            this.lueCust.EditValue = "";
            this.lueCust.KeyValue = "";
            this.lueCust.LastSelectRows = null;
            this.lueCust.Location = new System.Drawing.Point(417, 47);
            this.lueCust.Name = "lueCust";
            this.lueCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCust.Properties.CodeTableName = "crm_info";
            this.lueCust.ReadOnly = false;
            this.lueCust.RemoteFilters = null;
            this.lueCust.Size = new System.Drawing.Size(259, 21);
            this.lueCust.TabIndex = 85;
            this.lueCust.TextValue = "";
            // 
            // lblOffice
            // 
            this.lblOffice.AutoSize = true;
            this.lblOffice.Location = new System.Drawing.Point(370, 52);
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(29, 12);
            this.lblOffice.TabIndex = 87;
            this.lblOffice.Text = "客户";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 86;
            this.label2.Text = "石种";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(370, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 83;
            this.label8.Text = "录单人";
            // 
            // lueAdduser
            // 
            this.lueAdduser.CodeTableName = "bs_user";
            this.lueAdduser.EditValue = "";
            this.lueAdduser.KeyValue = "";
            this.lueAdduser.LastSelectRows = null;
            this.lueAdduser.Location = new System.Drawing.Point(417, 22);
            this.lueAdduser.Name = "lueAdduser";
            this.lueAdduser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueAdduser.Properties.CodeTableName = "bs_user";
            this.lueAdduser.ReadOnly = false;
            this.lueAdduser.RemoteFilters = null;
            this.lueAdduser.Size = new System.Drawing.Size(259, 21);
            this.lueAdduser.TabIndex = 82;
            this.lueAdduser.TextValue = "";
            // 
            // dteQuoteTo
            // 
            this.dteQuoteTo.CustomFormat = "MM/dd/yy";
            this.dteQuoteTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteTo.EditValue = "____-__-__";
            this.dteQuoteTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteQuoteTo.IsNull = true;
            this.dteQuoteTo.Location = new System.Drawing.Point(209, 20);
            this.dteQuoteTo.Name = "dteQuoteTo";
            this.dteQuoteTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteTo.ReadOnly = false;
            this.dteQuoteTo.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteTo.TabIndex = 59;
            this.dteQuoteTo.Value = null;
            // 
            // dteQuoteFrom
            // 
            this.dteQuoteFrom.CustomFormat = "MM/dd/yy";
            this.dteQuoteFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            this.dteQuoteFrom.EditValue = "____-__-__";
            this.dteQuoteFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.YMD;
            this.dteQuoteFrom.IsNull = true;
            this.dteQuoteFrom.Location = new System.Drawing.Point(65, 20);
            this.dteQuoteFrom.Name = "dteQuoteFrom";
            this.dteQuoteFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteQuoteFrom.ReadOnly = false;
            this.dteQuoteFrom.Size = new System.Drawing.Size(115, 21);
            this.dteQuoteFrom.TabIndex = 58;
            this.dteQuoteFrom.Value = null;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(186, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 61;
            this.label5.Text = "到";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 60;
            this.label4.Text = "报价日期";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(this.grdList);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            groupBox2.Location = new System.Drawing.Point(0, 106);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(927, 241);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            // 
            // grdList
            // 
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdList.EmbeddedNavigator
            // 
            this.grdList.EmbeddedNavigator.Name = "";
            this.grdList.FormsUseDefaultLookAndFeel = false;
            this.grdList.Location = new System.Drawing.Point(3, 17);
            this.grdList.MainView = this.grvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(921, 221);
            this.grdList.TabIndex = 3;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
            // 
            // grvList
            // 
            this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            gridColumn1,
            gridColumn4,
            gridColumn6,
            gridColumn7,
            gridColumn9});
            this.grvList.GridControl = this.grdList;
            this.grvList.Name = "grvList";
            this.grvList.OptionsLayout.LayoutVersion = "13";
            this.grvList.OptionsView.ColumnAutoWidth = false;
            this.grvList.OptionsView.ShowFooter = true;
            this.grvList.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "序号";
            gridColumn1.FieldName = "id";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 85;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "客户名称";
            gridColumn4.FieldName = "cust_name";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 1;
            gridColumn4.Width = 228;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "业务员";
            gridColumn6.FieldName = "input_user_code";
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 2;
            gridColumn6.Width = 165;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "石种";
            gridColumn7.FieldName = "materials";
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 3;
            gridColumn7.Width = 153;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "数量";
            gridColumn9.FieldName = "sumpiece";
            gridColumn9.Name = "gridColumn9";
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 4;
            gridColumn9.Width = 123;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(this.chartReport);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Location = new System.Drawing.Point(0, 347);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(927, 343);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = groupBox2;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(0, 347);
            this.collapsibleSplitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(927, 8);
            this.collapsibleSplitter1.TabIndex = 8;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Default;
            // 
            // chartReport
            // 
            this.chartReport.Angle = 0;
            this.chartReport.AxisVisible = false;
            this.chartReport.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.chartReport.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chartReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartReport.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.None;
            this.chartReport.LableVisible = true;
            this.chartReport.LegendVisisble = false;
            this.chartReport.Location = new System.Drawing.Point(3, 17);
            this.chartReport.Name = "chartReport";
            this.chartReport.PerspectiveAngle = 0;
            this.chartReport.Precesion = 0;
            this.chartReport.ReportTitle = null;
            this.chartReport.Size = new System.Drawing.Size(921, 323);
            this.chartReport.Staggered = false;
            this.chartReport.TabIndex = 0;
            this.chartReport.XAxisTitle = "";
            this.chartReport.YAxisTitle = "";
            // 
            // FrmQtReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 690);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(groupBox3);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmQtReport";
            this.ShowIcon = false;
            this.Text = "报价单分析";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(luezz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(luehz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(mmtStone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lueAdduser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteQuoteTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dteQuoteFrom.Properties)).EndInit();
            groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvList)).EndInit();
            groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

         private SaveFileDialog m_dlgSave;

        /// <summary>
        /// Creates the business object by type name through CApp.CreateObject on the first read,
        /// then returns the same instance for the rest of the form's life.
        /// </summary>
        private PrivoVik.Quotation.Common.IBizQuotationOperator bizQtOp
        {
            get
            {
                if(m_bizQtOp == null)
                {
                    m_bizQtOp = (IBizQuotationOperator)CApp.CreateObject("PrivoVik.Quotation.Server.CBizQuotationOperator"); 
                }
                return m_bizQtOp;
            }
        }

        /// <summary>
        /// Created once and reused, so the last chosen folder and file name carry over between
        /// exports; the filter offers only .xls files.
        /// </summary>
        private SaveFileDialog dlgSave
        {
            get
            {
                if(m_dlgSave == null)
                {
                    m_dlgSave = new SaveFileDialog();
                    m_dlgSave.Filter = "Excel文件|*.xls";
                }
                return m_dlgSave;
            }
        }

        /// <summary>
        /// Base initialisation runs first, then the click handlers are attached. They are attached
        /// only here, so the buttons do nothing until Init has run.
        /// </summary>
        public override void Init(string args)
        {
            base.Init (args);
            
            InitEvent();
            
            this.SetGridStyle(grdList, true);
           
        }

        private void InitEvent()
        {
            btnOk.Click += new EventHandler(btnOk_Click);
            btnReport.Click += new EventHandler(btnReport_Click);
        }

        /// <summary>
        /// When CanClose returns false, the method returns before base.LoadData, so no loading
        /// happens.
        /// </summary>
        public override void LoadData(String args)
        {

            if (!CanClose())
            {
                return;
            }

            base.LoadData(args);
        }

        #region 事件处理函数

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            Search();
        }

        private void btnReport_Click(object sender, System.EventArgs e)
        {
            Report();
        }

        #endregion

        #region action

        /// <summary>
        /// 导出数据
        /// </summary>
        private void Report()
        {
            // Exports only when the user confirms the dialog; the file gets whatever the grid
            // currently holds, which is nothing before the first search.
            if (dlgSave.ShowDialog() == DialogResult.OK)
            {
                grdList.ExportToXls(dlgSave.FileName);
            }
        }

        private void Search()
        {
            if (!Check())
            {
                return;
            }

            SearchData();
        }

        /// <summary>
        /// Both axis combos must have text. The vertical combo offers a single item, so this only
        /// checks that a choice was made. If either is empty, the user sees an error and Search
        /// returns without querying.
        /// </summary>
        private Boolean Check()
        {
            if (this.luehz.Text == "" || this.luezz.Text == "")
            {
                CMsgUtil.ShowError("请选择横轴或纵轴！");
                return false;
            }
            return true;
        }

        private void SearchData()
        {
            // Each filter is added under a fixed key, and the combined ParamString is the only
            // input to SearchQtReport. Empty date editors pass their Value as it is, which starts
            // out null.
            CParamString ps = new CParamString();
            ps.CreateSingleValueFilter("quote_date_from", this.dteQuoteFrom.Value);
            ps.CreateSingleValueFilter("quote_date_to", this.dteQuoteTo.Value);
            ps.CreateSingleValueFilter("cust", this.lueCust.KeyValue);
            ps.CreateSingleValueFilter("input_user_id", this.lueAdduser.KeyValue);
            ps.CreateSingleValueFilter("materials", this.mmtStone.Text);
            DataSet dsTemp = bizQtOp.SearchQtReport(ps.ParamString);

            // The row number column is added on the client after the query, because the grid's
            // first column is bound to "id". Numbering starts at 1, so a result of three rows gets
            // 1, 2 and 3.
            DataColumn dc = new DataColumn("id");
            dsTemp.Tables[0].Columns.Add(dc);
            for (int i = 0; i < dsTemp.Tables[0].Rows.Count; i++)
            {
                dsTemp.Tables[0].Rows[i]["id"] = i + 1;
            }
            // The chart takes the horizontal axis field as slices and sumpiece as slice sizes, so every row
            // becomes one slice.
            string argField = luehz.SelectedIndex == 1 ? "input_user_code" : (luehz.SelectedIndex == 2 ? "materials" : "cust_name");
            // Index 1 maps to input_user_code and index 2 to materials; any other index, including
            // 0, maps to cust_name. For example, choosing the second item draws one slice per
            // salesperson.
            this.chartReport.ShowChart(dsTemp,argField,"sumpiece",DevExpress.XtraCharts.ViewType.Pie3D);
            

            // The grid is bound to the same table the chart used, including the added id column.
            this.grdList.DataSource = dsTemp.Tables[0];

        }

        #endregion


    }
}
