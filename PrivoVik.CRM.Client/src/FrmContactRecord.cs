/*
 * Modal editor for one contact-record row. ShowForm binds the linkman combo to a view of the
 * current rows of linkmanDataSource, copies the row's fields into the editors and shows the
 * dialog. btnOK_Click writes the editors back into the same row object, so the caller sees the
 * edits directly.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Edits one crm_contact_record row in place (written for this project: the form is absent): title, type,
	/// time, linkman (from linkmanDataSource, the editor's crm_linkman table) and content. The row is written
	/// only on OK, and only with a title.
	/// </summary>
	public class FrmContactRecord : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		/// <summary>
		/// Read on each ShowForm. If it is null, the combo has no items and the row's linkman is
		/// not selected.
		/// </summary>
		public DataTable linkmanDataSource;
		private DataRow drwRecord;
		private TextBox txtTitle = new TextBox();
		private TextBox txtType = new TextBox();
		private DateTimePicker dteTime = new DateTimePicker();
		private ComboBox cboLinkman = new ComboBox();
		private TextBox txtContent = new TextBox();
		private Button btnOK = new Button();
		private Button btnCancel = new Button();

		public FrmContactRecord()
		{
			this.Text = "联系记录";
			this.ClientSize = new System.Drawing.Size(420, 300);
			string[] names = { "Title", "Type", "Time", "Linkman" }, captions = { "主题", "联系类型", "联系时间", "联系人" };
			Control[] editors = { txtTitle, txtType, dteTime, cboLinkman };
			for (int i = 0; i < editors.Length; i++)
			{
				Label l = new Label();
				l.Text = captions[i];
				l.SetBounds(10, 13 + i * 30, 70, 20);
				// Index 2 is the date picker and index 3 the combo, so they get the dte and cbo
				// prefixes; for example, index 3 gives "cboLinkman".
				editors[i].Name = (i == 2 ? "dte" : i == 3 ? "cbo" : "txt") + names[i];
				// Rows are 30 pixels apart, so the combo at i=3 sits at y=100 and ends at 122,
				// above the content box at 130.
				editors[i].SetBounds(85, 10 + i * 30, 325, 22);
				this.Controls.Add(l);
				this.Controls.Add(editors[i]);
			}
			dteTime.Format = DateTimePickerFormat.Custom;
			dteTime.CustomFormat = "yyyy-MM-dd HH:mm";
			cboLinkman.DropDownStyle = ComboBoxStyle.DropDownList;
			txtContent.Name = "txtContent";
			txtContent.Multiline = true;
			txtContent.SetBounds(10, 130, 400, 125);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.SetBounds(250, 265, 75, 25);
			btnCancel.Text = "取消";
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(335, 265, 75, 25);
			this.Controls.AddRange(new Control[] { txtContent, btnOK, btnCancel });
			this.CancelButton = btnCancel;
			btnOK.Click += new EventHandler(btnOK_Click);
		}

		public DialogResult ShowForm(DataRow drw)
		{
			if (drw == null)
				return DialogResult.Cancel;
			drwRecord = drw;
			DataView linkmen = linkmanDataSource == null ? null : new DataView(linkmanDataSource, "", "", DataViewRowState.CurrentRows);
			cboLinkman.DataSource = null;
			cboLinkman.DisplayMember = "linkman_name";
			cboLinkman.ValueMember = "linkman_id";
			cboLinkman.DataSource = linkmen;
			if (linkmen != null)
				cboLinkman.SelectedValue = drw["linkman_id"].ToString();
			txtTitle.Text = drw["contact_title"].ToString();
			txtType.Text = drw["contact_type"].ToString();
			// Only a DateTime cell is used, and DBNull falls back to the current time, because the
			// picker cannot show an empty value.
			dteTime.Value = drw["contact_time"] is DateTime ? (DateTime)drw["contact_time"] : DateTime.Now;
			txtContent.Text = drw["contact_content"].ToString();
			return ShowDialog();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (txtTitle.Text.Trim() == "")
			{
				CMsgUtil.ShowMessage("主题不能为空!");
				return;
			}
			drwRecord["contact_title"] = txtTitle.Text;
			drwRecord["contact_type"] = txtType.Text;
			drwRecord["contact_time"] = dteTime.Value;
			drwRecord["contact_content"] = txtContent.Text;
			DataRowView linkman = cboLinkman.SelectedItem as DataRowView;
			// With nothing selected, both linkman_id and linkman_name become DBNull. Otherwise
			// both come from the same view row, so the id and the name always match.
			drwRecord["linkman_id"] = linkman == null ? (object)DBNull.Value : linkman["linkman_id"];
			drwRecord["linkman_name"] = linkman == null ? (object)DBNull.Value : linkman["linkman_name"];
			this.DialogResult = DialogResult.OK;
		}
	}
}
