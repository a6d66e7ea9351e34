using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.CRM.Client;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>The CRM screens laid out by their .resx (ApplyResources), shown at the size they give themselves.</summary>
    [Collection("BaseData")]
    public class CrmLayoutTests
    {
        // On every page of every screen: each control lies inside its parent's client area, no two visible
        // siblings cover each other, and labels, buttons, groups, check boxes, toolbar and menu items and grid
        // columns have captions (Layout).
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
                // the customer editor's header is a frame round its captioned groups 基本信息 and 相关单据
                faults.AddRange(PrivoVik.Tests.BaseData.Layout.Faults(form, "gpbHeader"));
                form.Dispose();
            }
            Assert.Empty(faults);
        }
    }
}
