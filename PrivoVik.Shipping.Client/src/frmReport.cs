/*
 * Shows a report area beside a navigation list of report links, with each link's panel shown only
 * if its permission key is granted. Init sets panel visibility and wires every link to one click
 * handler, which passes the link's Tag, a type name, to SelectReport. SelectReport creates each
 * report control once, docks it into gpbReport, caches it by type name and later just brings the
 * cached instance to the front.
 */
using System;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using System.Collections;

namespace PrivoVik.Shipping.Client
{
    public partial class FrmReport : frmBase
    {
        /// <summary>
        /// Report controls already created, keyed by the type name from the link's Tag.
        /// </summary>
        private Hashtable m_htControl;

        System.Collections.Hashtable htControl
        {
            get
            {
                // The table is created on first use.
                if (m_htControl == null)
                {
                    m_htControl = new Hashtable();
                }
                return m_htControl;
            }
        }

        public FrmReport()
        {
            InitializeComponent();
        }

        public override void Init(string args)
        {
            base.Init(args);
            InitEvent();
            // A false result hides the whole panel, so that link can't be clicked.
            pnlSales.Visible = CPermissionUtil.GrantPermission("rp.shipfinance.CustFactory");
            pnlOffice.Visible = CPermissionUtil.GrantPermission("rp.ShipmentPlan");
            pnlCustomerSku.Visible = CPermissionUtil.GrantPermission("rp.BOOKINGNOTICE");
            pnlSaleOrder.Visible = CPermissionUtil.GrantPermission("rp.RECEIVABLESPAYABLES");
            
            pnlSalesMonth.Visible = CPermissionUtil.GrantPermission("rp.shipfinance.Profit");
            pnlTop.Visible = CPermissionUtil.GrantPermission("rp.MONTHBUSINESS");
            pnlOutBusiness.Visible = CPermissionUtil.GrantPermission("rp.OutBusiness");
            pnlharbor.Visible = CPermissionUtil.GrantPermission("rp.Harbor");
        }

        private void InitEvent()
        {
            lblCustFactory.Click += new EventHandler(lblType_Click);
            lblShipmentPlan.Click += new EventHandler(lblType_Click);
            lblBOOKINGNOTICE.Click += new EventHandler(lblType_Click);
            lblRECEIVABLESPAYABLES.Click += new EventHandler(lblType_Click);
            lblProfit.Click += new EventHandler(lblType_Click);
            lblMONTHBUSINESS.Click += new EventHandler(lblType_Click);
            lblOutBusiness.Click += new EventHandler(lblType_Click);
            lblharbor.Click += new EventHandler(lblType_Click);
        }


        private void SelectReport(string type)
        {
            if (type == null)
            {
                return;
            }
            // An already created report is reused, so it keeps its state between clicks.
            if (htControl.Contains(type))
            {
                Control c = htControl[type] as Control;
                if (c != null)
                {
                    c.BringToFront();
                }
            }
            else
            {
                // If the type can't be made into a Control, c is null and nothing is added or
                // cached, so a later click tries again.
                Control c = CApp.CreateObject(type) as Control;
                if (c != null)
                {
                    gpbReport.Controls.Add(c);
                    c.Dock = DockStyle.Fill;
                    c.BringToFront();
                    htControl[type] = c;
                }
            }
        }
        private void lblType_Click(object sender, EventArgs e)
        {
            LinkLabel lbl = sender as LinkLabel;
            if (lbl != null)
            {
                // Each Tag set on these links holds a full type name, for example
                // "PrivoVik.Shipping.Client.ctlProfit".
                SelectReport(lbl.Tag.ToString());
            }
        }
    }

}
