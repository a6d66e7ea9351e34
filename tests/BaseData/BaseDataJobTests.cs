using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.BaseData.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using Xunit;

namespace PrivoVik.Tests.BaseData
{
    /// <summary>
    /// The base-data jobs run as a user runs them: open from the menu, enter, save, close, open again and read.
    /// </summary>
    [Collection("BaseData")]
    public class BaseDataJobTests
    {
        private static string NewName(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>Types the values into the cells of the focused grid row (field, value pairs).</summary>
        private static void Cells(GridView view, params object[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2) view.SetFocusedRowCellValue((string)pairs[i], pairs[i + 1]);
        }

        /// <summary>Searches with the screen's pager: the search field of that index contains the text.</summary>
        private static void Search(Form screen, string pager, int field, string text)
        {
            Control p = Ui.Get<Control>(screen, pager);
            Ui.Get<ComboBox>(p, "cboSearchField").SelectedIndex = field;
            Ui.Get<TextBox>(p, "txtSearchValue").Text = text;
            Ui.Click(p, "btnSearch");
        }

        /// <summary>Types the path into the file dialog's name box and presses its Open/Save button.</summary>
        private static void Pick(FileDialog dialog, string path)
        {
            Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
            Ui.Click(dialog, "openSaveButton");
        }

        private static DataRow[] Shown(Form screen, string view, string field, string value)
        {
            GridView v = Ui.Get<GridView>(screen, view);
            return Enumerable.Range(0, v.RowCount).Select(h => v.GetDataRow(h)).Where(r => r != null && value.Equals(r[field])).ToArray();
        }

        // A city entered in the grid is saved, and found again by its name after reopening.
        [Fact]
        public void CityIsSavedAndFoundByName()
        {
            Ui.Login("user-admin");
            Form cities = Ui.Open("bs.City");
            string name = NewName("城");
            Ui.Click(cities, "btnNew");
            Cells(Ui.Get<GridView>(cities, "grvCity"), "city_3code", "TCY", "city_name", name, "city_name_en", "Test City", "country_id", "ct-de");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(cities, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(cities);

            cities = Ui.Open("bs.City");
            Search(cities, "pgcCity", 1, name);
            DataRow city = Shown(cities, "grvCity", "city_name", name).Single();
            Assert.Equal("ct-de", city["country_id"]);
            Assert.Equal("TCY", city["city_3code"]);
            Ui.Close(cities);
        }

        // A city entered but not saved is offered for saving when a search follows, and is then found.
        [Fact]
        public void CityIsSavedWhenASearchFollows()
        {
            Ui.Login("user-admin");
            Form cities = Ui.Open("bs.City");
            string name = NewName("城");
            Ui.Click(cities, "btnNew");
            Cells(Ui.Get<GridView>(cities, "grvCity"), "city_3code", "TCS", "city_name", name, "city_name_en", "Search City", "country_id", "ct-de");
            Assert.Contains("数据已修改，是否保存？", Ui.Dialogs(() => Search(cities, "pgcCity", 1, name), Ui.Answer(DialogResult.Yes)));
            Assert.Equal("TCS", Shown(cities, "grvCity", "city_name", name).Single()["city_3code"]);
            Ui.Close(cities);
        }

        // A salesperson's checker is picked from the users, saved, and found by the salesperson's name.
        [Fact]
        public void CheckerIsSavedAndFoundBySalesperson()
        {
            Ui.Login("user-admin");
            Form checks = Ui.Open("sys.Check");
            Ui.Click(checks, "btnNew");
            Cells(Ui.Get<GridView>(checks, "grvCheck"), "op_user_id", "user-admin", "checker_id", "user-sales");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(checks, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(checks);

            checks = Ui.Open("sys.Check");
            Search(checks, "pgcCheck", 0, "系统管理员");
            DataRow check = Shown(checks, "grvCheck", "op_user_id", "user-admin").Single();
            Assert.Equal("user-sales", check["checker_id"]);
            Assert.Equal("业务员", check["checker_name"]);
            Ui.Close(checks);
        }

        // A bill sequence of the user's office needs an end above its start; once saved, the numbers drawn
        // from it follow its rule.
        [Fact]
        public void BillSequenceIsSavedAndNumbersFollowIt()
        {
            Ui.Login("user-admin");
            Form sequences = Ui.Open("bs.BillSequence");
            Ui.Click(sequences, "btnNew");
            Ui.Enter(Ui.Get<Control>(sequences, "lueBillDocType"), "KeyValue", "doc_no");
            Ui.Enter(Ui.Get<Control>(sequences, "txtRegulation"), "EditValue", "HQDOC{yy}###");
            Assert.Contains("结束流水号应该大于起始流水号", string.Join("|", Ui.Dialogs(() => Ui.Click(sequences, "toolStripButton1"), Ui.Answer(DialogResult.OK))));
            Ui.Enter(Ui.Get<Control>(sequences, "spnSequenceE"), "EditValue", 999m);
            Assert.Empty(Ui.Dialogs(() => Ui.Click(sequences, "toolStripButton1")));
            Ui.Close(sequences);

            sequences = Ui.Open("bs.BillSequence");
            DataRow saved = Ui.Get<DataSet>(sequences, "DsBillS").Tables[0].Select("system_no='doc_no' and office_id='off-hq'").Single();
            Assert.Equal("HQDOC{yy}###", saved["regulation"]);
            Ui.Close(sequences);
            string year = DateTime.Now.ToString("yy");
            Assert.Equal("HQDOC" + year + "001", CBillSequenceUtil.GetBillSequence("doc_no", "off-hq", ""));
            Assert.Equal("HQDOC" + year + "002", CBillSequenceUtil.GetBillSequence("doc_no", "off-hq", ""));
        }

        // Two sequences are entered; the first is then changed badly (its rule emptied) and the second, a good one,
        // is chosen before the save: the save names the fault and nothing is sent.
        [Fact]
        public void BillSequenceChangedBadlyInAnotherRowIsNotSaved()
        {
            Ui.Login("user-admin");
            Form sequences = Ui.Open("bs.BillSequence");
            Control grid = Ui.Get<Control>(sequences, "grdBill");
            GridView view = Ui.Get<GridView>(sequences, "grvBill");
            string[] keys = new string[2];
            for (int i = 0; i < 2; i++)
            {
                Ui.Click(sequences, "btnNew");
                keys[i] = (string)Ui.Get<DataRowView>(sequences, "CurrentRow")["key_id"];
                Ui.Enter(Ui.Get<Control>(sequences, "lueBillDocType"), "KeyValue", "other_no");
                Ui.Enter(Ui.Get<Control>(sequences, "txtRegulation"), "EditValue", "BAD{yy}###");
                Ui.Enter(Ui.Get<Control>(sequences, "spnSequenceE"), "EditValue", 999m);
                Ui.Enter(Ui.Get<Control>(sequences, "txtRemark"), "EditValue", "row " + i);
            }
            grid.Focus();
            Ui.Focus(view, "key_id", keys[0]);
            Ui.Enter(Ui.Get<Control>(sequences, "txtRegulation"), "EditValue", "");
            grid.Focus();
            Ui.Focus(view, "key_id", keys[1]);
            Assert.Contains("请输入规则表达式", string.Join("|", Ui.Dialogs(() => Ui.Click(sequences, "toolStripButton1"), Ui.Answer(DialogResult.OK))));
            Ui.Close(sequences);
            Assert.Empty(Ui.Rows("PrivoVik.BaseData.Server.CBizBsBillSequence", "system_no", "other_no").Select("regulation is null or regulation = ''"));
        }

        // A new sequence without its end, closed with "save" chosen: the check refuses it and the screen stays open
        // with the row; given its end, the close saves it.
        [Fact]
        public void BillSequenceRefusedOnCloseStaysOpen()
        {
            Ui.Login("user-admin");
            Form sequences = Ui.Open("bs.BillSequence");
            Ui.Click(sequences, "btnNew");
            string key = (string)Ui.Get<DataRowView>(sequences, "CurrentRow")["key_id"];
            Ui.Enter(Ui.Get<Control>(sequences, "lueBillDocType"), "KeyValue", "close_no");
            Ui.Enter(Ui.Get<Control>(sequences, "txtRegulation"), "EditValue", "CLOSE{yy}###");
            Assert.Contains("结束流水号应该大于起始流水号", string.Join("|", Ui.Dialogs(() => Ui.Click(sequences, "btnClose"), Ui.Answer(DialogResult.Yes), Ui.Answer(DialogResult.OK))));
            Assert.False(sequences.IsDisposed);
            Ui.Enter(Ui.Get<Control>(sequences, "spnSequenceE"), "EditValue", 999m);
            Ui.Dialogs(() => Ui.Click(sequences, "btnClose"), Ui.Answer(DialogResult.Yes));
            Assert.True(sequences.IsDisposed);
            Assert.Equal("CLOSE{yy}###", Ui.Proxy("PrivoVik.BaseData.Server.CBizBsBillSequence").SelectById(key).Tables[0].Rows[0]["regulation"]);
        }

        // A sequence's rule changed and the screen closed at once (the rule box still focused) asks to save.
        [Fact]
        public void BillSequenceEditedThenClosedAsksToSave()
        {
            Ui.Login("user-admin");
            Form sequences = Ui.Open("bs.BillSequence");
            Ui.Enter(Ui.Get<Control>(sequences, "txtRegulation"), "EditValue", "CHANGED{yy}###");
            Assert.Equal(new[] { "数据已发生成更改,是否保存?" }, Ui.Dialogs(() => Ui.Click(sequences, "btnClose"), Ui.Answer(DialogResult.No)));
            Assert.True(sequences.IsDisposed);
        }

        // Every sequence is deleted, the last one too, and the save sends the deletions; the sequences are put
        // back afterwards for the other jobs.
        [Fact]
        public void LastBillSequenceDeletedIsSaved()
        {
            Ui.Login("user-admin");
            IBizBase proxy = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsBillSequence");
            DataSet before = proxy.Select("");
            try
            {
                Form sequences = Ui.Open("bs.BillSequence");
                GridView view = Ui.Get<GridView>(sequences, "grvBill");
                while (view.RowCount > 0) Ui.Click(sequences, "btnDelete");
                Assert.Empty(Ui.Dialogs(() => Ui.Click(sequences, "toolStripButton1")));
                Ui.Close(sequences);
                Assert.Equal(0, proxy.Select("").Tables[0].Rows.Count);
            }
            finally
            {
                DataSet left = proxy.Select("");
                foreach (DataRow r in left.Tables[0].Rows) r.Delete();
                proxy.Update(left);
                foreach (DataRow r in before.Tables[0].Rows) r.SetAdded();
                proxy.Update(before);
            }
        }

        // A company is entered with its logo; the required texts are checked; after reopening the company and
        // its logo are there.
        [Fact]
        public void CompanyIsSavedWithItsLogo()
        {
            Ui.Login("user-admin");
            Form company = Ui.Open("bs.CompanyInfo");
            Ui.Click(company, "btnNew");
            string name = NewName("公司");
            Ui.Enter(Ui.Get<Control>(company, "txtCompanyName"), "EditValue", name);
            Assert.Contains("公司英文名称不能为空", string.Join("|", Ui.Dialogs(() => Ui.Click(company, "btnSave"), Ui.Answer(DialogResult.OK))));
            foreach (string[] f in new[] { new[] { "txtCompanyNameEn", "Test Co." }, new[] { "txtAddress", "上海" }, new[] { "txtAddressEn", "Shanghai" }, new[] { "txtTel", "021-1234" }, new[] { "txtEmail", "a@b.c" } })
                Ui.Enter(Ui.Get<Control>(company, f[0]), "EditValue", f[1]);
            string logo = Path.Combine(Files.Folder, NewName("logo") + ".png");
            using (var bmp = new System.Drawing.Bitmap(8, 8)) bmp.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
            Ui.Call(Ui.Get<CPictureControl>(company, "picLogo"), "LoadFromFile", logo);
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(company, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(company);

            company = Ui.Open("bs.CompanyInfo");
            DataRow row = Ui.Get<DataSet>(company, "dsCompany").Tables[0].Select("company_name='" + name + "'").Single();
            Assert.Equal("a@b.c", row["email"]);
            DataRow picture = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsPicture").SelectById((string)row["logo"]).Tables[0].Rows[0];
            Assert.Equal(File.ReadAllBytes(logo), (byte[])picture["picture_content"]);
            Ui.Close(company);
        }

        // A new company typed in but not saved is offered for saving when the screen closes.
        [Fact]
        public void NewCompanyIsOfferedForSavingOnClose()
        {
            Ui.Login("user-admin");
            Form company = Ui.Open("bs.CompanyInfo");
            Ui.Click(company, "btnNew");
            Ui.Enter(Ui.Get<Control>(company, "txtCompanyName"), "EditValue", NewName("公司"));
            Assert.Equal(new[] { "数据已修改，是否保存？" }, Ui.Dialogs(() => Ui.Click(company, "btnClose"), Ui.Answer(DialogResult.No)));
            Assert.True(company.IsDisposed);
        }

        /// <summary>Selects the module node (permission id) under the tree node of that text: the company group or an office.</summary>
        private static GridView Module(Form config, string under, string module)
        {
            TreeView tree = Ui.Get<TreeView>(config, "trvBizType");
            TreeNode parent = tree.Nodes.Cast<TreeNode>().Concat(tree.Nodes[1].Nodes.Cast<TreeNode>()).Single(n => n.Text == under);
            tree.SelectedNode = parent.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == module);
            return Ui.Get<GridView>(config, "grvList");
        }

        private static void Value(GridView view, string configId, string value)
        {
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(h => (string)view.GetDataRow(h)["config_id"] == configId);
            Cells(view, "default_value", value);
        }

        // The company-level exchange rate also rewrites the RMB/USD rate; an office-level value is what the
        // program reads for that office while the others keep the default; both show again after reopening.
        [Fact]
        public void FunctionConfigIsSavedPerCompanyAndOffice()
        {
            Ui.Login("user-admin");
            Form config = Ui.Open("sys.FunctionConfig");
            Value(Module(config, "企业级配置", "grp.qt"), "qt.ExchangeRate", "7");
            Assert.Contains("保存成功.", Ui.Dialogs(() => Ui.Click(config, "btnSave"), Ui.Answer(DialogResult.OK)));
            Value(Module(config, "HQ", "grp.qt"), "qt.Profit", "15");
            Assert.Contains("保存成功.", Ui.Dialogs(() => Ui.Click(config, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(config);

            Assert.Equal("7", CFunctionConfigUtil.CurrentConfig["qt.ExchangeRate", "off-sales"]);
            Assert.Equal("15", CFunctionConfigUtil.CurrentConfig["qt.Profit", "off-hq"]);
            Assert.Equal("10", CFunctionConfigUtil.CurrentConfig["qt.Profit", "off-sales"]);
            DataRow rate = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsRate").SelectById("rate-1").Tables[0].Rows[0];
            Assert.Equal(700m, Convert.ToDecimal(rate["Local_currency_prices"]));
            config = Ui.Open("sys.FunctionConfig");
            Module(config, "HQ", "grp.qt");
            Assert.Equal("15", Ui.Get<DataSet>(config, "dsGridSource").Tables[0].Select("config_id='qt.Profit'").Single()["default_value"]);
            Ui.Close(config);
        }

        // The client-machine check is seeded off; switched on in the function config for an office, the start checks the
        // machines of that office only.
        [Fact]
        public void ClientCheckIsSwitchedOnInTheFunctionConfig()
        {
            Ui.Login("user-admin");
            ClientAuthention start = new ClientAuthention();
            Assert.False(start.GetInitTools("System.InitTool"));
            foreach (string value in new[] { "T", "F" })
            {
                Form config = Ui.Open("sys.FunctionConfig");
                Value(Module(config, "HQ", "grp.sys"), "System.InitTool", value);
                Assert.Contains("保存成功.", Ui.Dialogs(() => Ui.Click(config, "btnSave"), Ui.Answer(DialogResult.OK)));
                Ui.Close(config);
                Assert.Equal(value == "T", start.GetInitTools("System.InitTool"));
                Assert.Equal("F", CFunctionConfigUtil.CurrentConfig["System.InitTool", "off-sales"]);
            }
        }

        // A menu item is entered with its permission and screen, saved, and found by its name.
        [Fact]
        public void MenuItemIsSavedAndFoundByName()
        {
            Ui.Login("user-admin");
            Form menus = Ui.Open("sys.Menuitem");
            Ui.Click(menus, "btnRefresh");
            Ui.Click(menus, "btnNew");
            string name = NewName("菜单");
            Cells(Ui.Get<GridView>(menus, "grvMenuitem"), "menuitem_id", "bs.Test", "menuitem_name", name, "menuitem_name_en", "Test", "permission_id", "bs.City",
                "parameter", "class=PrivoVik.BaseData.Client.FrmCity");
            Assert.Contains("保存成功", Ui.Dialogs(() => Ui.Click(menus, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(menus);

            menus = Ui.Open("sys.Menuitem");
            Search(menus, "pgcMenuitem", 1, name);
            Assert.Equal("bs.City", Shown(menus, "grvMenuitem", "menuitem_name", name).Single()["permission_id"]);
            Ui.Close(menus);
            Ui.Close(Ui.Open("bs.Test"));
        }

        // A new office is placed under its parent (class id below the parent's) and shows in the tree after
        // reopening; an office without a name is refused.
        [Fact]
        public void OfficeIsAddedUnderItsParent()
        {
            Ui.Login("user-admin");
            Form offices = Ui.Open("bs.Office");
            Ui.Click(offices, "btnAdd");
            string code = NewName("O");
            Ui.Enter(Ui.Get<Control>(offices, "txtOfficeCode"), "EditValue", code);
            Assert.Contains("请输入组织名称!", Ui.Dialogs(() => Ui.Click(offices, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Enter(Ui.Get<Control>(offices, "txtOffice_name"), "EditValue", "市场部");
            Ui.Enter(Ui.Get<Control>(offices, "btnParent_id"), "EditValue", "01");
            Assert.Contains("保存成功!", Ui.Dialogs(() => Ui.Click(offices, "btnSave"), Ui.Answer(DialogResult.OK)));
            Ui.Close(offices);

            offices = Ui.Open("bs.Office");
            DataRow office = Ui.Get<DataSet>(offices, "OfficeSet").Tables[0].Select("office_code='" + code + "'").Single();
            Assert.Equal("01", office["parent_id"]);
            Assert.Matches("^01[0-9A-Z]{3}$", (string)office["class_id"]);
            Stack<TreeNode> todo = new Stack<TreeNode>(Ui.Get<TreeView>(offices, "trvOffice").Nodes.Cast<TreeNode>());
            List<string> texts = new List<string>();
            while (todo.Count > 0) { TreeNode n = todo.Pop(); texts.Add(n.Text); foreach (TreeNode c in n.Nodes) todo.Push(c); }
            Assert.Contains("市场部", texts);
            Ui.Close(offices);
        }

        // A file uploaded to the shared attachments is listed after reopening and downloads with its content.
        [Fact]
        public void SharedAttachmentIsUploadedAndDownloaded()
        {
            Ui.Login("user-admin");
            string file = Path.Combine(Files.Folder, NewName("报价") + ".txt");
            File.WriteAllText(file, "price list");
            Form shared = Ui.Open("bs.Attachment");
            ctlAttachment ctl = Ui.Get<ctlAttachment>(shared, "ctlAttachment1");
            Ui.Dialogs(() => Ui.Call(ctl, "AddAttachment"), f => Pick(Ui.Get<FileDialog>(ctl, "dlgOpenFile"), file));
            Ui.Close(shared);

            shared = Ui.Open("bs.Attachment");
            ctl = Ui.Get<ctlAttachment>(shared, "ctlAttachment1");
            ListView list = Ui.Get<ListView>(ctl, "lsvAttach");
            ListViewItem item = list.Items.Cast<ListViewItem>().Single(i => i.Text == Path.GetFileName(file));
            item.Selected = true;
            list.FocusedItem = item;
            string target = file + ".down";
            Ui.Dialogs(() => Ui.Call(ctl, "SaveAttachment"), f => Pick(Ui.Get<FileDialog>(ctl, "dlgSaveFile"), target));
            Assert.Equal("price list", File.ReadAllText(target));
            Ui.Close(shared);
        }
    }
}
