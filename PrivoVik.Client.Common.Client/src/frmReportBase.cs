/*
 * Base form for chart reports: a collapsible filter panel with confirm and export buttons, a data
 * area with a pager, and a chart area toggled by a splitter. The confirm button and both pager
 * events call the virtual SearchData, which is empty here, so a subclass fills ObjDataSource and
 * sets the axis field names. The four chart menu items check that the first table has rows and
 * both axes are set, then pass the data and a DevExpress ViewType to chartData.ShowChart. Export
 * only opens a save dialog filtered to .xls files.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;

using PrivoVik.Common;
using PrivoVik.Client.Controls;

namespace PrivoVik.Client.Common.Client
{
    ///<summary>
    ///   报表窗体基类
    ///</summary>
    public class frmReportBase : PrivoVik.Client.Common.Client.frmBase
    {
        #region 构造函数

        public frmReportBase()
        {
            // InitializeComponent must run first, because Init subscribes to buttons, menu items
            // and the pager it creates.
            InitializeComponent();

            Init();
        }

        #endregion 构造函数

        #region 属性


        //数据源

        private DataSet dsSourse;
        /// <summary>
        /// Never returns null: a null or unset field is replaced by an empty DataSet on the next
        /// read.
        /// </summary>
        public DataSet ObjDataSource
        {
            get
            {
                if (this.dsSourse == null)
                {
                    dsSourse = new DataSet();
                }
                return this.dsSourse;
            }
            set
            {
                this.dsSourse = value;
            }
        }

        /// <summary>
        /// Names of the X and Y fields passed to ShowChart; ValidateXYAxis rejects a null or empty
        /// value for either.
        /// </summary>
        private string xAxis;

        //X轴

        public string ObjXxis
        {
            get { return this.xAxis; }
            set { this.xAxis = value; }
        }

        private string yAxis;
        //Y轴

        public string ObjYAxis
        {
            get { return this.yAxis; }
            set { this.yAxis = value; }
        }

        #endregion

        #region 保存到Excel文档
        private System.Windows.Forms.SaveFileDialog m_dlgSave;

        /// <summary>
        /// Created on first use with an "Excel文件|*.xls" filter, and kept for later exports.
        /// </summary>
        public System.Windows.Forms.SaveFileDialog dlgSave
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
        #endregion

        #region 重载

        /// <summary>
        /// Only forwards to frmBase.Init; this is unrelated to the private parameterless Init that
        /// the constructor calls.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
        }

        #endregion

        #region  初始化

        private void Init()
        {
            InitEvent();
        }
        #endregion

        #region 初始化事件
        private void InitEvent()
        {
            // The handlers are virtual, and these delegates dispatch to a subclass override, so
            // overriding a handler changes the click without re-subscribing.
            btnConfirm.Click += new EventHandler(btnConfirm_Click);
            btnExport.Click += new EventHandler(btnExport_Click);

            this.mnuBar2D.Click += new EventHandler(mnuBar2D_Click);
            this.mnuPie2D.Click += new EventHandler(mnuPie2D_Click);
            this.mnuBar.Click += new EventHandler(mnuBar_Click);
            this.mnuPie.Click += new EventHandler(mnuPie_Click);

            // Both pager events, like the confirm button, go to SearchData.
            this.pgeControl.SearchClick += new PageSearchDelegate(pgeControl_SearchClick);
            this.pgeControl.PageClick += new PageClickDelegate(pgeControl_PageClick);
        }
        #endregion

        #region 默认数据初始化
        //查询
        public virtual void SearchData()
        {

        }

        //显示报表
        public virtual void Show(DataSet dsSource, string xAxis, string yAxis, ViewType viewType)
        {
            // Overloads Form.Show with four parameters; it does no checks of its own, so callers
            // must guard empty data.
            this.chartData.ShowChart(dsSource, xAxis, yAxis, viewType);

        }

        //导出报表
        public virtual void Export()
        {
            // Shows dlgSave modally and does nothing else here; an override can read
            // dlgSave.FileName after it returns.
            this.dlgSave.ShowDialog();
        }
        #endregion

        #region 窗体全局事件
        //判断X轴和Y轴是否填写
        private bool ValidateXYAxis()
        {
            // Both names must be non-empty; a single missing one shows the error and stops the
            // chart menu handler.
            if (string.IsNullOrEmpty(this.ObjXxis) || string.IsNullOrEmpty(this.ObjYAxis))
            {
                CMsgUtil.ShowError("请先设置X轴和Y轴的字段");
                return false;
            }
            return true;
        }

        //3D饼状图
        public virtual void mnuPie_Click(object sender, EventArgs e)
        {
            // Reading ObjDataSource first makes dsSourse non-null, so the second test after the
            // short-circuit is safe. With no tables, or with a first table of 0 rows, nothing
            // happens and no message is shown; only table 0 is checked.
            if (ObjDataSource.Tables.Count <= 0 || dsSourse.Tables[0].Rows.Count <= 0)
                return;

            if (!ValidateXYAxis())
            {
                return;
            }
            // Pie3D here; the other three menu items differ only in the ViewType they pass.
            Show(dsSourse, this.ObjXxis, this.ObjYAxis, ViewType.Pie3D);

        }

        //3D条形图
        public virtual void mnuBar_Click(object sender, EventArgs e)
        {
            if (ObjDataSource.Tables.Count <= 0 || dsSourse.Tables[0].Rows.Count <= 0)
                return;
            if (!ValidateXYAxis())
            {
                return;
            }
            Show(dsSourse, this.ObjXxis, this.ObjYAxis, ViewType.Bar3D);

        }

        //2D饼状图
        public virtual void mnuPie2D_Click(object sender, EventArgs e)
        {
            if (ObjDataSource.Tables.Count <= 0 || dsSourse.Tables[0].Rows.Count <= 0)
                return;
            if (!ValidateXYAxis())
            {
                return;
            }
            Show(dsSourse, this.ObjXxis, this.ObjYAxis, ViewType.Pie);
        }

        //2D条形图
        public virtual void mnuBar2D_Click(object sender, EventArgs e)
        {
            if (ObjDataSource.Tables.Count <= 0 || dsSourse.Tables[0].Rows.Count <= 0)
                return;
            if (!ValidateXYAxis())
            {
                return;
            }
            Show(dsSourse, this.ObjXxis, this.ObjYAxis, ViewType.Bar);
        }


        //导出
        public virtual void btnExport_Click(object sender, EventArgs e)
        {
            // The same empty-data guard as the chart menus, but the axis fields are not required
            // for export.
            if (ObjDataSource.Tables.Count <= 0 || dsSourse.Tables[0].Rows.Count <= 0)
                return;
            Export();
        }

        //查询
        public virtual void btnConfirm_Click(object sender, EventArgs e)
        {
            SearchData();
        }


        //翻页
        public virtual void pgeControl_PageClick(int pageIndex)
        {
            // pageIndex is not passed on; a page change calls SearchData exactly as the confirm
            // button does.
            SearchData();
        }

        //首页/尾页
        public virtual void pgeControl_SearchClick()
        {
            SearchData();
        }
        #endregion

        #region winform

        /// <summary>
        /// Designer container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grbChart;
        private PrivoVik.Client.Controls.CToolStrip tbrChart;
        private System.Windows.Forms.ToolStripDropDownButton btnChart;
        private System.Windows.Forms.ToolStripMenuItem mnuBar;
        private System.Windows.Forms.ToolStripMenuItem mnuPie;
        private System.Windows.Forms.ToolStripDropDownButton btnChart2D;
        private System.Windows.Forms.ToolStripMenuItem mnuBar2D;
        private System.Windows.Forms.ToolStripMenuItem mnuPie2D;

        /// <summary>
        /// These controls are public, so code outside this class can add filters, read the pager or
        /// drive the chart.
        /// </summary>
        public Salamander.Windows.Forms.CollapsiblePanel clpFilter;

        public System.Windows.Forms.Button btnExport;
        public System.Windows.Forms.Button btnConfirm;

        public System.Windows.Forms.GroupBox groupBox1;

        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        public System.Windows.Forms.GroupBox grbData;
        public PrivoVik.ChartReport.Util.ChartReport chartData;

        public PrivoVik.Client.Controls.CPageController pgeControl;

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: controls dock in reverse order of adding, so clpFilter takes the top,
        /// grbChart the bottom and groupBox1 the rest; the splitter collapses grbChart, and the
        /// pager shows 30 rows per page with its search box hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportBase));
            this.clpFilter = new Salamander.Windows.Forms.CollapsiblePanel();
            this.btnConfirm = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.grbChart = new System.Windows.Forms.GroupBox();
            this.chartData = new PrivoVik.ChartReport.Util.ChartReport();
            this.tbrChart = new PrivoVik.Client.Controls.CToolStrip();
            this.btnChart2D = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuBar2D = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPie2D = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChart = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPie = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.grbData = new System.Windows.Forms.GroupBox();
            this.pgeControl = new PrivoVik.Client.Controls.CPageController();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.clpFilter.SuspendLayout();
            this.grbChart.SuspendLayout();
            this.tbrChart.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grbData.SuspendLayout();
            this.SuspendLayout();
            // 
            // clpFilter
            // 
            this.clpFilter.BackColor = System.Drawing.Color.AliceBlue;
            this.clpFilter.Controls.Add(this.btnConfirm);
            this.clpFilter.Controls.Add(this.btnExport);
            this.clpFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.clpFilter.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.clpFilter.Image = null;
            this.clpFilter.Location = new System.Drawing.Point(0, 0);
            this.clpFilter.Name = "clpFilter";
            this.clpFilter.PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            this.clpFilter.Size = new System.Drawing.Size(745, 128);
            this.clpFilter.StartColour = System.Drawing.Color.White;
            this.clpFilter.TabIndex = 0;
            this.clpFilter.TitleFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clpFilter.TitleFontColour = System.Drawing.Color.Navy;
            this.clpFilter.TitleText = "过滤条件";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Location = new System.Drawing.Point(658, 55);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 1;
            this.btnConfirm.Text = "确定";
            this.btnConfirm.UseVisualStyleBackColor = true;
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(658, 94);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 2;
            this.btnExport.Text = "导出";
            this.btnExport.UseVisualStyleBackColor = true;
            // 
            // grbChart
            // 
            this.grbChart.Controls.Add(this.chartData);
            this.grbChart.Controls.Add(this.tbrChart);
            this.grbChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grbChart.Location = new System.Drawing.Point(0, 359);
            this.grbChart.Name = "grbChart";
            this.grbChart.Size = new System.Drawing.Size(745, 213);
            this.grbChart.TabIndex = 1;
            this.grbChart.TabStop = false;
            // 
            // chartData
            // 
            this.chartData.Angle = 0;
            this.chartData.AxisVisible = false;
            this.chartData.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.chartData.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chartData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartData.ExplodeMode = DevExpress.XtraCharts.PieExplodeMode.None;
            this.chartData.LableVisible = false;
            this.chartData.LegendVisisble = false;
            this.chartData.Location = new System.Drawing.Point(3, 48);
            this.chartData.Name = "chartData";
            this.chartData.PerspectiveAngle = 0;
            this.chartData.Precesion = 0;
            this.chartData.ReportTitle = null;
            this.chartData.Size = new System.Drawing.Size(739, 162);
            this.chartData.Staggered = false;
            this.chartData.TabIndex = 1;
            this.chartData.XAxisTitle = "";
            this.chartData.YAxisTitle = "";
            // 
            // tbrChart
            // 
            this.tbrChart.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tbrChart.IsStyleControl = true;
            this.tbrChart.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnChart2D,
            this.btnChart});
            this.tbrChart.Location = new System.Drawing.Point(3, 17);
            this.tbrChart.Name = "tbrChart";
            this.tbrChart.Size = new System.Drawing.Size(739, 31);
            this.tbrChart.TabIndex = 0;
            this.tbrChart.Text = "cToolStrip1";
            // 
            // btnChart2D
            // 
            this.btnChart2D.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChart2D.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBar2D,
            this.mnuPie2D});
            this.btnChart2D.Image = ((System.Drawing.Image)(resources.GetObject("btnChart2D.Image")));
            this.btnChart2D.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChart2D.Name = "btnChart2D";
            this.btnChart2D.Size = new System.Drawing.Size(37, 28);
            this.btnChart2D.Text = "toolStripDropDownButton2";
            // 
            // mnuBar2D
            // 
            this.mnuBar2D.Name = "mnuBar2D";
            this.mnuBar2D.Size = new System.Drawing.Size(100, 22);
            this.mnuBar2D.Text = "Bar2D";
            // 
            // mnuPie2D
            // 
            this.mnuPie2D.Name = "mnuPie2D";
            this.mnuPie2D.Size = new System.Drawing.Size(100, 22);
            this.mnuPie2D.Text = "Pie2D";
            // 
            // btnChart
            // 
            this.btnChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnChart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBar,
            this.mnuPie});
            this.btnChart.Image = ((System.Drawing.Image)(resources.GetObject("btnChart.Image")));
            this.btnChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChart.Name = "btnChart";
            this.btnChart.Size = new System.Drawing.Size(37, 28);
            this.btnChart.Text = "toolStripDropDownButton1";
            // 
            // mnuBar
            // 
            this.mnuBar.Image = ((System.Drawing.Image)(resources.GetObject("mnuBar.Image")));
            this.mnuBar.Name = "mnuBar";
            this.mnuBar.Size = new System.Drawing.Size(100, 22);
            this.mnuBar.Text = "Bar3D";
            // 
            // mnuPie
            // 
            this.mnuPie.Image = ((System.Drawing.Image)(resources.GetObject("mnuPie.Image")));
            this.mnuPie.Name = "mnuPie";
            this.mnuPie.Size = new System.Drawing.Size(100, 22);
            this.mnuPie.Text = "Pie3D";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grbData);
            this.groupBox1.Controls.Add(this.collapsibleSplitter1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 128);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 231);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // grbData
            // 
            this.grbData.Controls.Add(this.pgeControl);
            this.grbData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbData.Location = new System.Drawing.Point(3, 17);
            this.grbData.Name = "grbData";
            this.grbData.Size = new System.Drawing.Size(739, 203);
            this.grbData.TabIndex = 1;
            this.grbData.TabStop = false;
            // 
            // pgeControl
            // 
            this.pgeControl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(231)))), ((int)(((byte)(217)))));
            this.pgeControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.pgeControl.Location = new System.Drawing.Point(3, 17);
            this.pgeControl.Margin = new System.Windows.Forms.Padding(1);
            this.pgeControl.Name = "pgeControl";
            this.pgeControl.PageIndex = 0;
            this.pgeControl.PageSize = 30;
            this.pgeControl.RecordCount = 0;
            this.pgeControl.SearchButtonVisible = false;
            this.pgeControl.SearchEditVisiable = false;
            this.pgeControl.SearchVisible = false;
            this.pgeControl.Size = new System.Drawing.Size(733, 24);
            this.pgeControl.TabIndex = 1;
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.grbChart;
            this.collapsibleSplitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(3, 220);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(739, 8);
            this.collapsibleSplitter1.TabIndex = 0;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // frmReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 572);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grbChart);
            this.Controls.Add(this.clpFilter);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "frmReportBase";
            this.ShowIcon = false;
            this.Text = "图形报表";
            this.clpFilter.ResumeLayout(false);
            this.grbChart.ResumeLayout(false);
            this.grbChart.PerformLayout();
            this.tbrChart.ResumeLayout(false);
            this.tbrChart.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.grbData.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
