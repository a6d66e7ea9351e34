/*
 * Defines four finance document editors built on FrmFinanceEdit: receipts, pay items, export
 * rebates and letters of credit. Each one names its tables, key column, id argument and confirm
 * column, builds a typed DataSet, and sends fetch, save, delete and confirm calls to a server
 * object made by CApp.CreateObject. It also fills defaults into new header rows and, for receipts
 * and pay items, into new lines. Check returns an error message, or null when there is none. Two
 * read-only statement forms join the tables of server summary queries and show them in one tab per
 * table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Finance.Common;

namespace PrivoVik.Finance.Client
{
    /// <summary>A receipt (收款, menu fi.ReceMoneyEdit, args receid): fi_recemoney with its items, through CBizReceMoneyOp.</summary>
    public class FrmReceMoneyEdit : FrmFinanceEdit
    {
        /// <summary>
        /// Server proxy, created on the first read of Biz and reused for as long as the form lives.
        /// </summary>
        private IBizReceMoneyOp m_Biz;

        public FrmReceMoneyEdit()
        {
            this.Tag = "FrmReceMoneyEdit";
            this.Text = "收款";
            AddField("cust_name", "客户", true);
            AddField("date", "收款日期", true);
            AddField("currency", "币别", true);
            AddField("gross_amount", "水单金额", false);
            AddField("net_amount", "实收金额", true);
            AddField("chgrate", "汇率", false);
            AddField("op_user_name", "业务员", false);
            AddField("payterm", "付款方式", false);
            AddField("remark", "备注", false);
            // The arguments after the view alternate field name and caption, so six pairs give six
            // grid columns in this order.
            CGridColumns.Show(grvDetail, "order_no", "订单号", "currency", "币别", "amount", "金额", "chgrate", "汇率", "local_amount", "折RMB金额", "remark", "备注");
        }

        private IBizReceMoneyOp Biz
        {
            get
            {
                // The object is made from its full server type name and cast to the interface, so
                // a type that lacks the interface throws InvalidCastException here.
                if (m_Biz == null) m_Biz = (IBizReceMoneyOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizReceMoneyOp");
                return m_Biz;
            }
        }

        protected override string HeaderTable { get { return "fi_recemoney"; } }
        protected override string DetailTable { get { return "fi_recemoney_item"; } }
        protected override string KeyColumn { get { return "rece_id"; } }
        protected override string IdArg { get { return "receid"; } }
        /// <summary>
        /// The same column name is passed as the second argument of MarkConfirmed in SetConfirmed.
        /// </summary>
        protected override string ConfirmColumn { get { return "check_user_id"; } }

        protected override DataSet NewSet()
        {
            // Both typed sets are merged into one DataSet so the form edits header and items
            // together; Store later splits them back apart by table name.
            DataSet ds = new CDsFiRecemoney();
            ds.Merge(new CDsFiRecemoneyItem());
            return ds;
        }

        protected override DataSet Fetch(string id) { return Biz.SelectReceById(id); }

        protected override void Store(DataSet changes)
        {
            // Each copy of NewSet keeps only one table and takes in that table's changed rows, so
            // SaveData gets header and items as separate sets. A table that has no changes is sent
            // as an empty set.
            DataSet head = NewSet(), items = NewSet();
            head.Tables.Remove(DetailTable);
            items.Tables.Remove(HeaderTable);
            if (changes.Tables.Contains(HeaderTable)) head.Merge(changes.Tables[HeaderTable]);
            if (changes.Tables.Contains(DetailTable)) items.Merge(changes.Tables[DetailTable]);
            Biz.SaveData(head, items);
        }

        protected override void Remove(string id)
        {
            // A receipt is deleted locally, row by row, in both tables, and the deletions are then
            // saved through Store like any other edit.
            foreach (DataTable t in Doc.Tables)
                foreach (DataRow r in t.Rows) r.Delete();
            Store(Doc.GetChanges());
        }

        protected override void SetConfirmed(bool confirm)
        {
            // The confirm marks are written into the header, and the change is then saved through
            // the same Store path as an ordinary edit.
            MarkConfirmed(confirm, "check_user_id", null, "check_user_name", "check_date");
            Store(Doc.GetChanges());
        }

        protected override void InitHeader(DataRow header)
        {
            // The date comes from server time with the time of day cut off. inout_type "1" is also
            // written on every new line, so header and items agree.
            header["date"] = CCltUtil.GetServerTime().Date;
            header["inout_type"] = "1";
            header["is_lock"] = "F";
            header["local_currency"] = "RMB";
            header["op_user_id"] = CApp.CurrentSession.UserId;
            header["op_user_name"] = CApp.CurrentSession.UserName;
        }

        protected override void InitLine(DataRow line)
        {
            // A new line copies currency, customer, slip and date from the header as they are at
            // the moment the line is initialized.
            line["currency"] = Header["currency"];
            line["cust_id"] = Header["cust_id"];
            line["cust_name"] = Header["cust_name"];
            line["slip_id"] = Header["slip_id"];
            line["date"] = Header["date"];
            line["inout_type"] = "1";
            line["create_user_id"] = CApp.CurrentSession.UserId;
            line["create_user_name"] = CApp.CurrentSession.UserName;
        }

        /// <summary>Each item names its order, and the items may not add up to more than the receipt.</summary>
        protected override string Check()
        {
            // Deleted rows are skipped because reading a field of a deleted DataRow throws
            // DeletedRowInaccessibleException.
            foreach (DataRow r in Doc.Tables[DetailTable].Rows)
            {
                if (r.RowState != DataRowState.Deleted && r["order_no"].ToString().Trim() == "") return "明细的订单号不能为空!";
            }
            // An empty net amount counts as 0. For example, net 1000 with a SumLines result of
            // 1100 returns the message, while 1000 against 1000 passes because the test is
            // strictly greater.
            decimal net = Header["net_amount"] == DBNull.Value ? 0 : Convert.ToDecimal(Header["net_amount"]);
            if (SumLines("amount") > net) return "明细金额合计不能大于实收金额!";
            return null;
        }
    }

    /// <summary>A pay item (付款, menu fi.PayitemEditEdit, args Payid): fi_payitem with its lines, through CBizPayitemOp.</summary>
    public class FrmPayitemEdit : FrmFinanceEdit
    {
        private IBizPayitemOp m_Biz;

        public FrmPayitemEdit()
        {
            this.Tag = "FrmPayitemEdit";
            this.Text = "付款";
            AddField("payitem_no", "付款编号", true);
            AddField("cust_name", "收款单位", true);
            AddField("date", "付款日期", true);
            AddField("currency", "币别", true);
            AddField("amount", "金额", true);
            AddField("chgrate", "汇率", false);
            AddField("pay_bank", "银行", false);
            AddField("bank_account", "账号", false);
            AddField("invoice", "发票号", false);
            AddField("limit_date", "付款期限", false);
            AddField("order_no", "订单号", false);
            AddField("remark", "备注", false);
            CGridColumns.Show(grvDetail, "so_no", "销售单号", "po_no", "采购单号", "currency", "币别", "amount", "金额", "chgrate", "汇率",
                "local_amount", "折RMB金额", "remark", "备注");
        }

        private IBizPayitemOp Biz
        {
            get
            {
                if (m_Biz == null) m_Biz = (IBizPayitemOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizPayitemOp");
                return m_Biz;
            }
        }

        protected override string HeaderTable { get { return "fi_payitem"; } }
        protected override string DetailTable { get { return "fi_payitem_detail"; } }
        protected override string KeyColumn { get { return "payitem_id"; } }
        protected override string IdArg { get { return "Payid"; } }
        protected override string ConfirmColumn { get { return "check_user_id"; } }

        protected override DataSet NewSet()
        {
            DataSet ds = new CDsFiPayitem();
            ds.Merge(new CDsFiPayitemDetail());
            return ds;
        }

        /// <summary>
        /// The pay item and its lines come back from one server call in a single set.
        /// </summary>
        protected override DataSet Fetch(string id) { return Biz.SelectPayById(id); }

        /// <summary>
        /// Splits the changes exactly as the receipt editor does, then sends header and lines to
        /// SaveData.
        /// </summary>
        protected override void Store(DataSet changes)
        {
            DataSet head = NewSet(), lines = NewSet();
            head.Tables.Remove(DetailTable);
            lines.Tables.Remove(HeaderTable);
            if (changes.Tables.Contains(HeaderTable)) head.Merge(changes.Tables[HeaderTable]);
            if (changes.Tables.Contains(DetailTable)) lines.Merge(changes.Tables[DetailTable]);
            Biz.SaveData(head, lines);
        }

        protected override void Remove(string id)
        {
            // Deletion is done on the server. A false result means it was refused, and a message
            // is shown while Doc is left as it was.
            if (!Biz.DeletePayitem(id)) CMsgUtil.ShowMessage("已审核的付款不能删除!");
        }

        protected override void SetConfirmed(bool confirm)
        {
            // Confirming and unconfirming are done entirely on the server by CurrentId. Doc is not
            // changed here, and a false result from either call shows the same message.
            bool done = confirm ? Biz.Confirm(CurrentId) : Biz.CancelConfirm(CurrentId);
            if (!done) CMsgUtil.ShowMessage("已付款的记录不能撤消审核!");
        }

        protected override void InitHeader(DataRow header)
        {
            // The number is drawn from the bill sequence keyed by "payitem_no" and the session
            // office when the header is initialized.
            header["payitem_no"] = PrivoVik.BaseData.Common.CBillSequenceUtil.GetBillSequence("payitem_no", CApp.CurrentSession.OfficeID, string.Empty);
            header["date"] = CCltUtil.GetServerTime().Date;
            header["is_payed"] = "F";
            header["local_currency"] = "RMB";
            // The chained assignment gives the operator and the creator the same session user.
            header["op_user_id"] = header["create_user_id"] = CApp.CurrentSession.UserId;
            header["op_user_name"] = header["create_user_name"] = CApp.CurrentSession.UserName;
            header["op_office_id"] = CApp.CurrentSession.OfficeID;
            // Unlike date, create_date keeps the time of day. It comes from a separate server-time
            // call.
            header["create_date"] = CCltUtil.GetServerTime();
        }

        protected override void InitLine(DataRow line)
        {
            // A new line takes over the header's currency and exchange rate.
            line["currency"] = Header["currency"];
            line["chgrate"] = Header["chgrate"];
        }

        /// <summary>With lines, the amount is their sum.</summary>
        protected override string Check()
        {
            // Select with CurrentRows leaves out deleted rows. Only when lines remain is the
            // header amount replaced by their sum, so a pay item with no lines keeps its typed
            // amount. The check never blocks the save.
            if (Doc.Tables[DetailTable].Select("", "", DataViewRowState.CurrentRows).Length > 0)
            {
                Header["amount"] = SumLines("amount");
            }
            return null;
        }
    }

    /// <summary>An export rebate (退税, menu fi.PayRebateEdit, args export_rebate_id): fi_export_rebate with its lines.</summary>
    public class FrmPayRebateEdit : FrmFinanceEdit
    {
        /// <summary>
        /// Two proxies are used: one for the header and its operations, and one generic object that
        /// reads the detail rows.
        /// </summary>
        private IBizFiExportRebate m_Biz;
        private IBizBase m_BizDetail;

        public FrmPayRebateEdit()
        {
            this.Tag = "FrmPayRebateEdit";
            this.Text = "退税";
            AddField("export_rebate_no", "退税单号", true);
            AddField("rebate_date", "退税日期", true);
            AddField("rebate_amount", "退税金额", true);
            AddField("ship_invoice_no", "出货发票号", true);
            AddField("company_name", "公司", false);
            AddField("signer_name", "业务员", false);
            AddField("remark", "备注", false);
            CGridColumns.Show(grvDetail, "po_invoice_no", "采购发票号", "po_no", "采购单号", "amount", "发票金额", "no_tax_amount", "计税金额", "tax", "退税率",
                "apply_drawback_amount", "申请退税额", "drawback_amount", "实际退税额");
        }

        private IBizFiExportRebate Biz
        {
            get
            {
                if (m_Biz == null) m_Biz = (IBizFiExportRebate)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiExportRebate");
                return m_Biz;
            }
        }

        private IBizBase BizDetail
        {
            get
            {
                if (m_BizDetail == null) m_BizDetail = (IBizBase)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiExportRebateDetail");
                return m_BizDetail;
            }
        }

        protected override string HeaderTable { get { return "fi_export_rebate"; } }
        protected override string DetailTable { get { return "fi_export_rebate_detail"; } }
        protected override string KeyColumn { get { return "export_rebate_id"; } }
        protected override string IdArg { get { return "export_rebate_id"; } }
        protected override string ConfirmColumn { get { return "check_state"; } }

        protected override DataSet NewSet()
        {
            DataSet ds = new CDsFiExportRebate();
            ds.Merge(new CDsFiExportRebateDetail());
            return ds;
        }

        protected override DataSet Fetch(string id)
        {
            // The header set and the detail rows selected by export_rebate_id are merged so the
            // form edits them as one DataSet.
            DataSet ds = Biz.SelectById(id);
            ds.Merge(BizDetail.SelectByField("export_rebate_id", id));
            return ds;
        }

        /// <summary>
        /// Unlike the receipt and pay item editors, the whole change set goes to a single Update
        /// call.
        /// </summary>
        protected override void Store(DataSet changes) { Biz.Update(changes); }

        protected override void Remove(string id)
        {
            if (!Biz.DeleteVerifyList(id)) CMsgUtil.ShowMessage("已审核的退税单不能删除!");
        }

        /// <summary>Confirming posts the rebate to the sales order of its shipment invoice; unconfirming takes it back.</summary>
        protected override void SetConfirmed(bool confirm)
        {
            // The steps run in order: mark, save, then post to the sales order account. The
            // argument is a list of key|value pairs separated by ";", with action_type "add" or
            // "del". If the posting throws, the new check state is already saved.
            MarkConfirmed(confirm, "check_state", "checker_id", "checker_name", "checker_date");
            Store(Doc.GetChanges());
            IBizFiGeneralOp op = (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp");
            op.MaintainSoAccountRec("export_rebate_id|" + CurrentId + ";action_type|" + (confirm ? "add" : "del") + ";biz_type|Drawback;");
        }

        protected override void InitHeader(DataRow header)
        {
            header["rebate_date"] = CCltUtil.GetServerTime().Date;
            // A new rebate starts unconfirmed with check_state "F"; the signer and the input user
            // are both the session user.
            header["check_state"] = "F";
            header["input_user_id"] = header["signer_id"] = CApp.CurrentSession.UserId;
            header["input_user_name"] = header["signer_name"] = CApp.CurrentSession.UserName;
            header["input_date"] = CCltUtil.GetServerTime();
        }
    }

    /// <summary>A letter of credit (信用证, menu fi.CreditEdit, args lcid): so_lc_info through CBizSoLcInfo.</summary>
    public class FrmCreditEdit : FrmFinanceEdit
    {
        private IBizBase m_Biz;

        public FrmCreditEdit()
        {
            this.Tag = "FrmCreditEdit";
            this.Text = "信用证";
            AddField("lc_no", "信用证号", true);
            AddField("cust_name", "客户", true);
            AddField("issue_date", "开证日期", true);
            AddField("valid_date", "有效期", true);
            AddField("load_date", "最迟装期", false);
            AddField("currency", "币别", true);
            AddField("amount", "金额", true);
            AddField("issuing_bank", "开证行", false);
            AddField("notifying_bank", "通知行", false);
            AddField("negotiating_bank", "议付行", false);
            AddField("incoterm", "价格条款", false);
            AddField("lc_type", "信用证类型", false);
            AddField("ship_from", "装运港", false);
            AddField("ship_to", "目的港", false);
            AddField("soft_cond", "软条款", false);
            AddField("remark", "备注", false);
        }

        private IBizBase Biz
        {
            get
            {
                if (m_Biz == null) m_Biz = (IBizBase)CApp.CreateObject("PrivoVik.Finance.Server.CBizSoLcInfo");
                return m_Biz;
            }
        }

        protected override string HeaderTable { get { return "so_lc_info"; } }
        protected override string KeyColumn { get { return "lc_id"; } }
        protected override string IdArg { get { return "lcid"; } }
        protected override string ConfirmColumn { get { return "check_status"; } }
        /// <summary>
        /// Only the so_lc_info set is built; this editor overrides no DetailTable and no InitLine.
        /// </summary>
        protected override DataSet NewSet() { return new CDsSoLcInfo(); }
        protected override DataSet Fetch(string id) { return Biz.SelectById(id); }
        protected override void Store(DataSet changes) { Biz.Update(changes); }

        /// <summary>
        /// Deletion goes to a separate list object, and its result is not read.
        /// </summary>
        protected override void Remove(string id)
        {
            ((IBizLcOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizLcList")).DeleteLclist(id);
        }

        protected override void SetConfirmed(bool confirm)
        {
            // A new list object is made on each call. Confirming and unconfirming go to it by
            // CurrentId, and Doc is not changed here.
            IBizLcOp op = (IBizLcOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizLcList");
            if (confirm) op.ConfirmLcList(CurrentId, true);
            else op.CancelConfirmLcList(CurrentId, false);
        }

        protected override void InitHeader(DataRow header)
        {
            // A new letter starts unconfirmed with check_status "F"; operator and creator share
            // the session user and office.
            header["check_status"] = "F";
            header["op_user_id"] = header["create_user_id"] = CApp.CurrentSession.UserId;
            header["op_user_name"] = header["create_user_name"] = CApp.CurrentSession.UserName;
            header["op_office_id"] = header["create_office_id"] = CApp.CurrentSession.OfficeID;
            header["create_date"] = CCltUtil.GetServerTime();
        }

        /// <summary>The letter must be valid after it is issued.</summary>
        protected override string Check()
        {
            DateTime issue, valid;
            // The rule applies only when both dates parse, so an empty or unreadable date skips
            // it. A valid date one day before the issue date returns the message, and the same day
            // passes.
            if (DateTime.TryParse(Header["issue_date"].ToString(), out issue) && DateTime.TryParse(Header["valid_date"].ToString(), out valid) && valid < issue)
                return "有效期不能早于开证日期!";
            return null;
        }
    }

    /// <summary>
    /// A read-only statement: the account of one order (its figures and the documents that settle it) in grids,
    /// one per table the summary query returns.
    /// </summary>
    public abstract class FrmStatementBase : frmBase
    {
        /// <summary>
        /// Protected so each statement form can set its own title.
        /// </summary>
        protected Label lblTitle = new Label();
        private TabControl tabs = new TabControl();

        protected FrmStatementBase()
        {
            this.ClientSize = new System.Drawing.Size(860, 520);
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 28;
            tabs.Dock = DockStyle.Fill;
            this.Controls.Add(tabs);
            this.Controls.Add(lblTitle);
        }

        /// <summary>A tab per table, captioned by captions, showing the columns of shown (field and caption pairs) at the same index.</summary>
        protected void Show(DataSet ds, string[] captions, params string[][] shown)
        {
            // Old tabs are cleared so each load replaces the view. The loop stops at whichever is
            // shorter, tables or captions: for example, four tables with three captions give three
            // tabs. shown must have an entry for every index reached.
            tabs.TabPages.Clear();
            for (int i = 0; i < ds.Tables.Count && i < captions.Length; i++)
            {
                TabPage page = new TabPage(captions[i]);
                GridControl grid = new GridControl();
                GridView view = new GridView();
                grid.Name = "grd" + i;
                grid.MainView = view;
                grid.ViewCollection.Add(view);
                view.GridControl = grid;
                // The grids are read-only; statements only display data.
                view.OptionsBehavior.Editable = false;
                grid.Dock = DockStyle.Fill;
                // Each grid is bound straight to the table at the same index as its caption.
                grid.DataSource = ds.Tables[i];
                CGridColumns.Show(view, shown[i]);
                page.Controls.Add(grid);
                tabs.TabPages.Add(page);
            }
        }

        protected static IBizFiGeneralOp GeneralOp
        {
            // Each read creates a new server object, unlike the cached Biz properties of the
            // editors.
            get { return (IBizFiGeneralOp)CApp.CreateObject("PrivoVik.Finance.Server.CBizFiGeneralOp"); }
        }
    }

    /// <summary>The account of a sales order (menu fi.AccSoStatement, args so_id, so_no, cust_name).</summary>
    public class FrmAccSoStatement : FrmStatementBase
    {
        public override void LoadData(string args)
        {
            base.LoadData(args);
            // A missing so_id is sent as an empty id, and a missing so_no or cust_name makes the
            // title concatenate null, which shows as empty text.
            System.Collections.Hashtable ht = CUtil.ParseFormArgs(args);
            string soId = ht.Contains("so_id") ? ht["so_id"].ToString() : "";
            // param 2 returns the order's receivable figures and param 5 its settling documents.
            // Only the first table of the first query is used, followed by every table of the
            // second, in order, to line up with the captions.
            DataSet order = GeneralOp.SearchAccRecSummary("param|2;so_id|" + soId + ";");
            DataSet history = GeneralOp.SearchAccRecSummary("param|5;so_id|" + soId + ";");
            DataSet ds = new DataSet();
            // Tables are copied because a DataTable can belong to only one DataSet, and adding the
            // original would throw ArgumentException.
            ds.Tables.Add(order.Tables[0].Copy());
            foreach (DataTable t in history.Tables) ds.Tables.Add(t.Copy());
            lblTitle.Text = "销售合同 " + ht["so_no"] + "  " + ht["cust_name"];
            Show(ds, new string[] { "应收", "收款", "运费" },
                new string[] { "so_no", "销售订单号", "cust_name", "客户", "signer_name", "签约人", "sign_date", "签约日期", "currency", "币别", "amount", "合同金额",
                    "sea_freight", "海运费", "ship_amount", "出货金额", "receive_amount", "已收金额", "unrec_amount", "未收金额", "receive_amount_rmb", "已收款(RMB)",
                    "drawback_amount", "退税金额(RMB)", "receive_finish_flag", "结款完成", "force_finish_note", "结款说明" },
                new string[] { "so_no", "销售单号", "slip_no", "水单编号", "slip_date", "收汇日期", "receive_type", "收款类型", "currency", "币别",
                    "cur_receive_amount", "收汇金额", "chgrate", "折人民币汇率", "receive_amount_rmb", "折人民币金额", "remark", "备注" },
                new string[] { "freight_invoice_no", "费用发票号", "so_no", "销售单号", "freight_name", "费用类别", "paying_amount", "付款金额", "remarks", "备注" });
        }
    }

    /// <summary>The account of a purchase order (menu fi.AccPoStatement, args po_id, po_no, supplier_name).</summary>
    public class FrmAccPoStatement : FrmStatementBase
    {
        public override void LoadData(string args)
        {
            base.LoadData(args);
            System.Collections.Hashtable ht = CUtil.ParseFormArgs(args);
            // The summary is looked up by po_id, but the history is looked up by po_no, so both
            // arguments are needed.
            string poId = ht.Contains("po_id") ? ht["po_id"].ToString() : "", poNo = ht.Contains("po_no") ? ht["po_no"].ToString() : "";
            DataSet order = GeneralOp.SearchAccPaySummary("param|2;po_id|" + poId + ";");
            DataSet history = GeneralOp.SearchAccPaySummary("param|5;po_no|" + poNo + ";");
            DataSet ds = new DataSet();
            ds.Tables.Add(order.Tables[0].Copy());
            foreach (DataTable t in history.Tables) ds.Tables.Add(t.Copy());
            lblTitle.Text = "采购合同 " + poNo + "  " + ht["supplier_name"];
            // With four captions, one summary tab is followed by up to three history tabs.
            Show(ds, new string[] { "应付", "付款申请", "付款", "发票" },
                new string[] { "po_no", "采购单号", "supplier_name", "供应商", "currency", "币别", "amount", "合同金额", "po_apply_amount", "申请待付款",
                    "verify_amount", "到货金额", "payed_amount", "已付金额", "unpay_amount", "未付金额", "to_invoice_amount", "应开票金额",
                    "has_invoice_amount", "已开票金额", "un_invoice_amount", "未开票金额", "pay_finish_flag", "结款完成", "invoice_finish_flag", "开票完成",
                    "remark", "备注", "po_ship_date", "船期" },
                new string[] { "po_no", "采购单号", "apply_pay_no", "付款申请单号", "apply_date", "申请日期", "apply_user_name", "申请人",
                    "apply_pay_date", "申请付款日期", "approve_pay_date", "核准付款日期", "pay_type", "付款类型", "currency", "币别",
                    "apply_pay_amount", "本次申请付款额", "approve_pay_amount", "本次核准付款额", "approve_payed_amount", "已付金额",
                    "approve_unpay_amount", "未付金额", "remark", "备注" },
                new string[] { "po_no", "采购合同号", "pay_purcharse_no", "采购付款单号", "pay_date", "付款日期", "pay_user_name", "经手人",
                    "pay_type", "付款类型", "bill_currency", "币别", "paying_amount", "本次付款", "remark", "备注" },
                new string[] { "po_no", "采购合同号", "po_invoice_no", "采购发票号", "invoice_type", "发票类型", "invoice_currency", "币别",
                    "invoice_date", "开票日期", "total_amount", "开票金额", "remark", "备注" });
        }
    }
}
