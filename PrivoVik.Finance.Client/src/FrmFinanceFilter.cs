/*
 * Builds search dialogs in code for finance lists. Each subclass constructor calls AddText,
 * AddDates and AddCheck, and every call adds a label and editor row below the last one, records
 * the key and editor in m_Fields, then moves the buttons below it and resizes the form. On OK, the
 * fields are read in the order they were added and written into a CParamString filter, which the
 * list reads from ParamString. Reset puts every editor back to its no-condition state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.Finance.Client
{
    /// <summary>
    /// A search dialog of a finance list: text keys, date ranges (key_from/key_to) and a tri-state
    /// check (T/F, or no condition). After OK the list reads ParamString ("key|value;...").
    /// </summary>
    public class FrmFinanceFilter : frmFilterBase
    {
        /// <summary>
        /// Keys and editors in the order they were added. Clear and btnOk_Click walk this list,
        /// which also sets the order of keys in the filter string.
        /// </summary>
        private List<KeyValuePair<string, Control>> m_Fields = new List<KeyValuePair<string, Control>>();
        /// <summary>
        /// Y position of the next row; each added row moves it down by 28.
        /// </summary>
        private int m_Top = 10;

        public FrmFinanceFilter()
        {
            this.ClientSize = new System.Drawing.Size(360, 60);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = false;
            this.Text = "查询";
        }

        protected void AddText(string key, string caption)
        {
            TextBox txt = new TextBox();
            txt.Name = "txt" + key;
            Add(key, caption, txt);
        }

        protected void AddDates(string key, string caption)
        {
            // A date range adds two rows, key_from and key_to, and each bound is optional on its
            // own.
            Add(key + "_from", caption + "从", NewDate(key + "_from"));
            Add(key + "_to", caption + "到", NewDate(key + "_to"));
        }

        protected void AddCheck(string key, string caption)
        {
            CheckBox chk = new CheckBox();
            chk.Name = "chk" + key;
            chk.ThreeState = true;
            // Indeterminate means no condition; only a checked or unchecked box adds a filter.
            chk.CheckState = CheckState.Indeterminate;
            Add(key, caption, chk);
        }

        private static DateTimePicker NewDate(string name)
        {
            DateTimePicker dte = new DateTimePicker();
            dte.Name = "dte" + name;
            dte.Format = DateTimePickerFormat.Short;
            dte.ShowCheckBox = true;
            // The picker starts unchecked, so a date is used only after the user ticks it.
            dte.Checked = false;
            return dte;
        }

        private void Add(string key, string caption, Control editor)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.SetBounds(10, m_Top + 3, 110, 18);
            editor.SetBounds(125, m_Top, 220, 21);
            this.Controls.Add(lbl);
            this.Controls.Add(editor);
            m_Fields.Add(new KeyValuePair<string, Control>(key, editor));
            m_Top += 28;
            // The buttons are moved after every row, so they always sit under the last row.
            PlaceButtons();
        }

        private Button btnOk;
        private Button btnReset;

        private void PlaceButtons()
        {
            // The buttons are created on the first Add only; later calls just move them. A dialog
            // that adds no fields has no buttons.
            if (btnOk == null)
            {
                btnOk = new Button();
                btnOk.Name = "btnOk";
                btnOk.Text = "确定";
                btnOk.Click += new EventHandler(btnOk_Click);
                btnReset = new Button();
                btnReset.Text = "重置";
                btnReset.Click += delegate { Clear(); };
                Button btnCancel = new Button();
                btnCancel.Text = "取消";
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Name = "btnCancel";
                this.Controls.AddRange(new Control[] { btnOk, btnReset, btnCancel });
                this.AcceptButton = btnOk;
                this.CancelButton = btnCancel;
            }
            int i = 0;
            // CancelButton holds the btnCancel assigned above. With three rows, m_Top is 94, so
            // the buttons sit at y 100 and x 105, 185 and 265, and the form is 136 high.
            foreach (Control c in new Control[] { btnOk, btnReset, (Control)this.CancelButton })
            {
                c.SetBounds(105 + 80 * i++, m_Top + 6, 75, 25);
            }
            this.ClientSize = new System.Drawing.Size(360, m_Top + 42);
        }

        private void Clear()
        {
            foreach (KeyValuePair<string, Control> f in m_Fields)
            {
                // Each editor goes back to the state that adds no condition.
                if (f.Value is CheckBox) ((CheckBox)f.Value).CheckState = CheckState.Indeterminate;
                else if (f.Value is DateTimePicker) ((DateTimePicker)f.Value).Checked = false;
                else f.Value.Text = "";
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            CParamString param = new CParamString();
            foreach (KeyValuePair<string, Control> f in m_Fields)
            {
                CheckBox chk = f.Value as CheckBox;
                DateTimePicker dte = f.Value as DateTimePicker;
                if (chk != null)
                {
                    // A checked box sends "T" and an unchecked one sends "F".
                    if (chk.CheckState != CheckState.Indeterminate) param.CreateSingleValueFilter(f.Key, chk.Checked ? "T" : "F");
                }
                else if (dte != null)
                {
                    // The picker's date is sent as yyyy-MM-dd.
                    if (dte.Checked) param.CreateSingleValueFilter(f.Key, dte.Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    // The separators of the filter string cannot be part of a value.
                    param.CreateSingleValueFilter(f.Key, f.Value.Text.Trim().Replace("|", "").Replace(";", ""));
                }
            }
            // ParamString is set only on OK; Cancel closes through the button's DialogResult and
            // leaves it unchanged.
            this.ParamString = param.ParamString;
            this.DialogResult = DialogResult.OK;
        }
    }

    public class FrmPayPurcharseFilter : FrmFinanceFilter
    {
        public FrmPayPurcharseFilter()
        {
            // Rows appear in call order. AddDates adds two rows, so this dialog has six.
            AddText("pay_purcharse_no", "付款单号");
            AddText("supplier_name", "供应商");
            AddText("po_no", "采购合同号");
            AddDates("invoice_date", "付款日期");
            AddCheck("confirmed", "已审核");
        }
    }

    public class FrmPayRebateFilter : FrmFinanceFilter
    {
        public FrmPayRebateFilter()
        {
            AddText("export_rebate_no", "退税单号");
            AddText("ship_invoice_no", "出货发票号");
            AddDates("rebate_date", "退税日期");
            AddCheck("check_state", "已审核");
        }
    }

    public class FrmPayFreightFilter : FrmFinanceFilter
    {
        public FrmPayFreightFilter()
        {
            AddText("pay_freight_no", "付款单号");
            AddText("supplier_name", "货代");
            AddText("so_no", "销售合同号");
            AddDates("pay_date", "付款日期");
            AddCheck("check_state", "已审核");
        }
    }

    public class FrmPOPurcharseInvoiceFilter : FrmFinanceFilter
    {
        public FrmPOPurcharseInvoiceFilter()
        {
            AddText("po_invoice_no", "发票编号");
            AddText("supplier_name", "供应商");
            AddText("po_no", "采购合同号");
            AddDates("invoice_date", "开票日期");
            AddCheck("confirmed", "已审核");
        }
    }

    public class FrmPOFreightInvoiceFilter : FrmFinanceFilter
    {
        public FrmPOFreightInvoiceFilter()
        {
            AddText("freight_invoice_no", "发票编号");
            AddText("supplier_name", "货代");
            AddText("so_no", "销售合同号");
            AddDates("invoice_date", "开票日期");
            AddCheck("check_state", "已审核");
        }
    }

    public class FrmFiReceMoneyFilter : FrmFinanceFilter
    {
        public FrmFiReceMoneyFilter()
        {
            AddText("cust_name", "客户");
            AddText("currency", "币别");
            AddDates("date", "收款日期");
            AddCheck("is_complete", "已完成");
        }
    }

    public class FrmFiPayitemFilter : FrmFinanceFilter
    {
        public FrmFiPayitemFilter()
        {
            AddText("payitem_no", "付款编号");
            AddText("cust_name", "收款单位");
            AddText("invoice", "发票号");
            AddDates("date", "付款日期");
            AddCheck("is_payed", "已付款");
        }
    }

    /// <summary>The customer search of FrmSelectService (keys of the linkman search).</summary>
    public class FrmCustFilter : FrmFinanceFilter
    {
        public FrmCustFilter()
        {
            // Only two text keys, with no date or check rows.
            AddText("cust_number", "客户编号");
            AddText("cust_name", "客户名称");
        }
    }
}
