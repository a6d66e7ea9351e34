using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Filter dialog with one text box per search key (written for this project: the CRM filter dialogs below
	/// are absent). ParamString is "key|value;..." of the filled boxes (the server's search keys); InitFilter
	/// fills the boxes from form args "key=value;...".
	/// </summary>
	public class CCrmKeyFilter : frmFilterBase
	{
		private readonly string[] m_keys;
		private readonly TextBox[] m_texts;

		protected CCrmKeyFilter(params string[] keys)
		{
			m_keys = keys;
			m_texts = new TextBox[keys.Length];
			this.Text = "Filter";
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(330, 45 + keys.Length * 30);
			for (int i = 0; i < keys.Length; i++)
			{
				Label l = new Label();
				l.Text = keys[i];
				l.SetBounds(10, 13 + i * 30, 90, 20);
				m_texts[i] = new TextBox();
				m_texts[i].Name = "txt_" + keys[i];
				m_texts[i].SetBounds(105, 10 + i * 30, 215, 22);
				this.Controls.Add(l);
				this.Controls.Add(m_texts[i]);
			}
			Button ok = new Button(), cancel = new Button();
			ok.Name = "btnOK";
			ok.Text = "OK";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(160, 12 + keys.Length * 30, 75, 25);
			cancel.Text = "Cancel";
			cancel.DialogResult = DialogResult.Cancel;
			cancel.SetBounds(245, 12 + keys.Length * 30, 75, 25);
			this.Controls.AddRange(new Control[] { ok, cancel });
			this.AcceptButton = ok;
			this.CancelButton = cancel;
		}

		public new string ParamString
		{
			get
			{
				CParamString param = new CParamString();
				for (int i = 0; i < m_keys.Length; i++)
					param.CreateSingleValueFilter(m_keys[i], m_texts[i].Text.Trim().Replace(";", ",").Replace("|", ""));
				return param.ParamString;
			}
		}

		public void InitFilter(string args)
		{
			Hashtable hash = CUtil.ParseFormArgs(args);
			for (int i = 0; i < m_keys.Length; i++)
				m_texts[i].Text = hash.Contains(m_keys[i]) ? hash[m_keys[i]].ToString() : "";
		}
	}

	/// <summary>Filter of the contact-record summary (SearchContactManage).</summary>
	public class FrmContactFilter : CCrmKeyFilter
	{
		public FrmContactFilter() : base("cust", "user", "cust_type") { }
	}

	/// <summary>Filter of the public-pool customers (SearchOpenCust).</summary>
	public class FrmOpenCustFilter : CCrmKeyFilter
	{
		public FrmOpenCustFilter() : base("cust", "cust_alias", "email", "country", "grand") { }
	}

	/// <summary>Filter of the linkmen (SearchLinkman).</summary>
	public class FrmLinkmanFilter : CCrmKeyFilter
	{
		public FrmLinkmanFilter() : base("cust", "linkman", "email", "tel") { }
	}

	/// <summary>Filter of the suppliers (SearchSupplier).</summary>
	public class FrmSupplierFilter : CCrmKeyFilter
	{
		public FrmSupplierFilter() : base("cust", "cust_alias", "custnum", "tel", "email", "country") { }
	}

	/// <summary>Filter of a partner's freight rates (SearchTransportation).</summary>
	public class frmtransportation : CCrmKeyFilter
	{
		public frmtransportation() : base("start_port", "end_port", "skyway", "company") { }
	}
}
