/*
 * Modal dialog that picks one or more users and one of their active mailboxes. Each change in the
 * user lookup calls GetEmailByUser, which queries the email-setting service once per selected key,
 * merges the results and fills the combo box, preselecting the default address. OK stores the
 * lookup text and the chosen address for the caller through EmailUser and EmailAddr, and UserInfo
 * resolves the selected keys to user rows.
 */
using PrivoVik.Client.Controls;
using PrivoVik.Common;
using PrivoVik.EmailManage.Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmUserEmailSelect : Form
    {
        IBizBase mBizEmailSetting = null;
        IBizBase mBizUsers = null;
        DataSet mEmailSettingSet;
        DataSet mUsersSet;
        string mEmailAddr;
        string mEmailUser;

        //发送邮箱
        IBizBase BizEmailSetting
        {
            get
            {
                if (mBizEmailSetting == null)
                {
                    mBizEmailSetting = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmEmailsetting") as IBizBase;
                }
                return mBizEmailSetting;
            }
        }
        /// <summary>
        /// Merged result of the latest lookup; null until a user has been chosen.
        /// </summary>
        DataSet EmailSettingSet
        {
            get { return mEmailSettingSet; }
        }
        //获取选择的用户的所有邮箱账户
        private void GetEmailByUser(string userid)
        {
            string isactive = string.Empty;
            // Cleared first so that addresses from the previous selection do not remain.
            this.cmbEmail.Items.Clear();
            mEmailSettingSet = null;
            // The lookup key is put between "?%" and "%". With several users chosen, each
            // ";"-separated key gets its own pattern and the results are merged.
            foreach (string id in (userid ?? string.Empty).Split(';'))
            {
                CXmlCriteria criteria = new CXmlCriteria("em_emailsetting");
                criteria.Filters.Filters.Add("isactive", "T");
                criteria.Filters.Filters.Add("user_id", string.Format("?%{0}%", id));
                DataSet ds = BizEmailSetting.Select(criteria.GetXml()) as DataSet;
                if (mEmailSettingSet == null) mEmailSettingSet = ds; else mEmailSettingSet.Merge(ds);
            }
            if (mEmailSettingSet.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow row in mEmailSettingSet.Tables[0].Rows)
                {
                    // If several rows have is_default set to "T", the last one wins; with none,
                    // the first address is selected.
                    if (row["is_default"].ToString()=="T")
                    {
                        isactive = row["email_address"].ToString();
                    }
                    this.cmbEmail.Items.Add(row["email_address"].ToString());
                }
                if (string.IsNullOrEmpty(isactive))
                {
                    this.cmbEmail.SelectedIndex = 0;
                }
                else
                {
                    this.cmbEmail.SelectedItem = isactive;
                }
            }
        }


        /// <summary>
        /// 返回邮箱地址
        /// </summary>
        public string EmailAddr
        {
            get { return mEmailAddr; }
        }

        /// <summary>
        /// 返回附加说明
        /// </summary>
        public string Remark
        {
            get { return this.txtRemark.Text; }
        }

        public string EmailUser
        {
            get
            {
                return mEmailUser;
            }
        }

        public DataRow[] UserInfo
        {
            get
            {
                // All users are loaded once with an empty criterion and kept; each read then
                // filters them in memory by the selected keys.
                if (mUsersSet == null)
                {
                    mBizUsers = CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser") as IBizBase;
                    mUsersSet = mBizUsers.Select(string.Empty) as DataSet;
                }
               // For a selection of "a;b", the filter reads user_id in ('a','b').
               return  mUsersSet.Tables[0].Select("user_id" + "  in (" + changeGroup(this.lueUser.KeyValue) + ")");
            }
        }

        /// <summary>
        /// Turns a ";"-separated key list into a quoted list: "a" becomes 'a'; "a;b" first builds
        /// ",'a','b" with a leading quote, drops its first two characters and appends a quote,
        /// giving 'a','b'.
        /// </summary>
        private string changeGroup(string thestring)
        {
            string returnKeyValue = "";
            if (!string.IsNullOrEmpty(thestring))
            {
                string[] uservalue = thestring.Split(';');
                if (uservalue.Length==1)
                {
                    return "'"+thestring+"'";
                }
                foreach (string str in uservalue)
                {
                    returnKeyValue = returnKeyValue + "','" + str;
                }
            }
            return returnKeyValue.Substring(2, returnKeyValue.Length - 2) + "'";

        }

        public FrmUserEmailSelect()
        {
            InitializeComponent();
        }

        public DialogResult ShowForm()
        {
            return this.ShowDialog();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both a user and an address are required; otherwise a message is shown and the dialog
            // stays open.
            if (string.IsNullOrEmpty(this.lueUser.TextValue) || string.IsNullOrEmpty(this.cmbEmail.Text))
            {
                CMsgUtil.ShowMessage(Properties.Resources.selectaddresses.ToString());
                return;
            }
            mEmailUser = this.lueUser.TextValue;
            mEmailAddr = this.cmbEmail.Text;
            // Setting DialogResult closes the modal dialog and makes ShowForm return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmUserEmailSelect_Load(object sender, EventArgs e)
        {
        }

        private void lueUser_AfterKeyValueChanged(object sender, string value)
        {
            // Reads KeyValue from the control rather than from the event argument, and refreshes
            // the address list on every change.
            GetEmailByUser(this.lueUser.KeyValue);
        }
    }
}
