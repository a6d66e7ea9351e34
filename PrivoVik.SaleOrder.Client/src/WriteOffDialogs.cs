// Written for this project: the write-off number (核销单) dialogs that FrmWriteOffNo calls but the first
// commit does not contain: filter, view, buy, use, receive back, write off, drawback/send back, batch update,
// and the status codes (the "WONo Status" code dictionary).
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.SaleOrder.Client
{
    /// <summary>allocation_status codes; PrivoVik.Shipping.Client writes "B" for blank and "U" for use.</summary>
    public static class WONoStatus
    {
        /// <summary>
        /// Codes stored in allocation_status; each is a single letter with no spaces, which is what
        /// NewCombo and CodeOf rely on.
        /// </summary>
        public const string Blank = "B";
        public const string Use = "U";
        public const string ReceiveBack = "R";
        public const string WriteOff = "W";
        public const string Drawback = "D";
        public const string SendBack = "S";

        /// <summary>A drop-down of the statuses ("" = any); its value is the code before the blank.</summary>
        internal static ComboBox NewCombo()
        {
            ComboBox cbo = new ComboBox();
            // DropDownList blocks free typing, so SelectedItem is either one of the listed strings
            // or null.
            cbo.DropDownStyle = ComboBoxStyle.DropDownList;
            // Each item reads "code label", and the leading "" entry means any status; CodeOf cuts
            // at the first space, so any new item must keep the form code, one space, label.
            cbo.Items.AddRange(new object[] { "", Blank + " 空白", Use + " 领用", ReceiveBack + " 收回", WriteOff + " 核销", Drawback + " 退税", SendBack + " 退还" });
            return cbo;
        }

        internal static string CodeOf(ComboBox cbo)
        {
            // Convert.ToString turns a null SelectedItem into "", so both no choice and the blank
            // item give "" (any status); "W 核销" gives "W".
            string s = Convert.ToString(cbo.SelectedItem);
            return s == "" ? "" : s.Substring(0, s.IndexOf(' '));
        }
    }

    /// <summary>
    /// Conversion helper shared by the use and write-off dialogs, which expose amounts as object so
    /// DBNull can go straight into decimal columns.
    /// </summary>
    internal static class WoValue
    {
        /// <summary>A typed amount as a decimal, DBNull when empty (the columns are decimal).</summary>
        public static object Amount(string text)
        {
            decimal d;
            // Null text counts as empty; the text is trimmed and parsed with the current culture,
            // so " 12.50 " gives a boxed 12.50m, while "abc" or "" gives DBNull.Value, which
            // callers both store and use to spot unparsable input.
            return decimal.TryParse((text ?? "").Trim(), out d) ? (object)d : DBNull.Value;
        }
    }

    /// <summary>
    /// Collects search criteria for the number list without validating them; the caller reads
    /// ParamString after the dialog closes.
    /// </summary>
    public class FrmWriteOffNoFilter : FrmSoDialog
    {
        private TextBox txtNo, txtSoNo, txtInvoiceNo;
        private ComboBox cboStatus;
        private CDateEdit dteBuyFrom, dteBuyTo;

        public FrmWriteOffNoFilter()
        {
            this.Text = "核销单查询";
            txtNo = AddText("核销单号", false);
            cboStatus = Add("状态", WONoStatus.NewCombo());
            txtSoNo = AddText("销售单号", false);
            txtInvoiceNo = AddText("发票号", false);
            dteBuyFrom = AddDate("购买日期从");
            dteBuyTo = AddDate("到");
        }

        /// <summary>The filter that follows the paging keys: allocation_no, status, so_no, invoice_no, buy dates.</summary>
        public string ParamString
        {
            get
            {
                // Filters are added in a fixed order (number, status code, sales order, invoice,
                // buy date range); an empty status code from CodeOf stands for any status.
                CParamString p = new CParamString();
                p.CreateSingleValueFilter("allocation_no", txtNo.Text.Trim());
                p.CreateSingleValueFilter("allocation_status", WONoStatus.CodeOf(cboStatus));
                p.CreateSingleValueFilter("so_no", txtSoNo.Text.Trim());
                p.CreateSingleValueFilter("invoice_no", txtInvoiceNo.Text.Trim());
                p.CreateSingleValueFilter("buy_date_from", dteBuyFrom.Value);
                p.CreateSingleValueFilter("buy_date_to", dteBuyTo.Value);
                return p.ParamString;
            }
        }
    }

    /// <summary>A read-only view of one number: each filled column with its value.</summary>
    public class FrmWoNoShow : FrmSoDialog
    {
        private TextBox txtView;

        /// <summary>
        /// One multiline read-only box holds the whole view; the base Cancel button is hidden
        /// because there is nothing to discard.
        /// </summary>
        public FrmWoNoShow()
        {
            this.Text = "核销单";
            txtView = AddText("", true);
            txtView.ReadOnly = true;
            txtView.ScrollBars = ScrollBars.Vertical;
            txtView.Height = 300;
            btnCancel.Visible = false;
        }

        public void Showfrm(DataRow row)
        {
            StringBuilder sb = new StringBuilder();
            // Skips the Selected column and every null or empty value, so only filled columns
            // appear; DateTime values lose their time as yyyy-MM-dd, and each name/value pair ends
            // with CRLF.
            foreach (DataColumn c in row.Table.Columns)
                if (c.ColumnName != "Selected" && row[c] != DBNull.Value && row[c].ToString() != "")
                    sb.Append(c.ColumnName).Append(": ").Append(row[c] is DateTime ? ((DateTime)row[c]).ToString("yyyy-MM-dd") : row[c].ToString()).Append("\r\n");
            txtView.Text = sb.ToString();
        }
    }

    /// <summary>
    /// Collects a run of numbers to buy (start number, count, date, buyer, port); the caller reads
    /// the public properties after OK.
    /// </summary>
    public class FrmWONoBuy : FrmSoDialog
    {
        private TextBox txtFrom, txtUseOfPort;
        private CSpinEdit spnNum;
        private CDateEdit dteBuy;
        private CLookUpEdit lueBuyer;

        public FrmWONoBuy()
        {
            this.Text = "购买核销单";
            txtFrom = AddText("起始号", false);
            spnNum = AddNumber("数量");
            dteBuy = AddDate("购买日期");
            lueBuyer = AddLookup("购买人", "bs_user", false);
            txtUseOfPort = AddText("使用口岸", false);
        }

        /// <summary>
        /// Returned as typed and only trimmed, so leading zeros in "00120" are kept even though
        /// CheckInput validated it as the integer 120.
        /// </summary>
        public string WONoFrom { get { return txtFrom.Text.Trim(); } }
        public int WONoNum { get { return (int)spnNum.Value; } }
        public object BuyDate { get { return DateOf(dteBuy); } }
        public string BuyUserId { get { return lueBuyer.KeyValue; } }
        public string BuyUserCode { get { return lueBuyer.Text; } }
        public string UseOfPort { get { return txtUseOfPort.Text; } }

        protected override bool CheckInput()
        {
            int n;
            if (Missing(txtFrom, "起始号")) return false;
            // The start must parse as a non-negative int, so "A100" or "-5" is refused, and a
            // value above int.MaxValue also fails TryParse.
            if (!int.TryParse(txtFrom.Text.Trim(), out n) || n < 0)
            {
                CMsgUtil.ShowMessage("起始号必须是数字！");
                return false;
            }
            // At least one number must be bought; WONoNum casts this value to int.
            if (spnNum.Value < 1)
            {
                CMsgUtil.ShowMessage("数量必须大于0！");
                return false;
            }
            return true;
        }

        public DialogResult ShowForm()
        {
            // Each call resets the buy date to today and the buyer to the session user,
            // overwriting whatever an earlier showing left.
            dteBuy.Value = DateTime.Today;
            lueBuyer.KeyValue = CApp.CurrentSession.UserId;
            return this.ShowDialog();
        }
    }

    /// <summary>
    /// Records the use of a number; setters let the caller preload the form from an existing row
    /// before ShowForm.
    /// </summary>
    public class FrmWONoUse : FrmSoDialog
    {
        private TextBox txtForwarder, txtPortShipment, txtSoNo, txtInvoiceNo, txtPodName, txtProducingArea,
            txtUseReason, txtBillNo, txtAmount, txtShipAmount, txtCustomsNo;
        private CDateEdit dteSend, dteUse, dteShip;
        private CLookUpEdit lueUser, lueCurrency, lueShipCurrency;

        public FrmWONoUse()
        {
            this.Text = "领用核销单";
            txtForwarder = AddText("货代", false);
            dteSend = AddDate("寄出日期");
            txtPortShipment = AddText("出运口岸", false);
            dteUse = AddDate("领用日期");
            lueUser = AddLookup("领用人", "bs_user", false);
            txtSoNo = AddText("销售单号", false);
            txtInvoiceNo = AddText("发票号", false);
            txtPodName = AddText("目的港", false);
            txtProducingArea = AddText("货源地", false);
            txtUseReason = AddText("用途", false);
            txtBillNo = AddText("提单号", false);
            txtAmount = AddText("报关金额", false);
            lueCurrency = AddLookup("报关币种", "bs_codedict_Currency", false);
            txtShipAmount = AddText("发票金额", false);
            txtCustomsNo = AddText("报关单号", false);
            lueShipCurrency = AddLookup("出运币种", "bs_codedict_Currency", false);
            dteShip = AddDate("出运日期");
        }

        public string Forwarder { get { return txtForwarder.Text; } set { txtForwarder.Text = value; } }
        public object SendDate { get { return DateOf(dteSend); } set { SetDate(dteSend, value); } }
        public string PortShipment { get { return txtPortShipment.Text; } set { txtPortShipment.Text = value; } }
        public object UseDate { get { return DateOf(dteUse); } set { SetDate(dteUse, value); } }
        public string UseUserId { get { return lueUser.KeyValue; } set { lueUser.KeyValue = value; } }
        public string UseUserCode { get { return lueUser.Text; } set { } }
        public string SoNo { get { return txtSoNo.Text; } set { txtSoNo.Text = value; } }
        /// <summary>The invoice number (the list stores it in invoice_no).</summary>
        public string PoNO { get { return txtInvoiceNo.Text.Trim(); } set { txtInvoiceNo.Text = value; } }
        public string PodName { get { return txtPodName.Text; } set { txtPodName.Text = value; } }
        public string ProducingArea { get { return txtProducingArea.Text; } set { txtProducingArea.Text = value; } }
        public string UseReason { get { return txtUseReason.Text; } set { txtUseReason.Text = value; } }
        public string BillNo { get { return txtBillNo.Text; } set { txtBillNo.Text = value; } }
        /// <summary>
        /// Reading gives a boxed decimal or DBNull.Value; writing goes through Convert.ToString, so
        /// DBNull or null becomes an empty box.
        /// </summary>
        public object Amount { get { return WoValue.Amount(txtAmount.Text); } set { txtAmount.Text = Convert.ToString(value); } }
        public string Currency { get { return lueCurrency.KeyValue; } set { lueCurrency.KeyValue = value; } }
        public object ShipAmount { get { return WoValue.Amount(txtShipAmount.Text); } set { txtShipAmount.Text = Convert.ToString(value); } }
        public string CustomsNo { get { return txtCustomsNo.Text; } }
        public string ShipCurrency { get { return lueShipCurrency.KeyValue; } }
        public object ShipDate { get { return DateOf(dteShip); } }

        protected override bool CheckInput()
        {
            if (Missing(dteUse, "领用日期") || Missing(lueUser, "领用人")) return false;
            // && binds tighter than ||, so each amount is checked on its own: a blank box is
            // allowed and stored as DBNull, but non-blank text that does not parse, such as "12a",
            // fails.
            if (txtAmount.Text.Trim() != "" && Amount is DBNull || txtShipAmount.Text.Trim() != "" && ShipAmount is DBNull)
            {
                CMsgUtil.ShowMessage("金额必须是数字！");
                return false;
            }
            return true;
        }

        public DialogResult ShowForm()
        {
            // Defaults fill only empty fields here, so a date or user preloaded through the
            // setters survives the showing.
            if (dteUse.IsNull) dteUse.Value = DateTime.Today;
            if (string.IsNullOrEmpty(lueUser.KeyValue)) lueUser.KeyValue = CApp.CurrentSession.UserId;
            return this.ShowDialog();
        }
    }

    public class FrmWONoReceiveBack : FrmSoDialog
    {
        private CDateEdit dteBack;

        /// <summary>
        /// Collects only the receive-back date, which CheckInput requires.
        /// </summary>
        public FrmWONoReceiveBack()
        {
            this.Text = "收回核销单";
            dteBack = AddDate("收回日期");
        }

        public object ReceiveBackDate { get { return DateOf(dteBack); } }

        protected override bool CheckInput() { return !Missing(dteBack, "收回日期"); }

        public DialogResult ShowForm()
        {
            // The date is reset to today on every showing.
            dteBack.Value = DateTime.Today;
            return this.ShowDialog();
        }
    }

    /// <summary>
    /// Collects write-off details; bill number, amounts and currency can be preloaded through
    /// setters, while date and user are reset each time the dialog is shown.
    /// </summary>
    public class FrmWONOWriteOff : FrmSoDialog
    {
        private TextBox txtBlNo, txtCustomAmount, txtInvoiceAmount, txtCustomNo;
        private CLookUpEdit lueCurrency, lueUser;
        private CDateEdit dteDate;

        public FrmWONOWriteOff()
        {
            this.Text = "核销";
            dteDate = AddDate("核销日期");
            lueUser = AddLookup("核销人", "bs_user", false);
            txtCustomNo = AddText("报关单号", false);
            txtBlNo = AddText("提单号", false);
            txtCustomAmount = AddText("报关金额", false);
            lueCurrency = AddLookup("报关币种", "bs_codedict_Currency", false);
            txtInvoiceAmount = AddText("发票金额", false);
        }

        public string BlNO { get { return txtBlNo.Text; } set { txtBlNo.Text = value; } }
        public object CustomAmount { get { return WoValue.Amount(txtCustomAmount.Text); } set { txtCustomAmount.Text = Convert.ToString(value); } }
        public string CustomCurrency { get { return lueCurrency.KeyValue; } set { lueCurrency.KeyValue = value; } }
        public object InvoiceAmount { get { return WoValue.Amount(txtInvoiceAmount.Text); } set { txtInvoiceAmount.Text = Convert.ToString(value); } }
        public object Date { get { return DateOf(dteDate); } }
        public string UserId { get { return lueUser.KeyValue; } }
        public string UserCode { get { return lueUser.Text; } }
        public string CustomNO { get { return txtCustomNo.Text; } }

        /// <summary>
        /// Date and user are required; amounts are not validated here, and text that does not parse
        /// reads back as DBNull.
        /// </summary>
        protected override bool CheckInput() { return !Missing(dteDate, "核销日期") && !Missing(lueUser, "核销人"); }

        public DialogResult ShowForm()
        {
            dteDate.Value = DateTime.Today;
            lueUser.KeyValue = CApp.CurrentSession.UserId;
            return this.ShowDialog();
        }
    }

    /// <summary>Drawback (退税) or send back (退还): the date and the user.</summary>
    public class FrmWONoOp : FrmSoDialog
    {
        private CDateEdit dteDate;
        private CLookUpEdit lueUser;

        public FrmWONoOp()
        {
            // No title is set here because one instance serves both actions; ShowForm sets it per
            // showing.
            dteDate = AddDate("日期");
            lueUser = AddLookup("经办人", "bs_user", false);
        }

        /// <summary>
        /// Returns the editor's DateValue as DateTime, not the object form that the other dialogs
        /// build with DateOf.
        /// </summary>
        public DateTime Date { get { return dteDate.DateValue; } }
        public string UserId { get { return lueUser.KeyValue; } }
        public string UserCode { get { return lueUser.Text; } }

        /// <summary>
        /// Only the date is required; the handling user may be left empty.
        /// </summary>
        protected override bool CheckInput() { return !Missing(dteDate, "日期"); }

        public DialogResult ShowForm(string status)
        {
            // Any status other than Drawback, not just SendBack, gives the send-back title.
            this.Text = status == WONoStatus.Drawback ? "退税" : "退还";
            dteDate.Value = DateTime.Today;
            lueUser.KeyValue = CApp.CurrentSession.UserId;
            return this.ShowDialog();
        }
    }

    /// <summary>Batch update: a new status and which groups of data to clear.</summary>
    public class FrmWONoBatchUpdate : FrmSoDialog
    {
        private ComboBox cboStatus;
        private CheckBox chkUse, chkReceiveBack, chkWriteOff, chkDrawBack, chkSendBack;

        /// <summary>
        /// Offers a status choice and five independent clear flags, one for each stage's group of
        /// data.
        /// </summary>
        public FrmWONoBatchUpdate()
        {
            this.Text = "批量修改";
            cboStatus = Add("状态", WONoStatus.NewCombo());
            chkUse = AddCheck("清空领用");
            chkReceiveBack = AddCheck("清空收回");
            chkWriteOff = AddCheck("清空核销");
            chkDrawBack = AddCheck("清空退税");
            chkSendBack = AddCheck("清空退还");
        }

        /// <summary>
        /// Gives "" when the blank item or nothing is chosen, so callers must decide what an empty
        /// status means.
        /// </summary>
        public string Status { get { return WONoStatus.CodeOf(cboStatus); } }
        public bool IsClearUse { get { return chkUse.Checked; } }
        public bool IsClearReceiveBack { get { return chkReceiveBack.Checked; } }
        public bool IsClearWriteOff { get { return chkWriteOff.Checked; } }
        public bool IsClearDrawBack { get { return chkDrawBack.Checked; } }
        public bool IsClearSendBack { get { return chkSendBack.Checked; } }

        /// <summary>
        /// No input check and no defaults, so a reused instance shows whatever its controls kept
        /// from the previous showing.
        /// </summary>
        public DialogResult ShowForm() { return this.ShowDialog(); }
    }
}
