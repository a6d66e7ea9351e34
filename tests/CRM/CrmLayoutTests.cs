using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTab;
using PrivoVik.CRM.Client;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>The CRM screens laid out by their .resx (ApplyResources), shown at the size they give themselves.</summary>
    [Collection("BaseData")]
    public class CrmLayoutTests
    {
        // On every page of every screen: each control lies inside its parent's client area, no two visible
        // siblings cover each other, and labels, check boxes, toolbar and menu items and grid columns have captions.
        [Fact]
        public void EveryScreenPlacesAndCaptionsItsControls()
        {
            PrivoVik.Tests.BaseData.Ui.Login();
            List<string> faults = new List<string>();
            foreach (Form form in new Form[] { new FrmCustList(), new FrmOtherCustList(), new FrmCustEdit(), new FrmOtherCustEdit(),
                new FrmLinkmanEdit(), new FrmCustFilter(), new FrmOtherCustFilter(), new FrmContactManage(), new FrmOpenCustList(),
                new FrmLinkmanList(), new FrmCRMGroup(), new FrmFreightRate(), new FrmImportCust(), new FrmImportSupplier(), new FrmCustCat() })
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Show();
                Application.DoEvents();
                Check(form, form.Name, faults);
                form.Dispose();
            }
            Assert.Empty(faults);
        }

        private static void Check(Control parent, string path, List<string> faults)
        {
            if (parent is XtraTabControl)
            {
                XtraTabControl tabs = (XtraTabControl)parent;
                foreach (XtraTabPage page in tabs.TabPages.Cast<XtraTabPage>().Where(p => p.PageVisible).ToList())
                {
                    tabs.SelectedTabPage = page;
                    Application.DoEvents();
                    Check(page, path + "/" + page.Name, faults);
                }
                return;
            }
            if (parent is Salamander.Windows.Forms.CollapsiblePanel)
                ((Salamander.Windows.Forms.CollapsiblePanel)parent).PanelState = Salamander.Windows.Forms.PanelState.Expanded;
            List<Control> shown = parent.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            foreach (Control c in shown)
            {
                string name = path + "/" + c.Name;
                if (!parent.ClientRectangle.Contains(c.Bounds))
                    faults.Add(name + " lies outside its parent");
                foreach (Control other in shown.Where(o => o != c && string.CompareOrdinal(o.Name, c.Name) > 0 && o.Bounds.IntersectsWith(c.Bounds)))
                    faults.Add(name + " covers " + other.Name);
                if ((c is Label || c is DevExpress.XtraEditors.CheckEdit) && c.Text.Trim() == "")
                    faults.Add(name + " has no caption");
                if (c is ToolStrip)
                    CheckItems(((ToolStrip)c).Items, name, faults);
                if (c is DevExpress.XtraGrid.GridControl)
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in ((DevExpress.XtraGrid.Views.Base.ColumnView)((DevExpress.XtraGrid.GridControl)c).MainView).Columns)
                        if (col.Visible && col.Caption.Trim() == "")
                            faults.Add(name + "/" + col.Name + " has no caption");
                if (c is GroupBox || c is XtraTabControl || (c is Panel && !(c is UserControl)))
                    Check(c, name, faults);
            }
            if (parent.ContextMenuStrip != null)
                CheckItems(parent.ContextMenuStrip.Items, path + "/menu", faults);
        }

        private static void CheckItems(ToolStripItemCollection items, string path, List<string> faults)
        {
            foreach (ToolStripItem item in items)
            {
                if (!(item is ToolStripSeparator) && item.Text.Trim() == "")
                    faults.Add(path + "/" + item.Name + " has no caption");
                if (item is ToolStripDropDownItem)
                    CheckItems(((ToolStripDropDownItem)item).DropDownItems, path + "/" + item.Name, faults);
            }
        }
    }
}
