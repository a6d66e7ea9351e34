/*
 * Opens the shared product picker in multi-select mode and focuses the picture cell of the first
 * product in the 电子产品 group. It clicks that cell's button and keeps the pop-up that opens. The
 * pop-up is captured inside the dialog handler but checked only after the picker has closed. It is
 * then hidden again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PrivoVik.Client.Common.Client;
using PrivoVik.Product.Client;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Product
{
    [Collection("Product")]
    public class SkuPicturePopupTests
    {
        // The product picker's 图片 cell is read-only: its editor opens read-only, and its button shows the
        // product's picture in the pop-up, read-only too.
        [Fact]
        public void PictureCellOfThePickerOpensItsPopUpReadOnly()
        {
            QtUi.Login();
            // The picker used is whatever FrmSkuSelect.Instance returns; ShowMultiSelectDialog is
            // then called on that same object.
            FrmSkuSelect picker = new Func<FrmSkuSelect>(() => FrmSkuSelect.Instance)();
            FrmPicturePopup popup = null;
            Ui.Dialogs(() => picker.ShowMultiSelectDialog(), f =>
            {
                ProductTests.SelectNode(Ui.Find<TreeView>(f, "trvSkuGroup"), "电子产品");
                var grv = Ui.Get<DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvSku");
                grv.FocusedRowHandle = 0;
                grv.FocusedColumn = grv.Columns.ColumnByName("colsku_picture");
                // ShowEditor creates the in-place editor, so ActiveEditor is set; the cast assumes
                // the picture column uses a ButtonEdit.
                grv.ShowEditor();
                ButtonEdit cell = (ButtonEdit)grv.ActiveEditor;
                Assert.True(cell.Properties.ReadOnly);
                cell.PerformClick(cell.Properties.Buttons[0]);
                // Single requires exactly one visible FrmPicturePopup among the open forms after
                // the button click.
                popup = Application.OpenForms.OfType<FrmPicturePopup>().Single(p => p.Visible);
                // Setting DialogResult closes the modal picker, so Ui.Dialogs returns and the
                // pop-up can be checked.
                f.DialogResult = DialogResult.Cancel;
            });
            Assert.True(popup.ReadOnly);
            popup.Visible = false;
        }
    }
}
