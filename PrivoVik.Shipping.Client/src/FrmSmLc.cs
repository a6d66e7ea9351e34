// Written for this project: the shipping letters of credit (menus "sm.LcList" and "sm.LcEdit"), for which the first
// commit holds only the filter (FrmSmLcFilter), the proxies (CBizLcList, CBizSmLcInfo, CBizSmLcDetail) and the DataSets,
// in their plainest working form: a list searched through the filter, with new, edit, delete, confirm and unconfirm;
// an editor of sm_lc_info with the sale orders it covers (sm_lc_detail), checked against the orders' amounts (GetSoAmount).
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;

namespace PrivoVik.Shipping.Client
{
	/// <summary>
	/// The buttons carry their own name in Tag, and the form's Tag "sm.LcList" is the menu name
	/// that Init passes with the strip to CheckToolStripPermission.
	/// </summary>
	public class FrmSmLcList : frmBase
	{
		private readonly ToolStrip tlsLc = new ToolStrip();
		private readonly GridControl grdLc = new GridControl();
		private readonly GridView grvLc = new GridView();
		private readonly FrmSmLcFilter frmFilter = new FrmSmLcFilter();
		/// <summary>
		/// The table now in the grid. Act reads the Selected boxes from it, so it is null until the
		/// first search returns a table.
		/// </summary>
		private DataTable dtLc;
		private string filter = "";

		/// <summary>
		/// Each access calls CApp.CreateObject again; no field keeps the object.
		/// </summary>
		private static IBizLcOp BizLc
		{
			get { return (IBizLcOp)CApp.CreateObject("PrivoVik.Shipping.Server.CBizLcList"); }
		}

		public FrmSmLcList()
		{
			this.Text = "信用证列表";
			this.Tag = "sm.LcList";
			// Unlike refresh, the search runs only when the filter dialog is closed with OK.
			AddButton("btnSearch", "查询", delegate { if (frmFilter.ShowDialog() == DialogResult.OK) SearchData(frmFilter.ParamString); });
			AddButton("btnAdd", "新增", delegate { NavigateForm("sm.LcEdit", "action=new"); });
			AddButton("btnEdit", "修改", delegate { EditData(); });
			AddButton("btnDelete", "删除", delegate { Act(false, "删除", delegate(string ids) { BizLc.DeleteLclist(ids); }); });
			AddButton("btnConfirm", "审核", delegate { Act(false, "审核", delegate(string ids) { BizLc.ConfirmLcList(ids, true); }); });
			// Unconfirm passes true for the confirmed argument of Act, so it works only on letters
			// that are already confirmed; delete and confirm work only on unconfirmed ones.
			AddButton("btnUnconfirm", "撤销审核", delegate { Act(true, "撤销审核", delegate(string ids) { BizLc.CancelConfirmLcList(ids, false); }); });
			AddButton("btnRefresh", "刷新", delegate { SearchData(filter); });
			grdLc.MainView = grvLc;
			CGridColumns.Show(grvLc, "Selected", "选择", "lc_no", "信用证号", "issue_date", "来证日期", "load_date", "装运日期", "cust_name", "客户名称",
				"valid_date", "有效期", "incoterm", "价格条款", "currency", "币别", "amount", "金额", "issuing_bank", "开证行", "check_status", "审核");
			// The check box shows check_status, where "T" is checked and "F" is unchecked, and it
			// cannot be edited.
			grvLc.Columns["check_status"].ColumnEdit = new RepositoryItemCheckEdit { ValueChecked = "T", ValueUnchecked = "F", ReadOnly = true };
			grdLc.Dock = DockStyle.Fill;
			grvLc.DoubleClick += delegate { EditData(); };
			this.Controls.Add(grdLc);
			this.Controls.Add(tlsLc);
		}

		private void AddButton(string name, string text, EventHandler click)
		{
			ToolStripButton b = new ToolStripButton(text);
			b.Name = name;
			b.Tag = name;
			b.Click += click;
			tlsLc.Items.Add(b);
		}

