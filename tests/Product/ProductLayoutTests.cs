/*
 * Imports a one-row workbook through the SKU list's import dialog. It checks that one product
 * appears in the result grid and that Layout.Check finds no faults on the dialog. The dialog is
 * driven inside Ui.Later once it opens, and the OK answer closes the dialog that follows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Tests.BaseData;
using PrivoVik.Tests.Quotation;
using Xunit;

namespace PrivoVik.Tests.Product
{
    /// <summary>The product screens written for this project (023) show captions, not field names.</summary>
    [Collection("Product")]
    public class ProductLayoutTests
    {
        // The product list's import shows the imported products under the list's captions.
        [Fact]
        public void SkuImportShowsTheImportedProductsUnderCaptions()
        {
            QtUi.Login();
            // A random six-hex-digit suffix keeps the product code new on every run, since the
            // import refuses a code that already exists.
            string code = "IL" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string path = ProductTests.Workbook(new[] { "产品编号", "产品名称", "材质" }, new[] { code + "1", "Granite tile", "花岗岩" });
            List<string> faults = new List<string>();
            int shown = 0;
            Form list = QtUi.Open("pr.Sku");
            Ui.Dialogs(() => Ui.Click(list, "btnImport"), f => Ui.Later(f, () =>
            {
                Ui.Get<TextBox>(f, "txtFile").Text = path;
                Ui.Get<ComboBox>(f, "cboSheet").Text = "产品";
                ((PrivoVik.Product.Client.FrmSkuImport)f).SetGroup("sku-g2", "电子产品");
                Ui.Click(f, "btnImport");
                // The row count and the layout check are both taken inside the callback while the
                // import dialog is open; shown is asserted after Ui.Dialogs returns.
                shown = Ui.Get<GridView>(f, "grvResult").RowCount;
                Layout.Check(faults)(f);
            }), Ui.Answer(DialogResult.OK));
            Assert.Equal(1, shown);
            Assert.Empty(faults);
            QtUi.CloseAll();
        }
    }
}
