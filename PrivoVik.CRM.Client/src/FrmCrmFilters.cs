using System;
using System.Collections;
using System.Windows.Forms;
using PrivoVik.Client.Common.Client;
using PrivoVik.Common;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// Filter dialog with one text box per search key (written for this project: the CRM filter dialogs below
	/// are absent), each under the caption its list gives the field. ParamString is "key|value;..." of the filled
	/// boxes (the server's search keys); InitFilter fills the boxes from form args "key=value;...".
	/// Keys and captions come in pairs after the window title.
	/// </summary>
	public class CCrmKeyFilter : frmFilterBase
	{
		private readonly string[] m_keys;
		private readonly TextBox[] m_texts;

		protected CCrmKeyFilter(string title, params string[] keysAndCaptions)
		{
			string[] keys = m_keys = new string[keysAndCaptions.Length / 2];
			for (int i = 0; i < keys.Length; i++)
				keys[i] = keysAndCaptions[2 * i];
			m_texts = new TextBox[keys.Length];
			this.Text = title;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ClientSize = new System.Drawing.Size(330, 45 + keys.Length * 30);
			for (int i = 0; i < keys.Length; i++)
			{
				Label l = new Label();
				l.Text = keysAndCaptions[2 * i + 1];
				l.SetBounds(10, 13 + i * 30, 90, 20);
				m_texts[i] = new TextBox();
				m_texts[i].Name = "txt_" + keys[i];
				m_texts[i].SetBounds(105, 10 + i * 30, 215, 22);
				this.Controls.Add(l);
				this.Controls.Add(m_texts[i]);
			}
			Button ok = new Button(), cancel = new Button();
			ok.Name = "btnOK";
			ok.Text = "确定";
			ok.DialogResult = DialogResult.OK;
			ok.SetBounds(160, 12 + keys.Length * 30, 75, 25);
			cancel.Text = "取消";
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
		public FrmContactFilter() : base("联系记录查询", "cust", "客户名称", "user", "负责人", "cust_type", "客户状态") { }
	}

	/// <summary>Filter of the public-pool customers (SearchOpenCust).</summary>
	public class FrmOpenCustFilter : CCrmKeyFilter
	{
		public FrmOpenCustFilter() : base("公海客户查询", "cust", "客户名称", "cust_alias", "客户简称", "email", "电子邮件", "country", "国家", "grand", "客户等级") { }
	}

	/// <summary>Filter of the linkmen (SearchLinkman).</summary>
	public class FrmLinkmanFilter : CCrmKeyFilter
	{
		public FrmLinkmanFilter() : base("联系人查询", "cust", "客户名称", "linkman", "联系人", "email", "电子邮件", "tel", "电话") { }
	}

	/// <summary>Filter of the suppliers (SearchSupplier).</summary>
	public class FrmSupplierFilter : CCrmKeyFilter
	{
		public FrmSupplierFilter() : base("供应商查询", "cust", "供应商名称", "cust_alias", "供应商简称", "custnum", "供应商编号", "tel", "电话", "email", "电子邮件", "country", "国家") { }
	}

	/// <summary>Filter of a partner's freight rates (SearchTransportation).</summary>
	public class frmtransportation : CCrmKeyFilter
	{
		public frmtransportation() : base("运价查询", "start_port", "起运港", "end_port", "目的港", "skyway", "航线", "company", "船公司") { }
	}
}
