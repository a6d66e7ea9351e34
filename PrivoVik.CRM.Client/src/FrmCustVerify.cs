using System;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.CRM.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Duplicate check of a customer, supplier or partner (written for this project: the form is absent).
	/// Shows name, e-mail, tel and fax; "Check" asks the server (VerifyCustomer / VerifySupplier by VerifyType)
	/// for other parties with the same values and lists them in FrmVerifyExistsCustList. After the dialog the
	/// fields hold the edited values.
	/// </summary>
	public class FrmCustVerify : PrivoVik.Client.Common.Client.frmPopEditBase
	{
		public string custname = "";
		public string email = "";
		public string tel = "";
		public string fax = "";
		/// <summary>"Cust", "Other" or "Supplier".</summary>
		public string VerifyType = "Cust";
		private string custId = "";
		private TextBox[] texts = new TextBox[4];
		private static readonly string[] Fields = { "cust_name", "email", "tel", "fax" }, Captions = { "名称", "电子邮件", "电话", "传真" };
		private Button btnCheck = new Button();
		private Button btnOK = new Button();

		public FrmCustVerify()
		{
			this.Text = "冲突查询";
			this.ClientSize = new System.Drawing.Size(360, 165);
			for (int i = 0; i < texts.Length; i++)
			{
				Label l = new Label();
				l.Text = Captions[i];
				l.SetBounds(10, 13 + i * 30, 70, 20);
				texts[i] = new TextBox();
				texts[i].Name = "txt" + Fields[i];
				texts[i].SetBounds(85, 10 + i * 30, 265, 22);
				this.Controls.Add(l);
				this.Controls.Add(texts[i]);
			}
			btnCheck.Name = "btnCheck";
			btnCheck.Text = "查询";
			btnCheck.SetBounds(190, 130, 75, 25);
			btnOK.Name = "btnOK";
			btnOK.Text = "确定";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(275, 130, 75, 25);
			this.Controls.AddRange(new Control[] { btnCheck, btnOK });
			this.AcceptButton = btnOK;
			btnCheck.Click += delegate { Verify(); };
		}

		/// <summary>Puts the fields into the editors.</summary>
		public void InitText()
		{
			string[] values = { custname, email, tel, fax };
			for (int i = 0; i < texts.Length; i++)
				texts[i].Text = values[i];
		}

		/// <summary>Checks the party of the row (its name, tel, fax and chief e-mail).</summary>
		public void ShowForm(DataRow drw)
		{
			if (drw == null) return;
			custId = drw["cust_id"].ToString();
			custname = drw["cust_name"].ToString();
			tel = drw["tel"].ToString();
			fax = drw["fax"].ToString();
			email = drw.Table.Columns.Contains("email") ? drw["email"].ToString() : "";
			InitText();
			ShowDialog();
		}

		/// <summary>Values already shown are not shown again (the editor opens the dialog each time its box gets focus).</summary>
		public new DialogResult ShowDialog()
		{
			return Key() == m_shown ? DialogResult.Cancel : base.ShowDialog();
		}

		private string m_shown;

		private string Key()
		{
			return custId + "|" + string.Join("|", Array.ConvertAll(texts, t => t.Text));
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			m_shown = Key();
			custname = texts[0].Text;
			email = texts[1].Text;
			tel = texts[2].Text;
			fax = texts[3].Text;
			base.OnFormClosed(e);
		}

		/// <summary>The other parties sharing one of the filled values; none: a message.</summary>
		public DataSet Verify()
		{
			DataSet found = null;
			for (int i = 0; i < texts.Length; i++)
			{
				if (texts[i].Text.Trim() == "") continue;
				DataSet ds;
				if (VerifyType == "Supplier")
					ds = ((IBizSupplierOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizSupplierOperator")).VerifySupplier(Fields[i], "=", texts[i].Text.Trim(), custId);
				else if (VerifyType == "Other")
					ds = ((IBizOtherCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizOtherCustOperator")).VerifyCustomer(Fields[i], "=", texts[i].Text.Trim(), custId);
				else
					ds = ((IBizCustOperator)CApp.CreateObject("PrivoVik.CRM.Server.CBizCustOperator")).VerifyCustomer(Fields[i], "=", texts[i].Text.Trim(), custId);
				if (found == null) found = ds;
				else found.Merge(ds);
			}
			if (found == null || found.Tables.Count == 0 || found.Tables[0].Rows.Count == 0)
				CMsgUtil.ShowMessage("没有找到相同的记录。");
			else
				new FrmVerifyExistsCustList().ShowForm(found);
			return found;
		}
	}

	/// <summary>The partners' and suppliers' name for the same check.</summary>
	public class FrmVerifyCust : FrmCustVerify
	{
	}
}
