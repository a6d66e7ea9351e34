/*
 * Builds a schedule search dialog entirely in code. Two lookups fill the user and grand lists,
 * each editor gets a caption row, and ParamString turns the current choices into filter pairs.
 * ClearFilter resets every editor. InitFilter runs it before applying any menu arguments, so
 * preset values never mix with earlier ones. The reset button also calls ClearFilter, and OK and
 * Cancel close the dialog with their results.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;
using PrivoVik.Client.Controls;

namespace PrivoVik.BaseData.Client
{
	/// <summary>
	/// The schedule search dialog of FrmScheduleList (written for this project after FrmTaskFilter; the
	/// form is absent from the first commit). ParamString gives "key|value;..." for SearchSchedule:
	/// title, actor, input_user, grand, start_date_from, start_date_to.
	/// </summary>
	public class FrmScheduleFilter : frmFilterBase
	{
		private TextBox txtTitle;
		private ComboBox cboActor, cboInputUser, cboGrand;
		private CDateEdit dteStartFrom, dteStartTo;

		public FrmScheduleFilter()
		{
			this.Text = "日程搜索";
			// This one users table feeds both the actor and the input-user combos.
			DataTable users = Load("PrivoVik.BaseData.Server.CBizBsUser", "deleted", "F", "bs_user");
			DataTable grands = Load("PrivoVik.BaseData.Server.CBizBsCodedict", "type_id", "Task Grand", "bs_codedict");
			// y is the top of the next row, and Add moves it down 28 each time. After the six
			// rows, y is 12 + 6 × 28 = 180, and the buttons sit at 186.
			int y = 12;
			txtTitle = new TextBox();
			Add("标题", txtTitle, "txtTitle", ref y);
			cboActor = Combo(users, "user_id", "user_name");
			Add("执行人", cboActor, "cboActor", ref y);
			cboInputUser = Combo(users, "user_id", "user_name");
			Add("录入人", cboInputUser, "cboInputUser", ref y);
			cboGrand = Combo(grands, "code_cd", "display_value");
			Add("级别", cboGrand, "cboGrand", ref y);
			dteStartFrom = new CDateEdit();
			Add("开始时间从", dteStartFrom, "dteStartFrom", ref y);
			dteStartTo = new CDateEdit();
			Add("开始时间到", dteStartTo, "dteStartTo", ref y);
			Button ok = CFieldLayout.AddButtons(this, y + 6);
			// Nothing here is validated, so OK gets a DialogResult and closes the dialog at once,
			// unlike in the edit dialogs.
			ok.DialogResult = DialogResult.OK;
			Button reset = new Button();
			reset.Name = "btnReset";
			reset.Text = "清空";
			// The reset button sits on the buttons' row at the left edge, clear of OK and Cancel.
			reset.Location = new Point(12, y + 6);
			reset.Click += delegate { ClearFilter(); };
			this.Controls.Add(reset);
		}

		private static DataTable Load(string proxy, string field, string value, string table)
		{
			DataSet ds = ((IBizBase)CApp.CreateObject(proxy)).SelectByField(field, value);
			// A null result or a missing table yields an empty table, so Combo still builds a list
			// that holds the blank entry.
			return ds != null && ds.Tables.Contains(table) ? ds.Tables[table] : new DataTable();
		}

		private static ComboBox Combo(DataTable table, string valueMember, string displayMember)
		{
			ComboBox box = new ComboBox();
			box.DropDownStyle = ComboBoxStyle.DropDownList;
			// the list starts with an empty entry (no filter)
			DataTable list = new DataTable();
			// Columns added by name alone are strings, so every listed value is compared as text.
			list.Columns.Add("value");
			list.Columns.Add("text");
			list.Rows.Add(DBNull.Value, "");
			// The empty fallback table has no value column, so only the blank entry is listed.
			if (table.Columns.Contains(valueMember))
				foreach (DataRow row in table.Rows)
					list.Rows.Add(row[valueMember], row[displayMember]);
			// its own binding context: the list is filled at once, so menu args can pick from it before the dialog shows
			box.BindingContext = new BindingContext();
			box.DisplayMember = "text";
			box.ValueMember = "value";
			box.DataSource = list;
			return box;
		}

		private void Add(string caption, Control editor, string name, ref int y)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(12, y + 3);
			label.Size = new Size(110, 20);
			editor.Name = name;
			editor.Location = new Point(126, y);
			editor.Size = new Size(220, 22);
			this.Controls.Add(label);
			this.Controls.Add(editor);
			y += 28;
		}

		private static object Selected(ComboBox box)
		{
			// Maps the blank entry's DBNull to null, so an unselected combo gives null rather than
			// DBNull.
			return box.SelectedValue is DBNull ? null : box.SelectedValue;
		}

		public new string ParamString
		{
			get
			{
				CParamString param = new CParamString();
				param.CreateSingleValueFilter("title", txtTitle.Text.Trim());
				param.CreateSingleValueFilter("actor", Selected(cboActor));
				param.CreateSingleValueFilter("input_user", Selected(cboInputUser));
				param.CreateSingleValueFilter("grand", Selected(cboGrand));
				param.CreateSingleValueFilter("start_date_from", dteStartFrom.Value);
				param.CreateSingleValueFilter("start_date_to", dteStartTo.Value);
				return param.ParamString;
			}
		}

		private void ClearFilter()
		{
			txtTitle.Text = "";
			foreach (ComboBox box in new ComboBox[] { cboActor, cboInputUser, cboGrand })
				if (box.Items.Count > 0) box.SelectedIndex = 0;
			dteStartFrom.Value = null;
			dteStartTo.Value = null;
		}

		/// <summary>Clears the fields, then takes actor, start_date_from and start_date_to from the menu args ("k=v;...").</summary>
		public void InitFilter(string menuArgs)
		{
			ClearFilter();
			if (string.IsNullOrEmpty(menuArgs))
				return;
			// For example, "actor=U01" selects the user whose id is U01.
			Hashtable args = CUtil.ParseFormArgs(menuArgs);
			if (args.Contains("actor") && cboActor.DataSource != null)
				cboActor.SelectedValue = args["actor"].ToString();
			if (args.Contains("start_date_from"))
				dteStartFrom.Value = args["start_date_from"].ToString();
			if (args.Contains("start_date_to"))
				dteStartTo.Value = args["start_date_to"].ToString();
		}
	}
}
