/*
 * Drives the phrase and picture cell editors end to end inside a real grid after an admin login.
 * Cell builds a one-column grid on a shown form, binds it to a one-row DataTable and opens the
 * editor. Each test then clicks the editor's first button to raise its pop-up and works that
 * pop-up's controls by name through Ui. It then closes the grid editor to push the value into the
 * row, and checks both the row and what the server stored. Fresh ids for the phrase type or
 * picture file keep runs apart.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Start
{
    /// <summary>The phrase and picture pop-up editors (004) as grid cells of a screen use them, after a login.</summary>
    [Collection("Start")]
    public class PopupEditorTests : System.IDisposable
    {
        /// <summary>
        /// xUnit calls this after each test; creating a StartTests only to dispose it drains the
        /// pooled server connections left by the login in Cell.
        /// </summary>
        public void Dispose()
        {
            new StartTests().Dispose();
        }

        /// <summary>A screen's grid with one cell edited by the item; returns the open cell editor.</summary>
        private static ButtonEdit Cell(Form form, RepositoryItem item, DataTable table)
        {
            // The login is a precondition because the pop-ups save to the server; a refused login
            // fails the test here instead of somewhere inside a pop-up.
            Assert.Equal(DialogResult.OK, StartTests.Login("admin", "admin").DialogResult);
            GridControl grid = new GridControl { Dock = DockStyle.Fill };
            GridView view = new GridView();
            GridColumn col = new GridColumn { FieldName = "v", Visible = true, ColumnEdit = item };
            view.Columns.Add(col);
            // The view is linked to the grid in both directions before the table is set, so column
            // v binds to the table's column of the same name.
            view.GridControl = grid;
            grid.MainView = view;
            grid.DataSource = table;
            form.Controls.Add(grid);
            // Showing the form creates the grid's window, which ShowEditor needs before it can
            // open an in-place editor.
            form.Show();
            view.FocusedColumn = col;
            view.ShowEditor();
            // The cast holds for both items used here, whose editors derive from ButtonEdit; the
            // tests reach their pop-ups through Buttons[0].
            return (ButtonEdit)view.ActiveEditor;
        }

        /// <summary>
        /// A phrase added and saved in the pop-up is stored on the server under this test's own
        /// memory type, and confirming closes the pop-up and puts the phrase into the empty cell.
        /// </summary>
        [Fact]
        public void ThePhrasePopupKeepsNewPhrasesAndPutsTheChosenOneIntoTheCell()
        {
            DataTable t = new DataTable();
            t.Columns.Add("v");
            t.Rows.Add("");
            // A fresh memory type means the pop-up starts with no phrases of this type, so the
            // added phrase is row 0 and the server query finds it first.
            string type = "test." + CUtil.NewId();
            using (Form form = new Form())
            {
                ButtonEdit edit = Cell(form, new CRepositoryItemMemoryEdit { MemoryType = type }, t);
                Assert.IsType<CMemoryEdit>(edit);
                edit.PerformClick(edit.Properties.Buttons[0]);
                // Filtering on Visible picks the pop-up just raised; if two visible ones were
                // open, Single would fail the test.
                FrmMemoryPopup pop = Application.OpenForms.OfType<FrmMemoryPopup>().Single(f => f.Visible);

                // btnAdd appends a row to the pop-up's dsMemory, and the test writes the phrase
                // straight into that row's mem_content instead of typing it into a control.
                Ui.Click(pop, "btnAdd");
                ((DataSet)Ui.Get<object>(pop, "dsMemory")).Tables[0].Rows[0]["mem_content"] = "FOB 上海";
                Ui.Click(pop, "btnSave");
                // Reading the rows back by mem_type proves btnSave wrote to the server, not only
                // to the local DataSet.
                Assert.Equal("FOB 上海", Ui.Rows("PrivoVik.BaseData.Server.CBizBsMemory", "mem_type", type).Rows[0]["mem_content"]);

                // Confirm hands the phrase to the cell editor and hides the pop-up.
                Ui.Click(pop, "btnConfirm");
                Assert.False(pop.Visible);
                ((GridView)((GridControl)form.Controls[0]).MainView).CloseEditor();
                // The value reaches the DataTable only after CloseEditor posts the editor's text
                // to the row; in the default mode the empty text is replaced by the phrase.
                Assert.Equal("FOB 上海", t.Rows[0]["v"]);
            }
        }

        // In insert mode the chosen phrase goes in where the caret stands; the text after it stays whole.
        [Fact]
        public void TheInsertModePhrasePopupPutsThePhraseAtTheCaret()
        {
            DataTable t = new DataTable();
            t.Columns.Add("v");
            t.Rows.Add("价格条款：，含税");
            string type = "test." + CUtil.NewId();
            using (Form form = new Form())
            {
                ButtonEdit edit = Cell(form, new CRepositoryItemMemoryEdit { MemoryType = type, SetValueType = ESetValueType.Insert }, t);
                // The caret sits at index 5 with nothing selected, right after the fifth
                // character, the full-width colon, so the phrase must land between the colon and
                // the full-width comma.
                edit.SelectionStart = 5;
                edit.SelectionLength = 0;
                edit.PerformClick(edit.Properties.Buttons[0]);
                FrmMemoryPopup pop = Application.OpenForms.OfType<FrmMemoryPopup>().Single(f => f.Visible);

                Ui.Click(pop, "btnAdd");
                ((DataSet)Ui.Get<object>(pop, "dsMemory")).Tables[0].Rows[0]["mem_content"] = "FOB 上海";
                Ui.Click(pop, "btnSave");
                Ui.Click(pop, "btnConfirm");
                ((GridView)((GridControl)form.Controls[0]).MainView).CloseEditor();
                // Expected text is the original split at index 5 with the phrase between the two
                // halves, so nothing on either side of the caret is replaced or lost.
                Assert.Equal("价格条款：FOB 上海，含税", t.Rows[0]["v"]);
            }
        }

        /// <summary>
        /// Loading a file through the pop-up's menu puts a new picture id into the cell, and the
        /// item shows that id with a fixed caption. Saving the item's DataSet then stores the
        /// file's exact bytes and a thumbnail no larger than 60 by 60.
        /// </summary>
        [Fact]
        public void ThePicturePopupStoresThePictureWithAPreviewAndWritesItsIdIntoTheCell()
        {
            DataTable t = new DataTable();
            t.Columns.Add("v");
            t.Rows.Add("");
            // The 120 by 90 PNG with one red pixel is written under a unique name; its size
            // exceeds the 60 by 60 preview limit checked below, so the thumbnail must be scaled.
            string file = Path.Combine(Files.Folder, CUtil.NewId() + ".png");
            using (Bitmap b = new Bitmap(120, 90)) { b.SetPixel(5, 5, Color.Red); b.Save(file); }
            // the screen keeps its pictures in the item's DataSet and saves it with the record
            CRepositoryItemPictureEdit item = new CRepositoryItemPictureEdit { Tag = new PrivoVik.BaseData.Common.CDsBsPicture() };
            using (Form form = new Form())
            {
                ButtonEdit edit = Cell(form, item, t);
                edit.PerformClick(edit.Properties.Buttons[0]);
                FrmPicturePopup pop = Application.OpenForms.OfType<FrmPicturePopup>().Single(f => f.Visible);
                // Context menu and open dialog belong to cPictureControl1, not to the pop-up
                // itself, so they are looked up on it.
                Control pictures = Ui.Get<Control>(pop, "cPictureControl1");

                // "load" in the picture's menu, and the file chosen in the open dialog
                ((OpenFileDialog)Ui.Get<object>(pictures, "openFileDialog1")).FileName = file;
                // Ui.Dialogs runs the menu click and answers the modal open dialog it raises by
                // pressing Open, so the file preset in FileName is loaded.
                Ui.Dialogs(() => Ui.Click(pictures, "cmsbtnLoad"), f => f.Controls.OfType<Button>().Single(x => x.Text == "Open").PerformClick());
                ((GridView)((GridControl)form.Controls[0]).MainView).CloseEditor();
                // After CloseEditor the cell holds only the picture id, a non-empty string.
                string id = (string)t.Rows[0]["v"];
                Assert.False(string.IsNullOrEmpty(id));
                // The item must show the fixed caption for an id rather than the id itself.
                Assert.Equal("图片", item.GetDisplayText(null, id));

                // SavaData sends the item's DataSet, held in Tag, to the server, where the row is
                // then read back by the cell's id.
                item.SavaData();
                DataRow saved = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsPicture").SelectById(id).Tables[0].Rows[0];
                // picture_content must equal the file byte for byte, while picture_content_cut
                // must decode as an image with both sides at most 60.
                Assert.Equal(File.ReadAllBytes(file), (byte[])saved["picture_content"]);
                using (Image preview = Image.FromStream(new MemoryStream((byte[])saved["picture_content_cut"])))
                    Assert.True(preview.Width <= 60 && preview.Height <= 60);
            }
        }

        // A line whose picture is stored: "load" in the picture's menu, then Cancel in the open dialog; the line keeps
        // its picture as it was.
        [Fact]
        public void CancellingALoadKeepsTheStoredPicture()
        {
            // This test logs in early because it writes a stored picture before building the grid;
            // Cell logs in again later.
            Assert.Equal(DialogResult.OK, StartTests.Login("admin", "admin").DialogResult);
            PrivoVik.BaseData.Common.CDsBsPicture stored = new PrivoVik.BaseData.Common.CDsBsPicture();
            DataRow picture = stored.Tables[0].NewRow();
            picture["picture_id"] = CUtil.NewId();
            picture["picture_name"] = "logo.png";
            using (Bitmap b = new Bitmap(40, 30))
            using (MemoryStream ms = new MemoryStream()) { b.Save(ms, System.Drawing.Imaging.ImageFormat.Png); picture["picture_content"] = ms.ToArray(); }
            stored.Tables[0].Rows.Add(picture);
            // The picture row is saved straight to the server with a fresh id and a 40 by 30 PNG,
            // so the cell starts with an id the server already knows.
            Ui.Proxy("PrivoVik.BaseData.Server.CBizBsPicture").Update(stored);
            string other = Path.Combine(Files.Folder, CUtil.NewId() + ".png");
            using (Bitmap b = new Bitmap(120, 90)) b.Save(other);

            DataTable t = new DataTable();
            t.Columns.Add("v");
            // The cell starts with the stored picture's id, as a line read from the server would.
            t.Rows.Add(picture["picture_id"]);
            CRepositoryItemPictureEdit item = new CRepositoryItemPictureEdit { Tag = new PrivoVik.BaseData.Common.CDsBsPicture() };
            using (Form form = new Form())
            {
                ButtonEdit edit = Cell(form, item, t);
                edit.PerformClick(edit.Properties.Buttons[0]);
                FrmPicturePopup pop = Application.OpenForms.OfType<FrmPicturePopup>().Single(f => f.Visible);
                Control pictures = Ui.Get<Control>(pop, "cPictureControl1");
                ((OpenFileDialog)Ui.Get<object>(pictures, "openFileDialog1")).FileName = other;
                // Cancel closes the open dialog without loading, so the cell's id must stay
                // unchanged even though FileName was preset to another file.
                Ui.Dialogs(() => Ui.Click(pictures, "cmsbtnLoad"), f => f.Controls.OfType<Button>().Single(x => x.Text == "Cancel").PerformClick());
                ((GridView)((GridControl)form.Controls[0]).MainView).CloseEditor();
                Assert.Equal(picture["picture_id"], t.Rows[0]["v"]);

                // Saving after the cancel must not overwrite the stored content: picture_content
                // read back still equals the bytes saved at the start.
                item.SavaData();
                DataRow saved = Ui.Proxy("PrivoVik.BaseData.Server.CBizBsPicture").SelectById((string)picture["picture_id"]).Tables[0].Rows[0];
                Assert.Equal((byte[])picture["picture_content"], (byte[])saved["picture_content"]);
            }
        }
    }
}
