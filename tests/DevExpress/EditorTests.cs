using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace PrivoVik.Tests.DevExpressReplacement
{
    public class EditorTests
    {
        // DataBindings.Add("EditValue", ...) works both ways: the editor shows the current row (also after
        // the position moves), typed text and code-set values reach the row when the form validates, and a
        // lookup shows the DisplayMember of the ValueMember key it holds.
        [Fact]
        public void EditValueBindsBothWaysAndLookupShowsDisplayMember()
        {
            DataTable t = new DataTable("t");
            t.Columns.Add("name", typeof(string));
            t.Columns.Add("code", typeof(int));
            t.Rows.Add("abc", 2);
            t.Rows.Add("xyz", 1);
            DataTable codes = new DataTable("codes");
            codes.Columns.Add("id", typeof(int));
            codes.Columns.Add("text", typeof(string));
            codes.Rows.Add(1, "One");
            codes.Rows.Add(2, "Two");
            using(Form form = new Form())
            {
                TextEdit name = new TextEdit();
                LookUpEdit code = new LookUpEdit { Top = 30 };
                code.Properties.DataSource = codes;
                code.Properties.ValueMember = "id";
                code.Properties.DisplayMember = "text";
                form.Controls.AddRange(new Control[] { name, code });
                form.Show();
                name.DataBindings.Add("EditValue", t, "name");
                code.DataBindings.Add("EditValue", t, "code");
                Application.DoEvents();
                Assert.Equal("abc", name.Text);
                Assert.Equal("Two", code.Text);

                name.MaskBox.Text = "typed";
                Assert.Equal("typed", name.EditValue);
                code.EditValue = 1;
                Assert.Equal("One", code.Text);
                form.ValidateChildren();
                Assert.Equal("typed", t.Rows[0]["name"]);
                Assert.Equal(1, t.Rows[0]["code"]);

                form.BindingContext[t].Position = 1;
                Assert.Equal("xyz", name.Text);
                Assert.Equal("One", code.Text);
            }
        }

        // A row whose ColumnChanging replaces a picked value (010's system folder address) shows the stored
        // value in the editor, so the refused pick is not written again at the next edit.
        [Fact]
        public void PickChangedByTheRowShowsTheStoredValue()
        {
            DataTable t = new DataTable("t");
            t.Columns.Add("addr", typeof(string));
            t.Rows.Add("everyemail");
            int refused = 0;
            t.ColumnChanging += (s, e) => { if((string)e.ProposedValue != "everyemail") { e.ProposedValue = "everyemail"; refused++; } };
            using(Form form = new Form())
            {
                ComboBoxEdit addr = new ComboBoxEdit();
                addr.Properties.Items.AddRange(new object[] { "everyemail", "a@b.c" });
                form.Controls.Add(addr);
                form.Show();
                addr.DataBindings.Add("EditValue", t, "addr");
                Application.DoEvents();
                addr.ShowPopup();
                ListBox list = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<ListBox>()).Single();
                list.SelectedIndex = 1;
                addr.ClosePopup();
                Assert.Equal("everyemail", t.Rows[0]["addr"]);
                Assert.Equal("everyemail", addr.Text);
                form.BindingContext[t].EndCurrentEdit();
                Assert.Equal(1, refused);
            }
        }

        // A lookup whose list (a BindingSource) gets its data after the bound row gave the key (029's report
        // type and location) shows the key's text.
        [Fact]
        public void LookupShowsTextOfListFilledLater()
        {
            DataTable t = new DataTable("t");
            t.Columns.Add("code", typeof(string));
            t.Rows.Add("B");
            DataTable codes = new DataTable("codes");
            codes.Columns.Add("id", typeof(string));
            codes.Columns.Add("text", typeof(string));
            codes.Rows.Add("A", "One");
            codes.Rows.Add("B", "Two");
            using(Form form = new Form())
            {
                BindingSource list = new BindingSource();
                LookUpEdit code = new LookUpEdit();
                code.Properties.DataSource = list;
                code.Properties.ValueMember = "id";
                code.Properties.DisplayMember = "text";
                form.Controls.AddRange(new Control[] { new Button(), code });
                form.Show();
                code.DataBindings.Add("EditValue", t, "code");
                Application.DoEvents();
                list.DataSource = codes;
                Application.DoEvents();
                Assert.Equal("Two", code.MaskBox.Text);
            }
        }
    }
}
