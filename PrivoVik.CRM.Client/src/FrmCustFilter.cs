/*
 * A customer filter dialog that turns the values of its text boxes, lookups, date editors and
 * check boxes into one parameter string and can also fill those controls back from such a string.
 * The ParamString getter passes each criterion to a new CParamString, then reorders the result so
 * every "group|" segment comes last, with ChangeGroup first splitting a multi-selected group value
 * into separate segments. ClearFilter empties every control and is used by both the reset button
 * and InitFilter. InitFilter restores only some of the keys that ParamString writes. SetTypeValue
 * can lock the customer type, and ClearFilter then leaves it alone.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Common.Client;

namespace PrivoVik.CRM.Client
{
	/// <summary>
	/// FrmCustFilter 的摘要说明。
	/// </summary>
	public class FrmCustFilter : PrivoVik.Client.Common.Client.frmFilterBase
	{
		private IContainer components;

        #region 构造


        /// <summary>
        /// 构造函数
        /// </summary>
		public FrmCustFilter()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // The reset handler is attached here in code rather than in InitializeComponent;
            // without this line the reset button would do nothing, since the designer gives it no
            // DialogResult or handler.
            btnReset.Click += new EventHandler(btnReset_Click);
		}

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The same full reset that InitFilter runs before applying a string, so a customer
            // type locked by SetTypeValue also survives a click on reset.
            ClearFilter();
        }
        #endregion

        #region  过滤参数字符串
        /// <summary>
		/// 过滤参数字符串
		/// </summary>
        public string  ParamString
        {
            get
            {
                // A new CParamString is built on every read, so the result always reflects the
                // current control values and nothing is cached between calls.
                CParamString crm = new CParamString();

                    crm.CreateSingleValueFilter("cust", txtName.Text);    ////客户名称过滤
                    crm.CreateSingleValueFilter("cust_alias", txtCustAlias.Text);    ////客户名称过滤
                    crm.CreateSingleValueFilter("linkman", txtLinkman.Text);  ////联系人
                    crm.CreateSingleValueFilter("email", txtLinkmanEmail.Text);   ///联系人email过滤
                    // The "office" and "user" keys are written a second time below from lueDept
                    // and lueOperationPerson; InitFilter fills both controls of each pair from one
                    // incoming key.
                    crm.CreateSingleValueFilter("office", lueOffice.KeyValue);   ////所属办事处
                    crm.CreateSingleValueFilter("user", lueUser.KeyValue);   ////所属销售员
                    crm.CreateSingleValueFilter("country", lueCountry.KeyValue);  ////所属地区
                    crm.CreateSingleValueFilter("tel", txtTel.Text);    ////联系电话过滤

                    // Unlike most fields, type is added only when non-empty; its semicolons become
                    // commas because ChangeGroupPlace later splits the whole string on ';', and
                    // InitFilter turns the commas back into semicolons.
                    if (lueType.KeyValue != null && lueType.KeyValue != "")
                    {
                        string strValue = lueType.KeyValue.Replace(';', ',');
                        crm.CreateSingleValueFilter("type", strValue);   ////客户类型
                    }

                    crm.CreateSingleValueFilter("grand", lueGrand.KeyValue);    ////客户等级
                    crm.CreateSingleValueFilter("trades", lueCustTrades.KeyValue);    ////客户行业

                    crm.CreateSingleValueFilter("courier_account", txtCourierAccount.Text);    ////快递帐号过滤
  
                    crm.CreateSingleValueFilter("input_user", lueInputUser.KeyValue);   ////录入人
                    crm.CreateSingleValueFilter("source", lueSource.KeyValue);    ////客户来源                    

                    // Same comma swap as for type, so a multi-line product list stays inside one
                    // segment; product is never restored by InitFilter.
                    if (txtProduct.Text != null && txtProduct.Text != "")
                    {
                        string strValueProduct = txtProduct.Text.Replace(';', ',');
                        crm.CreateSingleValueFilter("product", strValueProduct);   //  关联产品                    
                    }

                    // The date editors' Value is passed as-is; ClearFilter sets each one to null,
                    // which is also its designer default.
                    crm.CreateSingleValueFilter("input_date_from", dteInputFrom.Value);   ////录入开始时间
                    crm.CreateSingleValueFilter("input_date_to", dteInputTo.Value);    //////录入结束对象

                    crm.CreateSingleValueFilter("apply_date_from", dteApplyFrom.Value);   ////申请开始时间
                    crm.CreateSingleValueFilter("apply_date_to", dteApplyTo.Value);    //////申请结束对象

                    crm.CreateSingleValueFilter("approve_date_from", dteApproveFrom.Value);   ////通过开始时间
                    crm.CreateSingleValueFilter("approve_date_to", dteApproveTo.Value);    //////审核结束对象

                    // These two keys are passed without the comma swap, yet InitFilter converts
                    // commas to semicolons when it reads them back.
                    crm.CreateSingleValueFilter("index_field", lueIndexField.KeyValue);  ////客户标识标记
                    crm.CreateSingleValueFilter("index_type", lueIndexType.KeyValue);  ////客户标识标记

                    crm.CreateSingleValueFilter("send_date_from", dteSendDateFrom.Value);   ////本次发表从
                    crm.CreateSingleValueFilter("send_date_to", dteSendDateTo.Value);    ////本次发表到

                    crm.CreateSingleValueFilter("office", lueDept.KeyValue);   ////所属办事处
                    crm.CreateSingleValueFilter("user", lueOperationPerson.KeyValue);   ////所属销售员

                    crm.CreateSingleValueFilter("custnum", txtCustNum.Text);   ////客户编号

                    crm.CreateSingleValueFilter("qu_date_from", dtequdatefrom.Value);   ////询价开始时间
                    crm.CreateSingleValueFilter("qu_date_to", dtequdateto.Value);    //////询价结束时间
                    crm.CreateSingleValueFilter("qu_user", luequuser.KeyValue);    //////询价人

                    // The check boxes store "T" when checked and "F" when unchecked; only "T" adds
                    // a criterion, so an unchecked box means no restriction rather than a filter
                    // on "F".
                    if (chkIsQU.EditValue.ToString() == "T")
                        crm.CreateSingleValueFilter("is_quser",chkIsQU.EditValue);  ////有无询价   
                    if (chkIsNew.EditValue.ToString() == "T")
                        crm.CreateSingleValueFilter("is_new", chkIsNew.EditValue);  ////是否是新客户  

                    // ChangeGroup splits a multi-selected group list into separate "group|"
                    // segments before it is added.
                    crm.CreateSingleValueFilter("group", ChangeGroup(lueGroup.KeyValue));   ////所属平台

                    // The final string has every "group|" segment moved to the end; see
                    // ChangeGroupPlace.
                    return ChangeGroupPlace(crm.ParamString);
            }
        }

        //摘出group字段
        private string ChangeGroupPlace(string temp)
        {
            // Two passes over the ';'-split segments keep the order within each set: first every
            // segment without "group|", then every segment with it, each followed by ';'. Contains
            // matches anywhere, so any segment holding that text is moved. Trace: "a;group|x;b;"
            // splits to ["a","group|x","b",""] and gives "a;b;;group|x;", because the trailing
            // empty segment is kept and re-terminated.
            string temp1 = temp;

            string[] str = temp1.Split(new char[] { ';' });
            string temp2="";
            for (int i = 0; i < str.Length; i++)
            {
                if (!str[i].Contains("group|"))
                    temp2 +=str[i] + ";";
            }

            for (int i = 0; i < str.Length; i++)
            {
                if (str[i].Contains("group|"))
                    temp2 += str[i] + ";";
            }

            return temp2;
        }

        //修改所属平台
        //group|$|ours;other
        private string ChangeGroup(string temp)
        {
            // A null lookup value returns null; a single value with no ';' is returned unchanged.
            if (temp != null)
            {
                string temp1 = temp;

                string[] str = temp1.Split(new char[] { ';' });

                if (str.Length > 1)
                {
                    string temp2 = "";

                    // Only items after the first get the "group|" prefix, and no ';' is added
                    // after the last one. Trace: "ours;other" becomes ["ours","group|other"] and
                    // then "ours;group|other".
                    for (int i = 0; i < str.Length; i++)
                    {

                        if (i != 0)
                            str[i] = "group|" + str[i].ToString();

                        if (i != str.Length - 1)
                        {
                            temp2 += str[i].ToString() + ";";
                        }
                        else
                        {
                            temp2 += str[i].ToString();
                        }
                    }
                    return temp2;
                }
                else
                {
                    return temp;
                }
            }
            return null;
        }


        /// <summary>
        /// 清除筛选条件
        /// </summary>
        public void ClearFilter()
        {
            txtName.Text = "";    ////客户名称过滤
            txtCustAlias.Text = "";    ////客户名称过滤
            txtLinkman.Text = "";  ////联系人
            txtLinkmanEmail.Text = "";   ///联系人email过滤
            lueOffice.KeyValue = null;   ////所属办事处
            lueUser.KeyValue = null;   ////所属销售员
            lueCountry.KeyValue = null;  ////所属地区
            txtTel.Text = "";    ////联系电话过滤

            // A type locked by SetTypeValue is read-only and is kept, so a reset never drops that
            // fixed criterion.
            if (!lueType.ReadOnly)
                lueType.KeyValue = null;   ////客户类型

            lueGrand.KeyValue = null;    ////客户等级
            lueCustTrades.KeyValue = null;    ////客户行业

            txtCourierAccount.Text = "";    ////快递帐号过滤

            // Set to null rather than "" as the other text fields are; ParamString tests for both
            // before using it.
            txtProduct.Text = null;  ////关联产品
  
            lueInputUser.KeyValue = null;    ////录入人
            lueSource.KeyValue = null;     ////客户来源

            dteInputFrom.Value = null;    ////录入时间
            dteInputTo.Value = null;     //////录入结束时间

            dteApplyFrom.Value = null;    ////申请开始时间
            dteApplyTo.Value = null;     //////申请结束时间

            dteApproveFrom.Value = null;    ////审核开始时间
            dteApproveTo.Value = null;     //////审核结束时间

            dteSendDateFrom.Value = null;    ////上次发表时间从
            dteSendDateTo.Value = null;     //////上次发表时间到

            lueDept.KeyValue = null;   ////所属办事处
            lueOperationPerson.KeyValue = null;   ////所属销售员

            dtequdatefrom.Value = null;    ////询价开始时间
            dtequdateto.Value = null;     //////询价结束时间
            luequuser.KeyValue = null;    //////询价人

            // Unchecking sets each EditValue to "F", which ParamString skips.
            chkIsNew.Checked = false;
            chkIsQU.Checked = false;

            txtCustNum.Text = "";    ////客户编号

            lueGroup.KeyValue = null;   ////所属平台

            lueIndexField.KeyValue = null;  ////客户标识标记
            lueIndexType.KeyValue = null;  ////客户标识标记

        }




        /// <summary>
        /// 设置客户类型的值
        /// </summary>
        /// <param name="type"></param>
        public void SetTypeValue(string type)
        {
            // A null or empty type is ignored and the lookup stays editable; no shown code sets
            // ReadOnly back to false once it is locked.
            if (type != null && type != "")
            {
                lueType.KeyValue = type;
                lueType.ReadOnly = true;
            }
        }


        /// <summary>
        /// 根据传入串初始化筛选条件
        /// </summary>
        /// <param name="filter"></param>
        public void InitFilter(string filter)
        {
            // Clearing first means a key missing from the string leaves its control empty instead
            // of keeping an earlier value.
            ClearFilter();

            // A null or empty filter leaves the form in its cleared state.
            if (filter == null || filter == "")
            {
                return;
            }

            // The parsed table is read only for the keys checked below; name, contacts, phone,
            // country, grade, trades, group, product, customer number, inquiry fields and the
            // check boxes are not restored.
            Hashtable ht = PrivoVik.Common.CUtil.ParseFormArgs(filter); //--接受传入参数
            if (ht.Count > 0)
            {
                if (ht.Contains("input_user"))
                {
                    lueInputUser.KeyValue = ht["input_user"].ToString();
                }

                if (ht.Contains("source"))
                {
                    lueSource.KeyValue = ht["source"].ToString();
                }
                if (ht.Contains("input_date_from"))
                {
                    dteInputFrom.Value = ht["input_date_from"].ToString();
                }
                if (ht.Contains("input_date_to"))
                {
                    dteInputTo.Value = ht["input_date_to"].ToString();
                }

                if (ht.Contains("apply_date_from"))
                {
                    dteApplyFrom.Value = ht["apply_date_from"].ToString();
                }
                if (ht.Contains("apply_date_to"))
                {
                    dteApplyTo.Value = ht["apply_date_to"].ToString();
                }

                if (ht.Contains("approve_date_from"))
                {
                    dteApproveFrom.Value = ht["approve_date_from"].ToString();
                }
                if (ht.Contains("approve_date_to"))
                {
                    dteApproveTo.Value = ht["approve_date_to"].ToString();
                }

                if (ht.Contains("type"))  ////客户类型
                {
                    // Restores the semicolon separators that ParamString swapped for commas.
                    lueType.KeyValue = ht["type"].ToString().Replace(',', ';');
                }

                if (ht.Contains("index_field")) ////index1和index2
                {
                    lueIndexField.KeyValue = ht["index_field"].ToString().Replace(',', ';');
                }
                if (ht.Contains("index_type")) ////客户标识记
                {
                    lueIndexType.KeyValue = ht["index_type"].ToString().Replace(',', ';');
                }

                if (ht.Contains("send_date_from"))
                {
                    dteSendDateFrom.Value = ht["send_date_from"].ToString();
                }
                if (ht.Contains("send_date_to"))
                {
                    dteSendDateTo.Value = ht["send_date_to"].ToString();
                }
                // One "office" value fills both office lookups, matching how ParamString writes
                // that key from each of them.
                if (ht.Contains("office"))
                {

                    lueOffice.KeyValue = ht["office"].ToString();
                    lueDept.KeyValue = ht["office"].ToString();
                }
                // One "user" value fills both user lookups, as with office.
                if (ht.Contains("user"))
                {
                    lueUser.KeyValue = ht["user"].ToString();
                    lueOperationPerson.KeyValue = ht["user"].ToString();
                }

            }

        }

        #endregion



        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are disposed only on an explicit dispose; the base class is called
            // in both cases.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Windows 窗体设计器生成的代码
        /// <summary>
        /// These controls are created and laid out in InitializeComponent; the methods above read
        /// and write them directly, so renaming or removing one needs changes in both places.
        /// </summary>
        private System.Windows.Forms.GroupBox gpbFilter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueOffice;
        private PrivoVik.Client.Controls.CLookUpEdit lueGroup;
        private System.Windows.Forms.Label label5;
        private PrivoVik.Client.Controls.CLookUpEdit lueCountry;
        private System.Windows.Forms.Label label4;
        private PrivoVik.Client.Controls.CLookUpEdit lueUser;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Multi-select lookup on the customer type code table; it is the only control SetTypeValue
        /// can make read-only.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueType;
        private System.Windows.Forms.Label lblType;
        private PrivoVik.Client.Controls.CLookUpEdit lueInputUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private PrivoVik.Client.Controls.CDateEdit dteApplyTo;
        private PrivoVik.Client.Controls.CDateEdit dteApplyFrom;
        private PrivoVik.Client.Controls.CDateEdit dteInputTo;
        private PrivoVik.Client.Controls.CLookUpEdit lueSource;
        private System.Windows.Forms.Label label11;
        private PrivoVik.Client.Controls.CDateEdit dteInputFrom;
        private PrivoVik.Client.Controls.CLookUpEdit lueGrand;
        private System.Windows.Forms.Label lblGrand;
        private PrivoVik.Client.Controls.CLookUpEdit lueCustTrades;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label16;
        private PrivoVik.Client.Controls.CDateEdit dteApproveTo;
        private PrivoVik.Client.Controls.CDateEdit dteApproveFrom;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Label label18;
        private PrivoVik.Client.Controls.CTextEdit txtCourierAccount;
        private PrivoVik.Client.Controls.CTextEdit txtName;
        private PrivoVik.Client.Controls.CTextEdit txtTel;
        private PrivoVik.Client.Controls.CTextEdit txtLinkman;
        private PrivoVik.Client.Controls.CTextEdit txtLinkmanEmail;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private PrivoVik.Client.Controls.CTextEdit txtCustNum;
        private System.Windows.Forms.Label label23;
        private PrivoVik.Client.Controls.CTextEdit txtCustAlias;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.GroupBox gpbIndex;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexType;
        private PrivoVik.Client.Controls.CLookUpEdit lueIndexField;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Checked maps to "T" and unchecked to "F", with a null value shown as unchecked;
        /// ParamString compares EditValue against "T".
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsQU;
        private DevExpress.XtraEditors.CheckEdit chkIsNew;
        private System.Windows.Forms.Label label26;
        private PrivoVik.Client.Controls.CLookUpEdit luequuser;
        private PrivoVik.Client.Controls.CDateEdit dtequdateto;
        private PrivoVik.Client.Controls.CDateEdit dtequdatefrom;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        /// <summary>
        /// Uses the same office table as lueOffice and writes the same "office" key.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueDept;
        /// <summary>
        /// Uses the same user table as lueUser and writes the same "user" key.
        /// </summary>
        private PrivoVik.Client.Controls.CLookUpEdit lueOperationPerson;
        private System.Windows.Forms.Label label22;
        private PrivoVik.Client.Controls.CDateEdit dteSendDateTo;
        private PrivoVik.Client.Controls.CDateEdit dteSendDateFrom;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label21;
        /// <summary>
        /// Multi-line product picker of up to 2000 characters that stores names only; its text goes
        /// to the "product" key after the semicolon swap.
        /// </summary>
        private CMemoryEdit txtProduct;

 

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCustFilter));
            this.gpbFilter = new System.Windows.Forms.GroupBox();
            this.txtProduct = new PrivoVik.Client.Common.Client.CMemoryEdit();
            this.txtCustAlias = new PrivoVik.Client.Controls.CTextEdit();
            this.label27 = new System.Windows.Forms.Label();
            this.txtCustNum = new PrivoVik.Client.Controls.CTextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtLinkman = new PrivoVik.Client.Controls.CTextEdit();
            this.txtCourierAccount = new PrivoVik.Client.Controls.CTextEdit();
            this.txtLinkmanEmail = new PrivoVik.Client.Controls.CTextEdit();
            this.txtName = new PrivoVik.Client.Controls.CTextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtTel = new PrivoVik.Client.Controls.CTextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.dteApproveTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteApproveFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lueCustTrades = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.lueGrand = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblGrand = new System.Windows.Forms.Label();
            this.dteApplyTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteApplyFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.dteInputTo = new PrivoVik.Client.Controls.CDateEdit();
            this.lueSource = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.dteInputFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lueInputUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lueType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblType = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lueGroup = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.lueCountry = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.lueUser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lueOffice = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lblOffice = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.gpbIndex = new System.Windows.Forms.GroupBox();
            this.lueIndexType = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueIndexField = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.chkIsQU = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsNew = new DevExpress.XtraEditors.CheckEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.luequuser = new PrivoVik.Client.Controls.CLookUpEdit();
            this.dtequdateto = new PrivoVik.Client.Controls.CDateEdit();
            this.dtequdatefrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lueDept = new PrivoVik.Client.Controls.CLookUpEdit();
            this.lueOperationPerson = new PrivoVik.Client.Controls.CLookUpEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.dteSendDateTo = new PrivoVik.Client.Controls.CDateEdit();
            this.dteSendDateFrom = new PrivoVik.Client.Controls.CDateEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.gpbFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAlias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrades.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).BeginInit();
            this.gpbIndex.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsQU.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.luequuser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtequdateto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtequdatefrom.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpbFilter
            // 
            this.gpbFilter.Controls.Add(this.txtProduct);
            this.gpbFilter.Controls.Add(this.txtCustAlias);
            this.gpbFilter.Controls.Add(this.label27);
            this.gpbFilter.Controls.Add(this.txtCustNum);
            this.gpbFilter.Controls.Add(this.label23);
            this.gpbFilter.Controls.Add(this.txtLinkman);
            this.gpbFilter.Controls.Add(this.txtCourierAccount);
            this.gpbFilter.Controls.Add(this.txtLinkmanEmail);
            this.gpbFilter.Controls.Add(this.txtName);
            this.gpbFilter.Controls.Add(this.label19);
            this.gpbFilter.Controls.Add(this.txtTel);
            this.gpbFilter.Controls.Add(this.label20);
            this.gpbFilter.Controls.Add(this.label18);
            this.gpbFilter.Controls.Add(this.dteApproveTo);
            this.gpbFilter.Controls.Add(this.dteApproveFrom);
            this.gpbFilter.Controls.Add(this.label14);
            this.gpbFilter.Controls.Add(this.label15);
            this.gpbFilter.Controls.Add(this.label16);
            this.gpbFilter.Controls.Add(this.lueCustTrades);
            this.gpbFilter.Controls.Add(this.label13);
            this.gpbFilter.Controls.Add(this.lueGrand);
            this.gpbFilter.Controls.Add(this.lblGrand);
            this.gpbFilter.Controls.Add(this.dteApplyTo);
            this.gpbFilter.Controls.Add(this.dteApplyFrom);
            this.gpbFilter.Controls.Add(this.dteInputTo);
            this.gpbFilter.Controls.Add(this.lueSource);
            this.gpbFilter.Controls.Add(this.label11);
            this.gpbFilter.Controls.Add(this.dteInputFrom);
            this.gpbFilter.Controls.Add(this.label9);
            this.gpbFilter.Controls.Add(this.label10);
            this.gpbFilter.Controls.Add(this.label6);
            this.gpbFilter.Controls.Add(this.label8);
            this.gpbFilter.Controls.Add(this.lueInputUser);
            this.gpbFilter.Controls.Add(this.label2);
            this.gpbFilter.Controls.Add(this.lueType);
            this.gpbFilter.Controls.Add(this.lblType);
            this.gpbFilter.Controls.Add(this.label7);
            this.gpbFilter.Controls.Add(this.lueGroup);
            this.gpbFilter.Controls.Add(this.label5);
            this.gpbFilter.Controls.Add(this.lueCountry);
            this.gpbFilter.Controls.Add(this.label4);
            this.gpbFilter.Controls.Add(this.lueUser);
            this.gpbFilter.Controls.Add(this.label3);
            this.gpbFilter.Controls.Add(this.lueOffice);
            this.gpbFilter.Controls.Add(this.lblOffice);
            this.gpbFilter.Controls.Add(this.label1);
            resources.ApplyResources(this.gpbFilter, "gpbFilter");
            this.gpbFilter.Name = "gpbFilter";
            this.gpbFilter.TabStop = false;
            // 
            // txtProduct
            // 
            resources.ApplyResources(this.txtProduct, "txtProduct");
            this.txtProduct.MultiSelected = true;
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.Properties.AutoHeight = ((bool)(resources.GetObject("mmtProduct.Properties.AutoHeight")));
            this.txtProduct.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("mmtProduct.Properties.Buttons"))))});
            this.txtProduct.Properties.MaxLength = 2000;
            this.txtProduct.Properties.MemoryType = "Product";
            this.txtProduct.Properties.MultiLine = true;
            this.txtProduct.Properties.SetValueType = PrivoVik.Client.Common.Client.ESetValueType.NameOnly;
            // 
            // txtCustAlias
            // 
            resources.ApplyResources(this.txtCustAlias, "txtCustAlias");
            this.txtCustAlias.Name = "txtCustAlias";
            this.txtCustAlias.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustAlias.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustAlias.Properties.RegexExpress = null;
            this.txtCustAlias.RegexExpress = null;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // txtCustNum
            // 
            resources.ApplyResources(this.txtCustNum, "txtCustNum");
            this.txtCustNum.Name = "txtCustNum";
            this.txtCustNum.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustNum.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustNum.Properties.RegexExpress = null;
            this.txtCustNum.RegexExpress = null;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // txtLinkman
            // 
            resources.ApplyResources(this.txtLinkman, "txtLinkman");
            this.txtLinkman.Name = "txtLinkman";
            this.txtLinkman.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkman.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkman.Properties.RegexExpress = null;
            this.txtLinkman.RegexExpress = null;
            // 
            // txtCourierAccount
            // 
            resources.ApplyResources(this.txtCourierAccount, "txtCourierAccount");
            this.txtCourierAccount.Name = "txtCourierAccount";
            this.txtCourierAccount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCourierAccount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCourierAccount.Properties.RegexExpress = null;
            this.txtCourierAccount.RegexExpress = null;
            // 
            // txtLinkmanEmail
            // 
            resources.ApplyResources(this.txtLinkmanEmail, "txtLinkmanEmail");
            this.txtLinkmanEmail.Name = "txtLinkmanEmail";
            this.txtLinkmanEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLinkmanEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtLinkmanEmail.Properties.RegexExpress = null;
            this.txtLinkmanEmail.RegexExpress = null;
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtName.Properties.Appearance.Options.UseBackColor = true;
            this.txtName.Properties.RegexExpress = null;
            this.txtName.RegexExpress = null;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // txtTel
            // 
            resources.ApplyResources(this.txtTel, "txtTel");
            this.txtTel.Name = "txtTel";
            this.txtTel.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTel.Properties.Appearance.Options.UseBackColor = true;
            this.txtTel.Properties.RegexExpress = null;
            this.txtTel.RegexExpress = null;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // dteApproveTo
            // 
            this.dteApproveTo.CustomFormat = "MM/dd/yy";
            this.dteApproveTo.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApproveTo, "dteApproveTo");
            this.dteApproveTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApproveTo.IsNull = true;
            this.dteApproveTo.Name = "dteApproveTo";
            this.dteApproveTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApproveTo.Properties.Buttons"))))});
            this.dteApproveTo.ReadOnly = false;
            this.dteApproveTo.Value = null;
            // 
            // dteApproveFrom
            // 
            this.dteApproveFrom.CustomFormat = "MM/dd/yy";
            this.dteApproveFrom.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApproveFrom, "dteApproveFrom");
            this.dteApproveFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApproveFrom.IsNull = true;
            this.dteApproveFrom.Name = "dteApproveFrom";
            this.dteApproveFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApproveFrom.Properties.Buttons"))))});
            this.dteApproveFrom.ReadOnly = false;
            this.dteApproveFrom.Value = null;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // lueCustTrades
            // 
            this.lueCustTrades.CodeTableName = "bs_codedict_CustTrades";
            resources.ApplyResources(this.lueCustTrades, "lueCustTrades");
            this.lueCustTrades.KeyValue = "";
            this.lueCustTrades.LastSelectRows = null;
            this.lueCustTrades.MultiSelect = true;
            this.lueCustTrades.Name = "lueCustTrades";
            this.lueCustTrades.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCustTrades.Properties.CodeTableName = "bs_codedict_CustTrades";
            this.lueCustTrades.Properties.MultiSelect = true;
            this.lueCustTrades.ReadOnly = false;
            this.lueCustTrades.RemoteFilters = null;
            this.lueCustTrades.TextValue = "";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // lueGrand
            // 
            this.lueGrand.CodeTableName = "bs_codedict_custgrand";
            resources.ApplyResources(this.lueGrand, "lueGrand");
            this.lueGrand.KeyValue = "";
            this.lueGrand.LastSelectRows = null;
            this.lueGrand.Name = "lueGrand";
            this.lueGrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGrand.Properties.CodeTableName = "bs_codedict_custgrand";
            this.lueGrand.ReadOnly = false;
            this.lueGrand.RemoteFilters = null;
            this.lueGrand.TextValue = "";
            // 
            // lblGrand
            // 
            resources.ApplyResources(this.lblGrand, "lblGrand");
            this.lblGrand.Name = "lblGrand";
            // 
            // dteApplyTo
            // 
            this.dteApplyTo.CustomFormat = "MM/dd/yy";
            this.dteApplyTo.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApplyTo, "dteApplyTo");
            this.dteApplyTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApplyTo.IsNull = true;
            this.dteApplyTo.Name = "dteApplyTo";
            this.dteApplyTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApplyTo.Properties.Buttons"))))});
            this.dteApplyTo.ReadOnly = false;
            this.dteApplyTo.Value = null;
            // 
            // dteApplyFrom
            // 
            this.dteApplyFrom.CustomFormat = "MM/dd/yy";
            this.dteApplyFrom.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteApplyFrom, "dteApplyFrom");
            this.dteApplyFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteApplyFrom.IsNull = true;
            this.dteApplyFrom.Name = "dteApplyFrom";
            this.dteApplyFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteApplyFrom.Properties.Buttons"))))});
            this.dteApplyFrom.ReadOnly = false;
            this.dteApplyFrom.Value = null;
            // 
            // dteInputTo
            // 
            this.dteInputTo.CustomFormat = "MM/dd/yy";
            this.dteInputTo.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInputTo, "dteInputTo");
            this.dteInputTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteInputTo.IsNull = true;
            this.dteInputTo.Name = "dteInputTo";
            this.dteInputTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInputTo.Properties.Buttons"))))});
            this.dteInputTo.ReadOnly = false;
            this.dteInputTo.Value = null;
            // 
            // lueSource
            // 
            this.lueSource.CodeTableName = "bs_codedict_CustSource";
            resources.ApplyResources(this.lueSource, "lueSource");
            this.lueSource.KeyValue = "";
            this.lueSource.LastSelectRows = null;
            this.lueSource.Name = "lueSource";
            this.lueSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueSource.Properties.CodeTableName = "bs_codedict_CustSource";
            this.lueSource.ReadOnly = false;
            this.lueSource.RemoteFilters = null;
            this.lueSource.TextValue = "";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // dteInputFrom
            // 
            this.dteInputFrom.CustomFormat = "MM/dd/yy";
            this.dteInputFrom.DateValue = new System.DateTime(2008, 1, 3, 0, 0, 0, 0);
            resources.ApplyResources(this.dteInputFrom, "dteInputFrom");
            this.dteInputFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteInputFrom.IsNull = true;
            this.dteInputFrom.Name = "dteInputFrom";
            this.dteInputFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteInputFrom.Properties.Buttons"))))});
            this.dteInputFrom.ReadOnly = false;
            this.dteInputFrom.Value = null;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // lueInputUser
            // 
            this.lueInputUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueInputUser, "lueInputUser");
            this.lueInputUser.KeyValue = "";
            this.lueInputUser.LastSelectRows = null;
            this.lueInputUser.Name = "lueInputUser";
            this.lueInputUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueInputUser.Properties.CodeTableName = "bs_user";
            this.lueInputUser.ReadOnly = false;
            this.lueInputUser.RemoteFilters = null;
            this.lueInputUser.TextValue = "";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lueType
            // 
            this.lueType.CodeTableName = "bs_codedict_custtype";
            resources.ApplyResources(this.lueType, "lueType");
            this.lueType.KeyValue = "";
            this.lueType.LastSelectRows = null;
            this.lueType.MultiSelect = true;
            this.lueType.Name = "lueType";
            this.lueType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueType.Properties.CodeTableName = "bs_codedict_custtype";
            this.lueType.Properties.MultiSelect = true;
            this.lueType.ReadOnly = false;
            this.lueType.RemoteFilters = null;
            this.lueType.TextValue = "";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // lueGroup
            // 
            this.lueGroup.ChildSelectOnly = true;
            this.lueGroup.CodeTableName = "crm_group";
            resources.ApplyResources(this.lueGroup, "lueGroup");
            this.lueGroup.KeyValue = "";
            this.lueGroup.LastSelectRows = null;
            this.lueGroup.MultiSelect = true;
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueGroup.Properties.ChildSelectOnly = true;
            this.lueGroup.Properties.CodeTableName = "crm_group";
            this.lueGroup.Properties.MultiSelect = true;
            this.lueGroup.ReadOnly = false;
            this.lueGroup.RemoteFilters = null;
            this.lueGroup.TextValue = "";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lueCountry
            // 
            this.lueCountry.CodeTableName = "bs_country";
            resources.ApplyResources(this.lueCountry, "lueCountry");
            this.lueCountry.KeyValue = "";
            this.lueCountry.LastSelectRows = null;
            this.lueCountry.Name = "lueCountry";
            this.lueCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueCountry.Properties.CodeTableName = "bs_country";
            this.lueCountry.ReadOnly = false;
            this.lueCountry.RemoteFilters = null;
            this.lueCountry.TextValue = "";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lueUser
            // 
            this.lueUser.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueUser, "lueUser");
            this.lueUser.KeyValue = "";
            this.lueUser.LastSelectRows = null;
            this.lueUser.Name = "lueUser";
            this.lueUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueUser.Properties.CodeTableName = "bs_user";
            this.lueUser.ReadOnly = false;
            this.lueUser.RemoteFilters = null;
            this.lueUser.TextValue = "";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lueOffice
            // 
            this.lueOffice.CodeTableName = "bs_office";
            resources.ApplyResources(this.lueOffice, "lueOffice");
            this.lueOffice.KeyValue = "";
            this.lueOffice.LastSelectRows = null;
            this.lueOffice.Name = "lueOffice";
            this.lueOffice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOffice.Properties.CodeTableName = "bs_office";
            this.lueOffice.ReadOnly = false;
            this.lueOffice.RemoteFilters = null;
            this.lueOffice.TextValue = "";
            // 
            // lblOffice
            // 
            resources.ApplyResources(this.lblOffice, "lblOffice");
            this.lblOffice.Name = "lblOffice";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnReset
            // 
            resources.ApplyResources(this.btnReset, "btnReset");
            this.btnReset.Name = "btnReset";
            this.btnReset.UseVisualStyleBackColor = true;
            // 
            // gpbIndex
            // 
            this.gpbIndex.Controls.Add(this.lueIndexType);
            this.gpbIndex.Controls.Add(this.lueIndexField);
            this.gpbIndex.Controls.Add(this.label17);
            this.gpbIndex.Controls.Add(this.label12);
            resources.ApplyResources(this.gpbIndex, "gpbIndex");
            this.gpbIndex.Name = "gpbIndex";
            this.gpbIndex.TabStop = false;
            // 
            // lueIndexType
            // 
            this.lueIndexType.CodeTableName = "bs_codedict_IndexType";
            resources.ApplyResources(this.lueIndexType, "lueIndexType");
            this.lueIndexType.KeyValue = "";
            this.lueIndexType.LastSelectRows = null;
            this.lueIndexType.Name = "lueIndexType";
            this.lueIndexType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexType.Properties.CodeTableName = "bs_codedict_IndexType";
            this.lueIndexType.ReadOnly = false;
            this.lueIndexType.RemoteFilters = null;
            this.lueIndexType.TextValue = "";
            // 
            // lueIndexField
            // 
            this.lueIndexField.CodeTableName = "bs_codedict_CustIndexField";
            resources.ApplyResources(this.lueIndexField, "lueIndexField");
            this.lueIndexField.KeyValue = "";
            this.lueIndexField.LastSelectRows = null;
            this.lueIndexField.Name = "lueIndexField";
            this.lueIndexField.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueIndexField.Properties.CodeTableName = "bs_codedict_CustIndexField";
            this.lueIndexField.ReadOnly = false;
            this.lueIndexField.RemoteFilters = null;
            this.lueIndexField.TextValue = "";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.chkIsQU);
            this.groupBox2.Controls.Add(this.chkIsNew);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.luequuser);
            this.groupBox2.Controls.Add(this.dtequdateto);
            this.groupBox2.Controls.Add(this.dtequdatefrom);
            this.groupBox2.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // chkIsQU
            // 
            resources.ApplyResources(this.chkIsQU, "chkIsQU");
            this.chkIsQU.Name = "chkIsQU";
            this.chkIsQU.Properties.Caption = resources.GetString("chkIsQU.Properties.Caption");
            this.chkIsQU.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsQU.Properties.ValueChecked = "T";
            this.chkIsQU.Properties.ValueUnchecked = "F";
            // 
            // chkIsNew
            // 
            resources.ApplyResources(this.chkIsNew, "chkIsNew");
            this.chkIsNew.Name = "chkIsNew";
            this.chkIsNew.Properties.Caption = resources.GetString("chkIsNew.Properties.Caption");
            this.chkIsNew.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkIsNew.Properties.ValueChecked = "T";
            this.chkIsNew.Properties.ValueUnchecked = "F";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // luequuser
            // 
            this.luequuser.CodeTableName = "bs_user";
            resources.ApplyResources(this.luequuser, "luequuser");
            this.luequuser.KeyValue = "";
            this.luequuser.LastSelectRows = null;
            this.luequuser.Name = "luequuser";
            this.luequuser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.luequuser.Properties.CodeTableName = "bs_user";
            this.luequuser.ReadOnly = false;
            this.luequuser.RemoteFilters = null;
            this.luequuser.TextValue = "";
            // 
            // dtequdateto
            // 
            this.dtequdateto.CustomFormat = "MM/dd/yy";
            this.dtequdateto.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            resources.ApplyResources(this.dtequdateto, "dtequdateto");
            this.dtequdateto.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dtequdateto.IsNull = true;
            this.dtequdateto.Name = "dtequdateto";
            this.dtequdateto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtequdateto.Properties.Buttons"))))});
            this.dtequdateto.ReadOnly = false;
            this.dtequdateto.Value = null;
            // 
            // dtequdatefrom
            // 
            this.dtequdatefrom.CustomFormat = "MM/dd/yy";
            this.dtequdatefrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            resources.ApplyResources(this.dtequdatefrom, "dtequdatefrom");
            this.dtequdatefrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dtequdatefrom.IsNull = true;
            this.dtequdatefrom.Name = "dtequdatefrom";
            this.dtequdatefrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dtequdatefrom.Properties.Buttons"))))});
            this.dtequdatefrom.ReadOnly = false;
            this.dtequdatefrom.Value = null;
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.lueDept);
            this.groupBox1.Controls.Add(this.lueOperationPerson);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.dteSendDateTo);
            this.groupBox1.Controls.Add(this.dteSendDateFrom);
            this.groupBox1.Controls.Add(this.label21);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // lueDept
            // 
            this.lueDept.CodeTableName = "bs_office";
            resources.ApplyResources(this.lueDept, "lueDept");
            this.lueDept.KeyValue = "";
            this.lueDept.LastSelectRows = null;
            this.lueDept.Name = "lueDept";
            this.lueDept.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueDept.Properties.CodeTableName = "bs_office";
            this.lueDept.ReadOnly = false;
            this.lueDept.RemoteFilters = null;
            this.lueDept.TextValue = "";
            // 
            // lueOperationPerson
            // 
            this.lueOperationPerson.CodeTableName = "bs_user";
            resources.ApplyResources(this.lueOperationPerson, "lueOperationPerson");
            this.lueOperationPerson.KeyValue = "";
            this.lueOperationPerson.LastSelectRows = null;
            this.lueOperationPerson.Name = "lueOperationPerson";
            this.lueOperationPerson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lueOperationPerson.Properties.CodeTableName = "bs_user";
            this.lueOperationPerson.ReadOnly = false;
            this.lueOperationPerson.RemoteFilters = null;
            this.lueOperationPerson.TextValue = "";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // dteSendDateTo
            // 
            this.dteSendDateTo.CustomFormat = "MM/dd/yy";
            this.dteSendDateTo.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            resources.ApplyResources(this.dteSendDateTo, "dteSendDateTo");
            this.dteSendDateTo.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteSendDateTo.IsNull = true;
            this.dteSendDateTo.Name = "dteSendDateTo";
            this.dteSendDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteSendDateTo.Properties.Buttons"))))});
            this.dteSendDateTo.ReadOnly = false;
            this.dteSendDateTo.Value = null;
            // 
            // dteSendDateFrom
            // 
            this.dteSendDateFrom.CustomFormat = "MM/dd/yy";
            this.dteSendDateFrom.DateValue = new System.DateTime(2008, 1, 15, 0, 0, 0, 0);
            resources.ApplyResources(this.dteSendDateFrom, "dteSendDateFrom");
            this.dteSendDateFrom.Format = PrivoVik.Client.Controls.EDateTimeFormat.DateOnly;
            this.dteSendDateFrom.IsNull = true;
            this.dteSendDateFrom.Name = "dteSendDateFrom";
            this.dteSendDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dteSendDateFrom.Properties.Buttons"))))});
            this.dteSendDateFrom.ReadOnly = false;
            this.dteSendDateFrom.Value = null;
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // FrmCustFilter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gpbIndex);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gpbFilter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmCustFilter";
            this.gpbFilter.ResumeLayout(false);
            this.gpbFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProduct.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustAlias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustNum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCourierAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLinkmanEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApproveFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCustTrades.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApplyFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteInputFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueInputUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOffice.Properties)).EndInit();
            this.gpbIndex.ResumeLayout(false);
            this.gpbIndex.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueIndexField.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsQU.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.luequuser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtequdateto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtequdatefrom.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lueDept.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueOperationPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSendDateFrom.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
