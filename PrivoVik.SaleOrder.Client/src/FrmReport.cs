/*
 * Shows a report workspace: a collapsible left navigation panel of links and a right group box
 * that hosts report controls. Each link's Tag holds a type name. Clicking a link creates that
 * control by name through CApp.CreateObject, docks it to fill the group box and caches it, so
 * later clicks only bring the cached control to the front. Init must run first, because it wires
 * the click handlers and hides the links the user lacks permission for.
 */
namespace PrivoVik.SaleOrder.Client
{
    using PrivoVik.Client.Common.Client;
    using PrivoVik.Client.Controls;
    using PrivoVik.Common;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmReport : frmBase
    {
        private IContainer components;
        private GroupBox gpbReport;
        private GroupBox groupBox1;
        /// <summary>
        /// Report controls already created, keyed by the type name taken from a link's Tag; reached
        /// only through htControl.
        /// </summary>
        private Hashtable m_htControl;
        private Panel pnlCustomerSku;
        private Panel pnlNavigate;
        private Panel pnlOffice;
        private Panel pnlSaleOrder;
        private Panel pnlSales;
        private Panel pnlSalesMonth;
        private Panel pnlTop;
        private CollapsibleSplitter collapsibleSplitter1;
        private LinkLabel lblSalesPerformance;
        private LinkLabel lblOfficePerformance;
        private LinkLabel lblCustomerSku;
        private LinkLabel lblSaleOrder;
        private LinkLabel lblSalesMonthPerformance;

        public FrmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the cache on first access, so callers never see null.
        /// </summary>
        private Hashtable htControl
        {
            get
            {
                if (this.m_htControl == null)
                {
                    this.m_htControl = new Hashtable();
                }
                return this.m_htControl;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        public override void Init(string args)
        {
            base.Init(args);
            this.InitEvent();

            // Hides each link's whole panel when permission is missing; the top-docked panels skip
            // hidden siblings in layout, so the visible links stay stacked without gaps.
            pnlSales.Visible = CPermissionUtil.GrantPermission("rp.SaleOrder.SalesPerformance");
            pnlOffice.Visible = CPermissionUtil.GrantPermission("rp.SaleOrder.OfficePerformance");
            pnlCustomerSku.Visible = CPermissionUtil.GrantPermission("rp.SaleOrder.CustomerSku");
            pnlSaleOrder.Visible = CPermissionUtil.GrantPermission("rp.SaleOrder.SaleOrder");
            pnlSalesMonth.Visible = CPermissionUtil.GrantPermission("rp.SaleOrder.SalesMonthPerformance");
        }

        private void InitEvent()
        {
            this.lblSalesPerformance.Click += new EventHandler(this.lblType_Click);
            this.lblOfficePerformance.Click += new EventHandler(this.lblType_Click);
            this.lblCustomerSku.Click += new EventHandler(this.lblType_Click);
            this.lblSaleOrder.Click += new EventHandler(this.lblType_Click);
            this.lblSalesMonthPerformance.Click += new EventHandler(this.lblType_Click);
        }

        private void InitializeComponent()
        {
            this.pnlNavigate = new Panel();
            this.groupBox1 = new GroupBox();
            this.pnlSaleOrder = new Panel();
            this.lblSaleOrder = new LinkLabel();
            this.pnlCustomerSku = new Panel();
            this.lblCustomerSku = new LinkLabel();
            this.pnlOffice = new Panel();
            this.lblOfficePerformance = new LinkLabel();
            this.pnlSales = new Panel();
            this.lblSalesPerformance = new LinkLabel();
            this.pnlTop = new Panel();
            this.collapsibleSplitter1 = new CollapsibleSplitter();
            this.gpbReport = new GroupBox();
            this.pnlSalesMonth = new Panel();
            this.lblSalesMonthPerformance = new LinkLabel();
            this.pnlNavigate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlSaleOrder.SuspendLayout();
            this.pnlCustomerSku.SuspendLayout();
            this.pnlOffice.SuspendLayout();
            this.pnlSales.SuspendLayout();
            this.pnlSalesMonth.SuspendLayout();
            base.SuspendLayout();
            this.pnlNavigate.Controls.Add(this.groupBox1);
            this.pnlNavigate.Dock = DockStyle.Left;
            this.pnlNavigate.Location = new Point(0, 0);
            this.pnlNavigate.Name = "pnlNavigate";
            this.pnlNavigate.Size = new Size(0xba, 0x28b);
            this.pnlNavigate.TabIndex = 0;
            this.groupBox1.Controls.Add(this.pnlSaleOrder);
            this.groupBox1.Controls.Add(this.pnlCustomerSku);
            this.groupBox1.Controls.Add(this.pnlOffice);
            this.groupBox1.Controls.Add(this.pnlSalesMonth);
            this.groupBox1.Controls.Add(this.pnlSales);
            this.groupBox1.Controls.Add(this.pnlTop);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(0xba, 0x28b);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.pnlSaleOrder.Controls.Add(this.lblSaleOrder);
            this.pnlSaleOrder.Dock = DockStyle.Top;
            this.pnlSaleOrder.Location = new Point(3, 0xfc);
            this.pnlSaleOrder.Name = "pnlSaleOrder";
            this.pnlSaleOrder.Size = new Size(180, 0x2d);
            this.pnlSaleOrder.TabIndex = 8;
            this.lblSaleOrder.AutoSize = true;
            this.lblSaleOrder.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lblSaleOrder.Location = new Point(0x13, 0x10);
            this.lblSaleOrder.Name = "lblSaleOrder";
            this.lblSaleOrder.Size = new Size(0x4d, 12);
            this.lblSaleOrder.TabIndex = 0;
            this.lblSaleOrder.TabStop = true;
            this.lblSaleOrder.Tag = "PrivoVik.SaleOrder.Client.ctlReportSaleOrder";
            this.lblSaleOrder.Text = "按销售单统计";
            this.pnlCustomerSku.Controls.Add(this.lblCustomerSku);
            this.pnlCustomerSku.Dock = DockStyle.Top;
            this.pnlCustomerSku.Location = new Point(3, 0xcf);
            this.pnlCustomerSku.Name = "pnlCustomerSku";
            this.pnlCustomerSku.Size = new Size(180, 0x2d);
            this.pnlCustomerSku.TabIndex = 7;
            this.lblCustomerSku.AutoSize = true;
            this.lblCustomerSku.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lblCustomerSku.Location = new Point(0x13, 0x10);
            this.lblCustomerSku.Name = "lblCustomerSku";
            this.lblCustomerSku.Size = new Size(0x59, 12);
            this.lblCustomerSku.TabIndex = 0;
            this.lblCustomerSku.TabStop = true;
            this.lblCustomerSku.Tag = "PrivoVik.SaleOrder.Client.ctlCustomerSku";
            this.lblCustomerSku.Text = "按客户产品统计";
            this.pnlOffice.Controls.Add(this.lblOfficePerformance);
            this.pnlOffice.Dock = DockStyle.Top;
            this.pnlOffice.Location = new Point(3, 0xa2);
            this.pnlOffice.Name = "pnlOffice";
            this.pnlOffice.Size = new Size(180, 0x2d);
            this.pnlOffice.TabIndex = 6;
            this.lblOfficePerformance.AutoSize = true;
            this.lblOfficePerformance.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lblOfficePerformance.Location = new Point(0x13, 0x10);
            this.lblOfficePerformance.Name = "lblOfficePerformance";
            this.lblOfficePerformance.Size = new Size(0x71, 12);
            this.lblOfficePerformance.TabIndex = 0;
            this.lblOfficePerformance.TabStop = true;
            this.lblOfficePerformance.Tag = "PrivoVik.SaleOrder.Client.ctlOfficePerformance";
            this.lblOfficePerformance.Text = "按部门业绩统计报表";
            this.pnlSales.Controls.Add(this.lblSalesPerformance);
            this.pnlSales.Dock = DockStyle.Top;
            this.pnlSales.Location = new Point(3, 0x48);
            this.pnlSales.Name = "pnlSales";
            this.pnlSales.Size = new Size(180, 0x2d);
            this.pnlSales.TabIndex = 5;
            this.lblSalesPerformance.AutoSize = true;
            this.lblSalesPerformance.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lblSalesPerformance.Location = new Point(0x13, 0x10);
            this.lblSalesPerformance.Name = "lblSalesPerformance";
            this.lblSalesPerformance.Size = new Size(0x65, 12);
            this.lblSalesPerformance.TabIndex = 0;
            this.lblSalesPerformance.TabStop = true;
            this.lblSalesPerformance.Tag = "PrivoVik.SaleOrder.Client.ctlSalesPerformance";
            this.lblSalesPerformance.Text = "按业务员业绩统计";
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(3, 0x11);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(180, 0x37);
            this.pnlTop.TabIndex = 4;
            this.collapsibleSplitter1.ControlToHide = this.pnlNavigate;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new Point(0xba, 0);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new Size(4, 0x28b);
            this.collapsibleSplitter1.TabIndex = 1;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = CollapsibleSplitter.VisualStyles.Office2003;
            this.gpbReport.Dock = DockStyle.Fill;
            this.gpbReport.Location = new Point(190, 0);
            this.gpbReport.Name = "gpbReport";
            this.gpbReport.Size = new Size(0x281, 0x28b);
            this.gpbReport.TabIndex = 2;
            this.gpbReport.TabStop = false;
            this.pnlSalesMonth.Controls.Add(this.lblSalesMonthPerformance);
            this.pnlSalesMonth.Dock = DockStyle.Top;
            this.pnlSalesMonth.Location = new Point(3, 0x75);
            this.pnlSalesMonth.Name = "pnlSalesMonth";
            this.pnlSalesMonth.Size = new Size(180, 0x2d);
            this.pnlSalesMonth.TabIndex = 9;
            this.lblSalesMonthPerformance.AutoSize = true;
            this.lblSalesMonthPerformance.LinkBehavior = LinkBehavior.NeverUnderline;
            this.lblSalesMonthPerformance.Location = new Point(0x13, 0x10);
            this.lblSalesMonthPerformance.Name = "lblSalesMonthPerformance";
            this.lblSalesMonthPerformance.Size = new Size(0x89, 12);
            this.lblSalesMonthPerformance.TabIndex = 0;
            this.lblSalesMonthPerformance.TabStop = true;
            this.lblSalesMonthPerformance.Tag = "PrivoVik.SaleOrder.Client.ctlSalesMonthPerformance";
            this.lblSalesMonthPerformance.Text = "按业务员业绩分月份统计";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x33f, 0x28b);
            base.Controls.Add(this.gpbReport);
            base.Controls.Add(this.collapsibleSplitter1);
            base.Controls.Add(this.pnlNavigate);
            base.Name = "FrmReport";
            this.Text = "报表";
            this.pnlNavigate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlSaleOrder.ResumeLayout(false);
            this.pnlSaleOrder.PerformLayout();
            this.pnlCustomerSku.ResumeLayout(false);
            this.pnlCustomerSku.PerformLayout();
            this.pnlOffice.ResumeLayout(false);
            this.pnlOffice.PerformLayout();
            this.pnlSales.ResumeLayout(false);
            this.pnlSales.PerformLayout();
            this.pnlSalesMonth.ResumeLayout(false);
            this.pnlSalesMonth.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Shared click handler for all five links; the clicked link's Tag string names the report
        /// control type to show.
        /// </summary>
        private void lblType_Click(object sender, EventArgs e)
        {
            LinkLabel label = sender as LinkLabel;
            if (label != null)
            {
                this.SelectReport(label.Tag.ToString());
            }
        }

        /// <summary>
        /// A cached control is raised to the front; otherwise a new one is created, added to
        /// gpbReport and cached. Earlier reports stay in gpbReport underneath and are not
        /// recreated, so switching back to one shows the same instance.
        /// </summary>
        private void SelectReport(string type)
        {
            if (type != null)
            {
                if (this.htControl.Contains(type))
                {
                    Control control = this.htControl[type] as Control;
                    if (control != null)
                    {
                        control.BringToFront();
                    }
                }
                else
                {
                    // If creation yields null or something that is not a Control, nothing is
                    // cached, so the next click on that link tries again.
                    Control control = CApp.CreateObject(type) as Control;
                    if (control != null)
                    {
                        this.gpbReport.Controls.Add(control);
                        control.Dock = DockStyle.Fill;
                        control.BringToFront();
                        this.htControl[type] = control;
                    }
                }
            }
        }
    }
}
