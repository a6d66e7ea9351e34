/*
 * Hosts report views beside a collapsible navigation column of link labels. Init wires each
 * label's Click to lblType_Click and hides any report panel whose permission check fails. A click
 * passes the label's Tag, a type name, to SelectReport. SelectReport creates that control once
 * through CApp.CreateObject, docks it to fill pnlControl and caches it in htControl under the same
 * name. Later clicks only bring the cached control to the front, so each report keeps its state
 * while the form is open.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.SCM.Client
{
	public class FrmReport : frmBase
	{
		
		/// <summary>
		/// Maps a report type name to the control created for it; read it through htControl, which
		/// creates the table on first use.
		/// </summary>
		private System.Collections.Hashtable m_htControl;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnlNavigate;
        private CollapsibleSplitter collapsibleSplitter1;
        private System.Windows.Forms.Panel pnlControl;
        private GroupBox groupBox1;
        private Panel pnlPurchaseTotal;
        private LinkLabel lblPurchaseTotal;
        private Panel pnlPurchaseDetail;
        private LinkLabel lblPurchaseDetail;
        private Panel pnlTop;

		public FrmReport()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        #region Factory
        private System.Collections.Hashtable htControl
        {
            get
            {
                if (m_htControl == null)
                {
                    m_htControl = new Hashtable();
                }
                return m_htControl;
            }
        }

        #endregion
        #region frmbase overrides
        /// <summary>
        /// Calls base.Init first, then wires the link events and applies the permissions that
        /// decide whether each link's panel shows.
        /// </summary>
        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            pnlPurchaseDetail.Visible = CPermissionUtil.GrantPermission("rp.Purchase.PurchaseDetail");
            pnlPurchaseTotal.Visible = CPermissionUtil.GrantPermission("rp.Purchase.PurchaseTotal");
        }
        #endregion
        private void InitEvent()
        {
            lblPurchaseDetail.Click += new EventHandler(lblType_Click);
            lblPurchaseTotal.Click += new EventHandler(lblType_Click);
        }

        /// <summary>
        /// A null type does nothing; a cached name whose entry is not a Control also does nothing,
        /// because creation runs only for names not yet in the table.
        /// </summary>
        private void SelectReport(string type)
        {
            if (type == null)
            {
                return;
            }
            if (htControl.Contains(type))
            {
                Control ctlReport = htControl[type] as Control;
                if (ctlReport != null)
                {
                    ctlReport.BringToFront();
                    return;
                }
            }
            else
            {
                // If creation yields null, nothing is cached, so the next click on this link tries
                // again.
                Control ctlReport = PrivoVik.Common.CApp.CreateObject(type) as Control;
                if (ctlReport != null)
                {
                    this.pnlControl.Controls.Add(ctlReport);
                    ctlReport.Dock = DockStyle.Fill;
                    ctlReport.BringToFront();
                    // Cached only after it is added and docked, so every cached control already
                    // sits in pnlControl.
                    htControl[type] = ctlReport;
                }
            }
        }
        private void lblType_Click(object sender, EventArgs e)
        {
            LinkLabel lblType = sender as LinkLabel;
            if (lblType != null)
            {
                SelectReport(lblType.Tag.ToString());
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pnlNavigate = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnlPurchaseTotal = new System.Windows.Forms.Panel();
            this.lblPurchaseTotal = new System.Windows.Forms.LinkLabel();
            this.pnlPurchaseDetail = new System.Windows.Forms.Panel();
            this.lblPurchaseDetail = new System.Windows.Forms.LinkLabel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.collapsibleSplitter1 = new PrivoVik.Client.Controls.CollapsibleSplitter();
            this.pnlControl = new System.Windows.Forms.Panel();
            this.pnlNavigate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlPurchaseTotal.SuspendLayout();
            this.pnlPurchaseDetail.SuspendLayout();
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
            this.groupBox1.Controls.Add(this.pnlPurchaseTotal);
            this.groupBox1.Controls.Add(this.pnlPurchaseDetail);
            this.groupBox1.Controls.Add(this.pnlTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(186, 651);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // pnlPurchaseTotal
            // 
            this.pnlPurchaseTotal.Controls.Add(this.lblPurchaseTotal);
            this.pnlPurchaseTotal.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurchaseTotal.Location = new System.Drawing.Point(3, 117);
            this.pnlPurchaseTotal.Name = "pnlPurchaseTotal";
            this.pnlPurchaseTotal.Size = new System.Drawing.Size(180, 45);
            this.pnlPurchaseTotal.TabIndex = 6;
            // 
            // lblPurchaseTotal
            // 
            this.lblPurchaseTotal.AutoSize = true;
            this.lblPurchaseTotal.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblPurchaseTotal.Location = new System.Drawing.Point(31, 16);
            this.lblPurchaseTotal.Name = "lblPurchaseTotal";
            this.lblPurchaseTotal.Size = new System.Drawing.Size(77, 12);
            this.lblPurchaseTotal.TabIndex = 0;
            this.lblPurchaseTotal.TabStop = true;
            this.lblPurchaseTotal.Tag = "PrivoVik.SCM.Client.ctlPurchaseTotal";
            this.lblPurchaseTotal.Text = "产品采购汇总";
            // 
            // pnlPurchaseDetail
            // 
            this.pnlPurchaseDetail.Controls.Add(this.lblPurchaseDetail);
            this.pnlPurchaseDetail.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPurchaseDetail.Location = new System.Drawing.Point(3, 72);
            this.pnlPurchaseDetail.Name = "pnlPurchaseDetail";
            this.pnlPurchaseDetail.Size = new System.Drawing.Size(180, 45);
            this.pnlPurchaseDetail.TabIndex = 5;
            // 
            // lblPurchaseDetail
            // 
            this.lblPurchaseDetail.AutoSize = true;
            this.lblPurchaseDetail.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lblPurchaseDetail.Location = new System.Drawing.Point(31, 16);
            this.lblPurchaseDetail.Name = "lblPurchaseDetail";
            this.lblPurchaseDetail.Size = new System.Drawing.Size(77, 12);
            this.lblPurchaseDetail.TabIndex = 0;
            this.lblPurchaseDetail.TabStop = true;
            this.lblPurchaseDetail.Tag = "PrivoVik.SCM.Client.ctlPurchaseDetail";
            this.lblPurchaseDetail.Text = "产品采购明细";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(3, 17);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(180, 55);
            this.pnlTop.TabIndex = 4;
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
            this.collapsibleSplitter1.VisualStyle = PrivoVik.Client.Controls.CollapsibleSplitter.VisualStyles.Mozilla;
            // 
            // pnlControl
            // 
            this.pnlControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControl.Location = new System.Drawing.Point(190, 0);
            this.pnlControl.Name = "pnlControl";
            this.pnlControl.Size = new System.Drawing.Size(641, 651);
            this.pnlControl.TabIndex = 2;
            // 
            // FrmReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 651);
            this.Controls.Add(this.pnlControl);
            this.Controls.Add(this.collapsibleSplitter1);
            this.Controls.Add(this.pnlNavigate);
            this.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.Name = "FrmReport";
            this.ShowIcon = false;
            this.Text = "报表";
            this.pnlNavigate.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.pnlPurchaseTotal.ResumeLayout(false);
            this.pnlPurchaseTotal.PerformLayout();
            this.pnlPurchaseDetail.ResumeLayout(false);
            this.pnlPurchaseDetail.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion
    }
}
