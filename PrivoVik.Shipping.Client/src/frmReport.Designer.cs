using System.Windows.Forms;

namespace PrivoVik.Shipping.Client
{
    partial class FrmReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlNavigate = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlSaleOrder = new System.Windows.Forms.Panel();
            this.lblRECEIVABLESPAYABLES = new System.Windows.Forms.LinkLabel();
            this.pnlCustomerSku = new System.Windows.Forms.Panel();
            this.lblBOOKINGNOTICE = new System.Windows.Forms.LinkLabel();
            this.pnlOffice = new System.Windows.Forms.Panel();
            this.lblShipmentPlan = new System.Windows.Forms.LinkLabel();
            this.pnlSalesMonth = new System.Windows.Forms.Panel();
            this.lblProfit = new System.Windows.Forms.LinkLabel();
            this.pnlSales = new System.Windows.Forms.Panel();
            this.lblCustFactory = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblMONTHBUSINESS = new System.Windows.Forms.LinkLabel();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.gpbReport = new System.Windows.Forms.GroupBox();
            this.pnlOutBusiness = new System.Windows.Forms.Panel();
            this.lblOutBusiness = new System.Windows.Forms.LinkLabel();
            this.pnlharbor = new System.Windows.Forms.Panel();
            this.lblharbor = new System.Windows.Forms.LinkLabel();
            this.pnlNavigate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlSaleOrder.SuspendLayout();
            this.pnlCustomerSku.SuspendLayout();
            this.pnlOffice.SuspendLayout();
            this.pnlSalesMonth.SuspendLayout();
            this.pnlSales.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlOutBusiness.SuspendLayout();
            this.pnlharbor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlNavigate
            // 
            this.pnlNavigate.Controls.Add(this.groupBox1);
            this.pnlNavigate.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlNavigate.Location = new System.Drawing.Point(0, 0);
            this.pnlNavigate.Name = "pnlNavigate";
            this.pnlNavigate.Size = new System.Drawing.Size(186, 651);
            this.pnlNavigate.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnlharbor);
            this.groupBox1.Controls.Add(this.pnlOutBusiness);
            this.groupBox1.Controls.Add(this.pnlSaleOrder);
            this.groupBox1.Controls.Add(this.pnlCustomerSku);
            this.groupBox1.Controls.Add(this.pnlOffice);
            this.groupBox1.Controls.Add(this.pnlSalesMonth);
            this.groupBox1.Controls.Add(this.pnlSales);
            this.groupBox1.Controls.Add(this.pnlTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 651);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // pnlSaleOrder
            // 
            this.pnlSaleOrder.Controls.Add(this.lblRECEIVABLESPAYABLES);
            this.pnlSaleOrder.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSaleOrder.Location = new System.Drawing.Point(3, 252);
            this.pnlSaleOrder.Name = "pnlSaleOrder";
            this.pnlSaleOrder.Size = new System.Drawing.Size(180, 45);
            this.pnlSaleOrder.TabIndex = 8;
            // 
            // lblRECEIVABLESPAYABLES
            // 
            this.lblRECEIVABLESPAYABLES.AutoSize = true;
            this.lblRECEIVABLESPAYABLES.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblRECEIVABLESPAYABLES.Location = new System.Drawing.Point(19, 16);
            this.lblRECEIVABLESPAYABLES.Name = "lblRECEIVABLESPAYABLES";
            this.lblRECEIVABLESPAYABLES.Size = new System.Drawing.Size(89, 12);
            this.lblRECEIVABLESPAYABLES.TabIndex = 0;
            this.lblRECEIVABLESPAYABLES.TabStop = true;
            this.lblRECEIVABLESPAYABLES.Tag = "PrivoVik.Shipping.Client.ctlRECEIVABLESPAYABLES";
            this.lblRECEIVABLESPAYABLES.Text = "应收付汇总报表";
            // 
            // pnlCustomerSku
            // 
            this.pnlCustomerSku.Controls.Add(this.lblBOOKINGNOTICE);
            this.pnlCustomerSku.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCustomerSku.Location = new System.Drawing.Point(3, 207);
            this.pnlCustomerSku.Name = "pnlCustomerSku";
            this.pnlCustomerSku.Size = new System.Drawing.Size(180, 45);
            this.pnlCustomerSku.TabIndex = 7;
            // 
            // lblBOOKINGNOTICE
            // 
            this.lblBOOKINGNOTICE.AutoSize = true;
            this.lblBOOKINGNOTICE.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblBOOKINGNOTICE.Location = new System.Drawing.Point(19, 16);
            this.lblBOOKINGNOTICE.Name = "lblBOOKINGNOTICE";
            this.lblBOOKINGNOTICE.Size = new System.Drawing.Size(89, 12);
            this.lblBOOKINGNOTICE.TabIndex = 0;
            this.lblBOOKINGNOTICE.TabStop = true;
            this.lblBOOKINGNOTICE.Tag = "PrivoVik.Shipping.Client.ctlBOOKINGNOTICE";
            this.lblBOOKINGNOTICE.Text = "订舱通知单报表";
            // 
            // pnlOffice
            // 
            this.pnlOffice.Controls.Add(this.lblShipmentPlan);
            this.pnlOffice.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOffice.Location = new System.Drawing.Point(3, 162);
            this.pnlOffice.Name = "pnlOffice";
            this.pnlOffice.Size = new System.Drawing.Size(180, 45);
            this.pnlOffice.TabIndex = 6;
            // 
            // lblShipmentPlan
            // 
            this.lblShipmentPlan.AutoSize = true;
            this.lblShipmentPlan.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblShipmentPlan.Location = new System.Drawing.Point(19, 16);
            this.lblShipmentPlan.Name = "lblShipmentPlan";
            this.lblShipmentPlan.Size = new System.Drawing.Size(77, 12);
            this.lblShipmentPlan.TabIndex = 0;
            this.lblShipmentPlan.TabStop = true;
            this.lblShipmentPlan.Tag = "PrivoVik.Shipping.Client.ctlShipmentPlan";
            this.lblShipmentPlan.Text = "出货预排报表";
            // 
            // pnlSalesMonth
            // 
            this.pnlSalesMonth.Controls.Add(this.lblProfit);
            this.pnlSalesMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSalesMonth.Location = new System.Drawing.Point(3, 117);
            this.pnlSalesMonth.Name = "pnlSalesMonth";
            this.pnlSalesMonth.Size = new System.Drawing.Size(180, 45);
            this.pnlSalesMonth.TabIndex = 9;
            // 
            // lblProfit
            // 
            this.lblProfit.AutoSize = true;
            this.lblProfit.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblProfit.Location = new System.Drawing.Point(19, 16);
            this.lblProfit.Name = "lblProfit";
            this.lblProfit.Size = new System.Drawing.Size(41, 12);
            this.lblProfit.TabIndex = 0;
            this.lblProfit.TabStop = true;
            this.lblProfit.Tag = "PrivoVik.Shipping.Client.ctlProfit";
            this.lblProfit.Text = "毛利表";
            // 
            // pnlSales
            // 
            this.pnlSales.Controls.Add(this.lblCustFactory);
            this.pnlSales.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSales.Location = new System.Drawing.Point(3, 72);
            this.pnlSales.Name = "pnlSales";
            this.pnlSales.Size = new System.Drawing.Size(180, 45);
            this.pnlSales.TabIndex = 5;
            // 
            // lblCustFactory
            // 
            this.lblCustFactory.AutoSize = true;
            this.lblCustFactory.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblCustFactory.Location = new System.Drawing.Point(19, 16);
            this.lblCustFactory.Name = "lblCustFactory";
            this.lblCustFactory.Size = new System.Drawing.Size(89, 12);
            this.lblCustFactory.TabIndex = 0;
            this.lblCustFactory.TabStop = true;
            this.lblCustFactory.Tag = "PrivoVik.Shipping.Client.ctlCustFactory";
            this.lblCustFactory.Text = "客人工厂对账单";
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblMONTHBUSINESS);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(3, 17);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(180, 55);
            this.pnlTop.TabIndex = 4;
            // 
            // lblMONTHBUSINESS
            // 
            this.lblMONTHBUSINESS.AutoSize = true;
            this.lblMONTHBUSINESS.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblMONTHBUSINESS.Location = new System.Drawing.Point(19, 21);
            this.lblMONTHBUSINESS.Name = "lblMONTHBUSINESS";
            this.lblMONTHBUSINESS.Size = new System.Drawing.Size(77, 12);
            this.lblMONTHBUSINESS.TabIndex = 1;
            this.lblMONTHBUSINESS.TabStop = true;
            this.lblMONTHBUSINESS.Tag = "PrivoVik.Shipping.Client.ctlMONTHBUSINESS";
            this.lblMONTHBUSINESS.Text = "月份营业报表";
            // 
            // collapsibleSplitter1
            // 
            this.collapsibleSplitter1.ControlToHide = this.pnlNavigate;
            this.collapsibleSplitter1.ExpandParentForm = false;
            this.collapsibleSplitter1.Location = new System.Drawing.Point(186, 0);
            this.collapsibleSplitter1.Name = "collapsibleSplitter1";
            this.collapsibleSplitter1.ParentForm = null;
            this.collapsibleSplitter1.Size = new System.Drawing.Size(4, 651);
            this.collapsibleSplitter1.TabIndex = 1;
            this.collapsibleSplitter1.TabStop = false;
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Visual;
            // 
            // gpbReport
            // 
            this.gpbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbReport.Location = new System.Drawing.Point(190, 0);
            this.gpbReport.Name = "gpbReport";
            this.gpbReport.Size = new System.Drawing.Size(641, 651);
            this.gpbReport.TabIndex = 2;
            this.gpbReport.TabStop = false;
            // 
            // pnlOutBusiness
            // 
            this.pnlOutBusiness.Controls.Add(this.lblOutBusiness);
            this.pnlOutBusiness.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOutBusiness.Location = new System.Drawing.Point(3, 297);
            this.pnlOutBusiness.Name = "pnlOutBusiness";
            this.pnlOutBusiness.Size = new System.Drawing.Size(180, 45);
            this.pnlOutBusiness.TabIndex = 10;
            // 
            // lblOutBusiness
            // 
            this.lblOutBusiness.AutoSize = true;
            this.lblOutBusiness.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblOutBusiness.Location = new System.Drawing.Point(19, 16);
            this.lblOutBusiness.Name = "lblOutBusiness";
            this.lblOutBusiness.Size = new System.Drawing.Size(101, 12);
            this.lblOutBusiness.TabIndex = 0;
            this.lblOutBusiness.TabStop = true;
            this.lblOutBusiness.Tag = "PrivoVik.Shipping.Client.ctlOutBusiness";
            this.lblOutBusiness.Text = "出口营业统计报表";
            // 
            // pnlharbor
            // 
            this.pnlharbor.Controls.Add(this.lblharbor);
            this.pnlharbor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlharbor.Location = new System.Drawing.Point(3, 342);
            this.pnlharbor.Name = "pnlharbor";
            this.pnlharbor.Size = new System.Drawing.Size(180, 45);
            this.pnlharbor.TabIndex = 11;
            // 
            // lblharbor
            // 
            this.lblharbor.AutoSize = true;
            this.lblharbor.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblharbor.Location = new System.Drawing.Point(19, 16);
            this.lblharbor.Name = "lblharbor";
            this.lblharbor.Size = new System.Drawing.Size(101, 12);
            this.lblharbor.TabIndex = 0;
            this.lblharbor.TabStop = true;
            this.lblharbor.Tag = "PrivoVik.Shipping.Client.ctlHarbor";
            this.lblharbor.Text = "港口统计报表";
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 651);
            this.Controls.Add(this.gpbReport);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.pnlNavigate);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmReport";
            this.Text = "报表";
            this.pnlNavigate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlSaleOrder.ResumeLayout(false);
            this.pnlSaleOrder.PerformLayout();
            this.pnlCustomerSku.ResumeLayout(false);
            this.pnlCustomerSku.PerformLayout();
            this.pnlOffice.ResumeLayout(false);
            this.pnlOffice.PerformLayout();
            this.pnlSalesMonth.ResumeLayout(false);
            this.pnlSalesMonth.PerformLayout();
            this.pnlSales.ResumeLayout(false);
            this.pnlSales.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlOutBusiness.ResumeLayout(false);
            this.pnlOutBusiness.PerformLayout();
            this.pnlharbor.ResumeLayout(false);
            this.pnlharbor.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Panel pnlNavigate;
        private PrivoVik.Client.Controls.CollapsibleSplitter collapsibleSplitter1;
        private GroupBox groupBox1;
        private Panel pnlCustomerSku;
        private LinkLabel lblBOOKINGNOTICE;
        private Panel pnlOffice;
        private LinkLabel lblShipmentPlan;
        private Panel pnlSales;
        private LinkLabel lblCustFactory;
        private Panel pnlTop;
        private Panel pnlSaleOrder;
        private LinkLabel lblRECEIVABLESPAYABLES;
        private GroupBox gpbReport;
        private Panel pnlSalesMonth;
        private LinkLabel lblProfit;
        private LinkLabel lblMONTHBUSINESS;
        private Panel pnlOutBusiness;
        private LinkLabel lblOutBusiness;
        private Panel pnlharbor;
        private LinkLabel lblharbor;
    }
}