		public override void Init(string args)
		{
			base.Init(args);
			CPermissionUtil.CheckToolStripPermission(this.Tag.ToString(), tlsLc);
		}

		public override void LoadData(string args)
		{
			base.LoadData(args);
			// Every load rebuilds the filter from the navigation arguments and searches with it.
			frmFilter.InitFilter(args);
			SearchData(frmFilter.ParamString);
		}

		/// <summary>The letters of credit that meet the filter (key|value;...), each with a Selected box.</summary>
		public void SearchData(string filters)
		{
			filter = filters ?? "";
			DataSet ds = BizLc.SearchLcList(filter);
			if (ds == null || ds.Tables.Count == 0) return;
			dtLc = ds.Tables[0];
			// The server table has no Selected column, so one is added on each search. Each row is
			// set to false, and AcceptChanges keeps these values from counting as row changes.
			dtLc.Columns.Add("Selected", typeof(bool)).DefaultValue = false;
			foreach (DataRow r in dtLc.Rows) r["Selected"] = false;
			dtLc.AcceptChanges();
			grdLc.DataSource = dtLc;
		}

		private void EditData()
		{
			DataRow r = grvLc.GetFocusedDataRow();
			if (r == null) return;
			// Confirmed letters open read-only. For example, a confirmed letter with lc_id 7 gives
			// "action=edit;lcid=7;IsReadOnly=T".
			NavigateForm("sm.LcEdit", "action=edit;lcid=" + r["lc_id"] + (r["check_status"].ToString() == "T" ? ";IsReadOnly=T" : ""));
		}

