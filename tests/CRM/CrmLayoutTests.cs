using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.CRM.Client;
using PrivoVik.Tests.BaseData;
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

        // The dialogs written for this project: the filters that 查找 opens on the contact summary, public pool, linkman
        // and supplier lists and on the partner's freight rates, and the reason, group, owner, contact record and duplicate
        // check dialogs. Placed and captioned (Layout), and no window title, label or button is an English word or a
        // search key (cust, user, OK ...) where the first-commit screens show Chinese.
        [Fact]
        public void WrittenDialogsCaptionTheirFieldsInChinese()
        {
            List<string> faults = new List<string>();
            Action<Form> check = f =>
            {
                faults.AddRange(Layout.Faults(f));
                faults.AddRange(new[] { f }.Concat(f.Controls.Cast<Control>()).Where(c => (c is Form || c is Label || c is ButtonBase)
                    && c.Text.Any(char.IsLetter) && c.Text.All(ch => ch < 128)).Select(c => f.GetType().Name + "/" + c.Name + " \"" + c.Text + "\""));
                f.DialogResult = DialogResult.Cancel;
            };
            foreach (string menu in new[] { "crm.ContactManage", "crm.OpenCust", "crm.Linkman", "scm.Supplier.List" })
                Ui.Dialogs(() => Ui.Call(CrmUi.Open(menu), "SearchData"), check);
            Ui.Dialogs(() => Ui.Call(CrmUi.Open("crm.OtherCust"), "btn_find_data_Click", null, EventArgs.Empty), check);
            foreach (Form form in new Form[] { new FrmReasonEdit(), new FrmSetCustGroup(), new FrmSetSupplierGroup(),
                new PrivoVik.Client.Common.Client.FrmSetOwner(), new FrmContactRecord(), new FrmCustVerify() })
            {
                form.Show();
                Application.DoEvents();
                check(form);
                form.Dispose();
            }
            Assert.Empty(faults);
        }

        // 分配 on the customer list: the owner dialog labels its boxes as its title 负责人/部门 words them and lists the
        // offices and users by name; the office and user chosen by name reach the ticked customer as their codes.
        [Fact]
        public void OwnerDialogLabelsItsBoxesAndListsNames()
        {
            frmBase list = CrmUi.Open("crm.All.List");
            Ui.Click(list, "btnRefresh");
            DataTable rows = (DataTable)Ui.Get<global::DevExpress.XtraGrid.GridControl>(list, "grdCust").DataSource;
            string id = rows.Rows[0]["cust_id"].ToString();   // a customer the other tests left listed
            CrmUi.Tick(rows, id);
            List<string> faults = new List<string>(), labels = new List<string>();
            Ui.Dialogs(() => Ui.Click(list, "btnSetOwner"), f =>
            {
                faults.AddRange(Layout.Faults(f));
                foreach (ComboBox box in new[] { Ui.Find<ComboBox>(f, "cboOffice"), Ui.Find<ComboBox>(f, "cboUser") })
                    labels.AddRange(f.Controls.OfType<Label>().Where(l => l.Right <= box.Left && l.Top < box.Bottom && l.Bottom > box.Top).Select(l => l.Text));
                Ui.Type(Ui.Find<ComboBox>(f, "cboOffice"), "业务部");
                Ui.Type(Ui.Find<ComboBox>(f, "cboUser"), "业务员");
                ((Button)Ui.Find<Control>(f, "btnOK")).PerformClick();
            }, Ui.Answer(DialogResult.OK));
            Assert.Empty(faults);
            Assert.Equal(new[] { "部门", "负责人" }, labels);
            Assert.Equal("SALES", CrmUi.Cust(id)["relate_office_code"]);
            Assert.Equal("sales", CrmUi.Cust(id)["relate_user_code"]);
        }
    }
}
