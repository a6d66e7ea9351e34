/*
 * Tests the formula builder opened from a new scheme's detail, line formulas from qt_expres
 * applied in the quotation editor, the profit forecast, and the price calculator. Each test logs
 * in and opens a form. It works the modal dialogs through Ui.Dialogs handlers, whose message texts
 * come back in the order shown. It then reads the results from the form's bound DataSet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Quotation
{
    /// <summary>Formula builder (FrmFormulaSelect from a scheme detail), line formulas applied in the editor, the price calculator.</summary>
    [Collection("Quotation")]
    public class FormulaTests
    {
        [Fact]
        public void FormulaBuilderChecksTheFormulaAndMapsCaptionsToColumns()
        {
            QtUi.Login();
            Form frm = QtUi.Open("so.scheme", "action=new");
            // Adds the scheme detail row that the builder fills and that is later read as Rows[0].
            Ui.Click(frm, "btnAddInvoice");
            // The button's event handler is called directly, with the form as sender; the builder
            // is the first dialog it shows.
            var texts = Ui.Dialogs(() => Ui.Call(frm, "btnformula_ButtonClick", frm, EventArgs.Empty),
                f => Ui.Later(f, () =>
                {
                    Control txt = Ui.Get<Control>(f, "txtformula");
                    // The unbalanced parenthesis makes the first check fail, giving texts[0]; the
                    // corrected formula then passes, giving texts[1].
                    txt.Text = "(报价明细.单价*2";
                    Ui.Click(f, "btncheck");
                    txt.Text = "报价明细.单价*2";
                    Ui.Click(f, "btncheck");
                    Ui.Click(f, "btnOk");
                }),
                Ui.Answer(DialogResult.OK), Ui.Answer(DialogResult.OK));
            Assert.Contains("Error Code", texts[0]);
            Assert.Equal("公式语法正确", texts[1]);
            DataRow detail = Ui.Get<DataSet>(frm, "DsTbScheme").Tables["tb_scheme_detail"].Rows[0];
            Assert.Equal("报价明细.单价*2", detail["formula"]);
            // The formula keeps its captions, while formula_en holds the mapped form: 报价明细 becomes
            // qt_sku and 单价 becomes price.
            Assert.Equal("qt_sku.price*2", detail["formula_en"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void ACaptionThatBeginsAnotherIsNotReplacedInsideIt()
        {
            QtUi.Login();
            // The column caption 单价合计 is added only when missing, so repeated runs do not insert
            // it twice.
            if (Ui.Rows("PrivoVik.Quotation.Server.CBizTbColumn", "caption", "单价合计").Rows.Count == 0)
            {
                var columns = new PrivoVik.Quotation.Common.CDsTbColumn();
                columns.Tables[0].Rows.Add(99, "qt_sku", "报价明细", "price_total", "单价合计");
                Ui.Proxy("PrivoVik.Quotation.Server.CBizTbColumn").Update(columns);
            }
            Form frm = QtUi.Open("so.scheme", "action=new");
            Ui.Click(frm, "btnAddInvoice");
            Ui.Dialogs(() => Ui.Call(frm, "btnformula_ButtonClick", frm, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                Ui.Get<Control>(f, "txtformula").Text = "[报价明细.单价合计]-[报价明细.单价]";
                Ui.Click(f, "btnOk");
            }));
            DataRow detail = Ui.Get<DataSet>(frm, "DsTbScheme").Tables["tb_scheme_detail"].Rows[0];
            // 单价合计 begins with 单价, so replacing 单价 first would give qt_sku.price合计. Here the
            // longer caption must map whole, to price_total.
            Assert.Equal("[qt_sku.price_total]-[qt_sku.price]", detail["formula_en"]);
            QtUi.CloseAll();
        }

        [Fact]
        public void EditorAppliesLineFormulasAndThePriceCalculator()
        {
            QtUi.Login();
            // Answering No opens the editor with detail lines (qt_sku) rather than project lines.
            Form frm = QtUi.Open("qt.QuotationNew", "", Ui.Answer(DialogResult.No));
            DataSet data = Ui.Get<DataSet>(frm, "dsQuotation");
            Ui.Click(frm, "btnAddSkuList");
            DataRow line = data.Tables["qt_sku"].Rows[0];
            line["materials"] = "G603"; line["sku_name_cn"] = "台面板"; line["quantity"] = 10m; line["price"] = 12.5m;
            line.EndEdit();
            // The formula row names the same product and material as the line, targets its amount
            // column, and is given in its mapped form.
            DataRow expres = data.Tables["qt_expres"].NewRow();
            expres["expres_id"] = PrivoVik.Common.CUtil.NewId();
            expres["qt_id"] = line["qt_id"];
            expres["sku_name"] = "台面板";
            expres["materials"] = "G603";
            expres["column_name"] = "[qt_sku].[amount]";
            expres["scheme_name_en"] = "qt_sku.price*qt_sku.quantity*2";
            data.Tables["qt_expres"].Rows.Add(expres);
            Ui.Click(frm, "btnExpresPrice");
            // Worked value: price 12.5 × quantity 10 × 2 = 250 is written into the line's amount.
            Assert.Equal(250m, Convert.ToDecimal(line["amount"]));

            // profit forecast of the whole quotation; "update rate" takes its RMB rate into the header
            DataRow fc = null;
            Ui.Dialogs(() => Ui.Call(frm, "btnforecastAll_Click", frm, EventArgs.Empty), f => Ui.Later(f, () =>
            {
                fc = Ui.Get<DataSet>(f, "dsforecast").Tables["qt_forecast"].Rows[0];
                var grv = Ui.Get<global::DevExpress.XtraGrid.Views.Grid.GridView>(f, "grvforecast");
                LineUnitAndPriceTests.TypeInCell(grv, "Rmb_rate", "0");   // no rate yet: no margin, no fault
                grv.FocusedColumn = grv.Columns["amount"];
                Assert.Equal(0m, Convert.ToDecimal(fc["profit_rate"]));
                // The rate is set on the forecast row itself; btnUpdateRate then recomputes the
                // profit and copies the rate into the header.
                fc["Rmb_rate"] = 7m;
                Ui.Click(f, "btnUpdateRate");
            }));
            Assert.Equal(250m, fc["amount"]);
            // Profit is the amount and the sea freight converted at the rate, less the RMB costs:
            // 250 × 7 = 1750, minus cost, WorkCharge, OceanShipping × 7 and charge.
            Assert.Equal(250m * 7m - (decimal)fc["cost"] - (decimal)fc["WorkCharge"] - (decimal)fc["OceanShipping"] * 7m - (decimal)fc["charge"], fc["profit"]);   // recomputed at the new rate
            Assert.Equal(7m, data.Tables["qt_header"].Rows[0]["rate_to_rmb"]);

            // the calculator: (cost 68 + extra 0) x (1 + 0%) at 6.8 RMB/USD = 10 USD
            var calc = new PrivoVik.Quotation.Client.FrmPriceCalculate();
            // The second argument is the exchange rate; with cost 68 the price is 68 / 6.8 = 10.
            Ui.Dialogs(() => calc.CalCulatePrice(0, 6.8m), f => Ui.Later(f, () =>
            {
                Ui.Get<NumericUpDown>(f, "spnCost").Value = 68m;
                Ui.Find<Button>(f, "btnOk").PerformClick();
            }));
            Assert.Equal(DialogResult.OK, calc.DialogResult);
            Assert.Equal(10m, calc.Price);
            // With rate 0, the second handler closes the dialog that follows OK with OK and queues
            // setting the calculator's own result to Cancel, so no price is accepted.
            Ui.Dialogs(() => calc.CalCulatePrice(0, 0m), f => Ui.Later(f, () => Ui.Find<Button>(f, "btnOk").PerformClick()),
                f => { f.DialogResult = DialogResult.OK; Ui.Later(calc, () => calc.DialogResult = DialogResult.Cancel); });
            Assert.NotEqual(DialogResult.OK, calc.DialogResult);   // no rate: refused
            QtUi.CloseAll();
        }
    }
}