		/// <summary>Runs the action on the ";"-joined ids of the selected letters that are (confirmed) or are not confirmed yet.</summary>
		private void Act(bool confirmed, string what, Action<string> action)
		{
			// Closing the editor commits a check box still being edited, so the Select below sees
			// it.
			grvLc.CloseEditor();
			string ids = "";
			if (dtLc != null)
				foreach (DataRow r in dtLc.Select("Selected = true"))
					if ((r["check_status"].ToString() == "T") == confirmed) ids += (ids == "" ? "" : ";") + r["lc_id"];
			if (ids == "")
			{
				CMsgUtil.ShowMessage(confirmed ? "请先选择审核过的数据" : "请先选择未审核的数据");
				return;
			}
			// Only delete asks the user first; confirm and unconfirm run at once.
			if (what == "删除" && CMsgUtil.ShowQuestion("删除当前数据，请确认", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
			// The token from BeginException goes to EndException on success and to ShowError on
			// failure.
			int exp = CExceptionUtil.BeginException();
			try
			{
				action(ids);
				CExceptionUtil.EndException(exp);
				CMsgUtil.ShowMessage(what + "成功");
			}
			catch (Exception err)
			{
				CExceptionUtil.ShowError(exp, err);
			}
			// The list is searched again after success and after failure.
			SearchData(filter);
		}
	}

	public class FrmSmLcEdit : PrivoVik.Finance.Client.FrmFinanceEdit
	{
		public FrmSmLcEdit()
		{
			this.Tag = "sm.LcEdit";
			this.Text = "信用证";
			AddField("lc_no", "信用证号", true);
			AddField("cust_name", "客户", true);
			AddField("issue_date", "开证日期", true);
			AddField("valid_date", "有效期", true);
			AddField("load_deadline", "最迟装期", false);
			AddField("currency", "币别", true);
			AddField("amount", "金额", true);
			AddField("issuing_bank", "开证行", false);
			AddField("notifying_bank", "通知行", false);
			AddField("negotiating_bank", "议付行", false);
			AddField("incoterm", "价格条款", false);
			AddField("ship_from", "装运港", false);
			AddField("ship_to", "目的港", false);
			AddField("remark", "备注", false);
			CGridColumns.Show(grvDetail, "so_no", "销售单号", "cust_name", "客户名称", "currency", "币别", "amount", "金额", "remark", "备注");
		}

		private static IBizLcOp BizLc
		{
			get { return (IBizLcOp)CApp.CreateObject("PrivoVik.Shipping.Server.CBizLcList"); }
		}

		protected override string HeaderTable { get { return "sm_lc_info"; } }
		protected override string DetailTable { get { return "sm_lc_detail"; } }
		protected override string KeyColumn { get { return "lc_id"; } }
		protected override string IdArg { get { return "lcid"; } }
		protected override string ConfirmColumn { get { return "check_status"; } }

		/// <summary>
		/// The detail schema is merged into the header DataSet, so one DataSet holds both
		/// sm_lc_info and sm_lc_detail.
		/// </summary>
		protected override DataSet NewSet()
		{
			DataSet ds = new CDsSmLcInfo();
			ds.Merge(new CDsSmLcDetail());
			return ds;
		}

		protected override DataSet Fetch(string id) { return BizLc.GetLcById(id); }

		/// <summary>The header through CBizSmLcInfo, then the sale-order lines through CBizSmLcDetail.</summary>
		protected override void Store(DataSet changes)
		{
			// Each table is sent alone: the header table to CBizSmLcInfo and any other table to
			// CBizSmLcDetail. The table is copied because a DataTable can belong to only one
			// DataSet, and adding one that is already in "changes" would throw.
			foreach (DataTable t in changes.Tables)
			{
				DataSet part = new DataSet();
				part.Tables.Add(t.Copy());
				((IBizBase)CApp.CreateObject(t.TableName == HeaderTable ? "PrivoVik.Shipping.Server.CBizSmLcInfo" : "PrivoVik.Shipping.Server.CBizSmLcDetail")).Update(part);
			}
		}

		protected override void Remove(string id) { BizLc.DeleteLclist(id); }

		protected override void SetConfirmed(bool confirm)
		{
			if (confirm) BizLc.ConfirmLcList(CurrentId, true);
			else BizLc.CancelConfirmLcList(CurrentId, false);
		}

		protected override void InitHeader(DataRow header)
		{
			// A new letter starts unconfirmed. The creator fields and the op_ fields both take the
			// current session's user and office.
			header["check_status"] = "F";
			header["op_user_id"] = header["create_user_id"] = CApp.CurrentSession.UserId;
			header["op_user_name"] = header["create_user_name"] = CApp.CurrentSession.UserName;
			header["op_office_id"] = header["create_office_id"] = CApp.CurrentSession.OfficeID;
			// The creation time comes from the server clock, not the local machine.
			header["create_date"] = CCltUtil.GetServerTime();
		}

		/// <summary>Each line names an existing sale order (its id, customer and currency are taken from it) and covers no more than its amount.</summary>
		protected override string Check()
		{
			// All sale-order amounts are loaded once, and every line is looked up in them by
			// so_no.
			DataTable so = BizLc.GetSoAmount().Tables[0];
			// Select() with no arguments returns current rows, so deleted lines are not checked.
			// The first failing line's message is returned.
			foreach (DataRow l in Doc.Tables[DetailTable].Select())
			{
				// Quotes are doubled for the filter expression. For example, O'Neil becomes
				// so_no='O''Neil'.
				DataRow[] o = so.Select("so_no='" + l["so_no"].ToString().Replace("'", "''") + "'");
				if (o.Length == 0) return "销售单号[" + l["so_no"] + "]不存在!";
				// The amounts are compared only when both are set. For example, a line of 1200
				// against an order of 1000 fails.
				if (l["amount"] != DBNull.Value && o[0]["amount"] != DBNull.Value && Convert.ToDecimal(l["amount"]) > Convert.ToDecimal(o[0]["amount"]))
					return "销售单[" + l["so_no"] + "]的信用证金额不能超过订单金额" + o[0]["amount"] + "!";
				// Only blank fields are filled from the order; values already on the line are
				// kept.
				foreach (string col in new[] { "so_id", "cust_id", "cust_name", "currency" })
					if (l[col].ToString() == "") l[col] = o[0][col];
				// Every line takes the header's letter number, so the lines follow a change of
				// lc_no.
				l["lc_no"] = Header["lc_no"];
			}
			// Null means every line passed.
			return null;
		}
	}
}
