using System;
using System.Windows.Forms;

namespace PrivoVik.Quotation.Client
{
    /// <summary>
    /// Price calculator of a quote line (written for this project: the first commit names the class only).
    /// The user enters the cost in RMB, the extra costs in RMB and the profit rate in %; Price is
    /// (cost + extra) * (1 + profit / 100), converted with the quotation's rate to RMB in mode 0
    /// (foreign price) and left in RMB in mode 1.
    /// </summary>
    public class FrmPriceCalculate : Form
    {
        internal NumericUpDown spnCost = QtNumber();
        internal NumericUpDown spnExtra = QtNumber();
        internal NumericUpDown spnProfit = QtNumber();
        private Label lblResult = new Label();
        private int m_mode;
        private decimal m_rateToRmb = 1m;
        private decimal m_price;

        public FrmPriceCalculate()
        {
            this.Text = "价格计算器";
            lblResult.AutoSize = true;
            EventHandler changed = delegate { lblResult.Text = Compute().ToString("0.000"); };
            spnCost.ValueChanged += changed;
            spnExtra.ValueChanged += changed;
            spnProfit.ValueChanged += changed;
            QtDialogLayout.Build(this, new string[] { "成本(￥)", "其它费用(￥)", "利润率(%)", "单价" },
                new Control[] { spnCost, spnExtra, spnProfit, lblResult }, null, btnOk_Click);
        }

        /// <summary>The price worked out, as accepted with OK.</summary>
        public decimal Price
        {
            get { return m_price; }
        }

        /// <summary>
        /// Shows the calculator modally. mode 0 converts the result into the quotation currency with rateToRmb
        /// (RMB per unit of that currency); any other mode leaves it in RMB. The caller reads DialogResult and Price.
        /// </summary>
        public void CalCulatePrice(int mode, decimal rateToRmb)
        {
            m_mode = mode;
            m_rateToRmb = rateToRmb;
            lblResult.Text = Compute().ToString("0.000");
            this.ShowDialog();
        }

        internal decimal Compute()
        {
            decimal rmb = (spnCost.Value + spnExtra.Value) * (1 + spnProfit.Value / 100m);
            if (m_mode == 0)
                return m_rateToRmb > 0 ? rmb / m_rateToRmb : 0m;
            return rmb;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (m_mode == 0 && m_rateToRmb <= 0)
            {
                MessageBox.Show(this, "请先填写汇率。", this.Text);
                return;
            }
            m_price = Compute();
            this.DialogResult = DialogResult.OK;
        }

        private static NumericUpDown QtNumber()
        {
            NumericUpDown spn = new NumericUpDown();
            spn.DecimalPlaces = 3;
            spn.Maximum = 100000000m;
            return spn;
        }
    }

    /// <summary>
    /// Dialog choosing the quote state of a quotation (written for this project): 未报价, 部分已报价 or 已报价.
    /// </summary>
    public class FrmSelectQuoteState : Form
    {
        internal ComboBox cmbState = new ComboBox();

        public FrmSelectQuoteState()
        {
            this.Text = "修改报价状态";
            cmbState.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbState.Items.AddRange(new object[] { "未报价", "部分已报价", "已报价" });
            QtDialogLayout.Build(this, new string[] { "报价状态" }, new Control[] { cmbState });
        }

        /// <summary>The chosen state; "" when none was chosen.</summary>
        public string QuoteState
        {
            get { return cmbState.SelectedItem == null ? "" : cmbState.SelectedItem.ToString(); }
        }
    }
}
