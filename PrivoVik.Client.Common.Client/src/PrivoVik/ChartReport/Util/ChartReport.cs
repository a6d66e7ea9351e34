/*
 * A user control that hosts one DevExpress chart, filled to its size, and draws a single series
 * from the first table of a DataSet. Callers set the display properties first and then call
 * ShowChart. ShowChart binds the table, rebuilds the title and the series for the chosen view
 * type, and then binds the argument and value columns. Each step returns false on failure, which
 * ends the chain, and exceptions are shown to the user rather than thrown. The context menu prints
 * or previews the chart scaled to the page.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;

using PrivoVik.Common;

using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Printing;

namespace PrivoVik.ChartReport.Util
{
    public partial class ChartReport : UserControl
    {
        #region Variable
        /// <summary>
        /// Holds the enum's zero value until the first ShowChart. ShowChart compares it with the
        /// requested type to decide whether the cached series can be kept.
        /// </summary>
        DevExpress.XtraCharts.ViewType chartType;

        /// <summary>
        /// Both column names persist across ShowChart calls. A null or empty argument keeps the
        /// earlier name.
        /// </summary>
        string xColumnName;
        string yColumnName;
        
        [Browsable(true), Category("Behavior"), Description("Title")]
        string reportTitle;
        [Browsable(true), Category("Behavior"), Description("Angle")]
        int angle=0;
        [Browsable(true), Category("Behavior"), Description("Precesion")]
        int precesion;
        [Browsable(true), Category("Behavior"), Description("LegendVisisble")]
        bool legendVisible = false;
        [Browsable(true), Category("Behavior"), Description("Staggered")]
        bool staggerd = false;
        [Browsable(true), Category("Behavior"), Description("AxisVisible")]
        bool axisVisible;
        [Browsable(true), Category("Behavior"), Description("XaxisTitle")]
        string xAxisTitle=string.Empty;
        [Browsable(true), Category("Behavior"), Description("XaxisTitle")]
        string yAxisTitle = string.Empty;
        [Browsable(true), Category("Behavior"), Description("LableVisible")]
        bool lableVisible=false;
        [Browsable(true), Category("Behavior"), Description("PerspectiveAngle")]
        int perspectiveAngle;
        [Browsable(true), Category("Behavior"), Description("ExplodeMode")]
        PieExplodeMode explodeMode;

        /// <summary>
        /// These three objects are created on first use and then reused by every later ShowChart
        /// call.
        /// </summary>
        DevExpress.XtraCharts.ChartControl chart;
        DevExpress.XtraCharts.Series series;
        ChartTitle title;
        #endregion

        #region Interface
        /// <summary>
        /// InitializeComponent must run before Init, because InitEvent attaches handlers to the
        /// menu items it creates.
        /// </summary>
        public ChartReport()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// These properties and the ones below only store values. Nothing is redrawn until the next
        /// ShowChart reads them.
        /// </summary>
        public String ReportTitle
        {
            get { return reportTitle; }
            set { reportTitle = value; }
        }
        public int Angle
        {
            get { return angle; }
            set { angle = value; }
        }
        public int Precesion
        {
            get { return precesion; }
            set { precesion = value; }
        }
        public bool LegendVisisble
        {
            get { return legendVisible; }
            set { legendVisible = value; }
        }
        public bool Staggered
        {
            get { return staggerd; }
            set { staggerd = value; }
        }
        public bool AxisVisible
        {
            get { return axisVisible; }
            set { axisVisible = value; }
        }
        public string XAxisTitle
        {
            get { return xAxisTitle; }
            set { xAxisTitle = value; }
        }
        public string YAxisTitle
        {
            get { return yAxisTitle; }
            set { yAxisTitle = value; }
        }
        public bool LableVisible
        {
            get { return lableVisible; }
            set { lableVisible = value; }
        }
        public int PerspectiveAngle
        {
            get { return perspectiveAngle; }
            set { perspectiveAngle = value; }
        }
        public PieExplodeMode ExplodeMode
        {
            get { return explodeMode; }
            set { explodeMode = value; }
        }
        #endregion

        #region Private Properties
        /// <summary>
        /// Created on first access and never reset, so every later call works on the same chart.
        /// </summary>
        private ChartControl ObjChart
        {
            get {
                if (chart == null) 
                    chart = new DevExpress.XtraCharts.ChartControl();
                return chart;
            }
        }
        /// <summary>
        /// Created with the chartType in force at first access; later ShowChart calls reuse this
        /// same series and its view until the view type changes, which drops it for a new one.
        /// </summary>
        private Series objSeries
        {
            get {
                if (series==null)
                    series = new Series("series",chartType);
                return series;
            }
        }
        /// <summary>
        /// One title object is restyled and re-added on each ShowChart call rather than rebuilt.
        /// </summary>
        private ChartTitle Title
        {
            get {
                if (title == null)
                    title = new ChartTitle();
                return title;
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Adds the chart first and then docks it to fill this control.
        /// </summary>
        private void Init()
        {
            this.Controls.Add(ObjChart);
                            ObjChart.Dock = DockStyle.Fill;

            InitEvent();
        }
        private void InitEvent()
        {
            mnuPreview.Click += new EventHandler(mnuPreview_Click);
            munPrint.Click += new EventHandler(mnuPrint_Click);
        }
        /// <summary>
        /// Returns false at once for a null DataSet. The steps then run in order: bind the table,
        /// build the series, bind the fields. Binding the fields comes last because it goes through
        /// the series built just before it.
        /// </summary>
        public bool ShowChart(DataSet dsSource,string xAxis,string yAxis,ViewType viewType)
        {
            if (dsSource == null)
                return false;
            
            // The comparison must come before chartType is updated. For example, going from Bar to
            // Pie drops the series, so objSeries builds a new one with a pie view, while Pie
            // followed by Pie reuses the same series.
            if (chartType != viewType)
                series = null;
            chartType=viewType; 
            if (!string.IsNullOrEmpty(xAxis))
                xColumnName = xAxis;
            if (!string.IsNullOrEmpty(yAxis))
                yColumnName =yAxis;
            
            if (!SetChartControl(dsSource)) return false;
            if (!NewSeries()) return false;
            if (!SetField()) return false;            

            return true;
        }
        /// <summary>
        /// Returns false when the DataSet has no tables. Only Tables[0] is bound, and any other
        /// tables are ignored.
        /// </summary>
        private bool SetChartControl(DataSet dsSource)
        {
            if (ObjChart == null)
                return false;
            if (dsSource == null || dsSource.Tables.Count == 0)
                return false;            
            try
            {
                // Detaches the earlier table before the new one is bound.
                if (ObjChart.DataSource != null)
                    ObjChart.DataSource = null;                
                ObjChart.DataSource = dsSource.Tables[0];

                ObjChart.PaletteName = "Chameleon";  
                  
                return true;
            }
            catch (Exception ex)
            { 
                CMsgUtil.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// The title is set first. Clearing the chart's series before adding the cached one leaves
        /// exactly one series, even when the same series is re-added. Bar and Bar3D get axis
        /// styling and the legend setting. Pie and Pie3D get explode mode and percent labels. Any
        /// other view type gets only the title, the series and label visibility.
        /// </summary>
        private bool NewSeries()
        {
            if (ObjChart == null)
                return false;
 
            try
            {
                SetTitle();

                if (objSeries != null)
                {
                    ObjChart.Series.Clear();
                    ObjChart.Series.Add(objSeries);                    
                    objSeries.Label.Visible = LableVisible;

                    if (chartType == ViewType.Bar || chartType == ViewType.Bar3D)
                    {
                        SetXYAxisStyle();
                        ObjChart.Legend.Visible = LegendVisisble;
                    }                    
                    if (chartType == ViewType.Pie || chartType == ViewType.Pie3D)
                    {
                        if (chartType == ViewType.Pie)
                        {
                            // The cast matches because ShowChart dropped any series built for a
                            // different view type.
                            PieSeriesView view = (PieSeriesView)objSeries.View;
                            view.ExplodeMode=ExplodeMode;
                        }
                        else
                        {
                            Pie3DSeriesView view = (Pie3DSeriesView)objSeries.View;
                            view.ExplodeMode = ExplodeMode;
                        }
                        // Labels show the argument together with the value. The value is formatted
                        // as a percent with Precesion decimal digits.
                        objSeries.PointOptions.PointView = PointView.ArgumentAndValues;
                        objSeries.PointOptions.ValueNumericOptions.Format = NumericFormat.Percent;
                        objSeries.PointOptions.ValueNumericOptions.Precision = Precesion;
                    }
                    return true;
                }                
                return false;
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Fails only when both column names are empty, so one set name is enough to pass the
        /// check. The names come from the current or an earlier ShowChart call.
        /// </summary>
        private bool SetField()
        { 
            if (objSeries == null)
                return false;  
          
            try
            {  
                if (string.IsNullOrEmpty(xColumnName) && string.IsNullOrEmpty(yColumnName) )
                {
                    CMsgUtil.ShowError("请设置X轴和Y轴的绑定字段");
                    return false;
                } 
                objSeries.ArgumentDataMember = xColumnName;
                // The Y column name is assigned as the series' value member string.
                objSeries.ValueDataMembersSerializable = yColumnName;   
                return true;
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message); 
                return false;
            }
        }        
        /// <summary>
        /// Bar uses the 2D diagram and gets styled axis titles and labels. Every other caller's
        /// type falls to the 3D branch, which styles only labels and applies PerspectiveAngle. Both
        /// casts rely on the chart's diagram matching the series already added. Errors are only
        /// shown, so the calling NewSeries goes on.
        /// </summary>
        private void SetXYAxisStyle()
        {
            try
            {  
                if (chartType == DevExpress.XtraCharts.ViewType.Bar)
                {
                    ((XYDiagram)ObjChart.Diagram).AxisX.Title.Visible = AxisVisible;
                    ((XYDiagram)ObjChart.Diagram).AxisX.Title.Text = XAxisTitle;
                    ((XYDiagram)ObjChart.Diagram).AxisX.Title.TextColor = Color.Blue;
                    ((XYDiagram)ObjChart.Diagram).AxisX.Title.Antialiasing = true;
                    ((XYDiagram)ObjChart.Diagram).AxisX.Title.Font = new Font(Font.FontFamily.Name, 14, FontStyle.Bold);

                    ((XYDiagram)ObjChart.Diagram).AxisX.Label.Font = new Font(Font.FontFamily.Name, 14, FontStyle.Italic);
                    ((XYDiagram)ObjChart.Diagram).AxisX.Label.Angle = Angle;
                    ((XYDiagram)ObjChart.Diagram).AxisX.Label.Staggered = Staggered;

                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.Visible = AxisVisible;
                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.Alignment = StringAlignment.Center;
                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.Text = YAxisTitle;
                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.TextColor = Color.Blue;
                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.Antialiasing = true;
                    ((XYDiagram)ObjChart.Diagram).AxisY.Title.Font = new Font(Font.FontFamily.Name, 14, FontStyle.Bold);
                     
                }
                else
                {
                    ((XYDiagram3D)ObjChart.Diagram).AxisX.Label.Visible = AxisVisible;                    
                    ((XYDiagram3D)ObjChart.Diagram).AxisX.Label.Font = new Font(Font.FontFamily.Name, 14, FontStyle.Italic);
                    ((XYDiagram3D)ObjChart.Diagram).AxisX.Label.Angle = Angle;
                    ((XYDiagram3D)ObjChart.Diagram).AxisX.Label.Staggered = Staggered;

                    ((XYDiagram3D)ObjChart.Diagram).AxisY.Label.Visible = AxisVisible;                    
                    ((XYDiagram3D)ObjChart.Diagram).AxisY.Label.TextColor = Color.Blue;
                    ((XYDiagram3D)ObjChart.Diagram).AxisY.Label.Antialiasing = true;
                    ((XYDiagram3D)ObjChart.Diagram).AxisY.Label.Font = new Font(Font.FontFamily.Name, 14, FontStyle.Bold);
                    ((XYDiagram3D)ObjChart.Diagram).PerspectiveAngle = PerspectiveAngle;
                }
            }
            catch (Exception ex)
            { 
                CMsgUtil.ShowError(ex.Message);
            }        
        }

        //自定义设置属性，配色，标题等
        private void SetTitle()
        {
            // Restyles the shared title and replaces the chart's titles with it, so repeated
            // ShowChart calls keep a single title. Failures are shown but do not stop NewSeries.
            try
            {
                Title.Alignment = System.Drawing.StringAlignment.Center;
                Title.Antialiasing = true;
                Title.Font = new Font(Font.FontFamily.Name, 14f, System.Drawing.FontStyle.Bold);
                Title.Text = ReportTitle;
                Title.TextColor = System.Drawing.Color.Red;
                Title.Indent = 20;

                ObjChart.Titles.Clear();
                ObjChart.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { this.Title });
            }
            catch(Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
            }
        }
        /// <summary>
        /// For Bar only, the chart's series are generated from a template: SeriesDataMember is set
        /// to the X column, and the template binds X as the argument and Y as the value. Other view
        /// types change nothing and still return true.
        /// </summary>
        private bool NewSeriesTemplate()
        { 
            try
            {
                if (chartType == ViewType.Bar)
                {
                    ObjChart.PaletteName = "Aspect";
                    ObjChart.SeriesDataMember = xColumnName;
                    ObjChart.SeriesTemplate.ArgumentDataMember = xColumnName;
                    ObjChart.SeriesTemplate.ValueDataMembersSerializable = yColumnName;
                    SetXYAxisStyle();
                }
              
                return true;
            }
            catch (Exception ex)
            {
                CMsgUtil.ShowError(ex.Message);
                return false;
            }
        }
        #endregion

        #region Event
        //打印
        private void mnuPrint_Click(object sender, EventArgs e)
        {
            // When printing is unavailable, the user sees a message and nothing is printed. Zoom
            // scales the chart to fit the page.
            if (!ObjChart.IsPrintingAvailable)
            {
                CMsgUtil.ShowError("The 'DevExpress.XtraPrinting.v8.1.dll' is not found");
                return;
            }
            ObjChart.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
            ObjChart.Print();
        }

        //预览
        private void mnuPreview_Click(object sender, EventArgs e)
        {            
            // Uses the same availability check and Zoom sizing as printing, but opens a preview
            // instead of printing.
            if (!ObjChart.IsPrintingAvailable)
            {
                CMsgUtil.ShowError("The 'DevExpress.XtraPrinting.v8.1.dll' is not found");
                return;
            }
            ObjChart.OptionsPrint.SizeMode = PrintSizeMode.Zoom;
            ObjChart.ShowPrintPreview();
                 
        }
        #endregion
   
    }
}
