/*
 * Edits rows of an email-settings DataSet through the dtsemSetting binding source, whose first
 * table is bound by ShowForm; ShowForm must run before any toolbar action or closing, because Save
 * and FormClosing read SettingSet and BizSetting. After binding, ShowForm either adds a new row or
 * moves to a given position, then shows the form modally. Toolbar handlers add, copy, delete,
 * save, cancel and move between rows, and all of them funnel through Save, which sends only
 * changed rows to BizSetting.Update. Checkbox handlers keep dependent fields enabled or cleared.
 * The test button reads the chosen server type's outgoing host and port and sends the entered
 * address a message from itself over SMTP.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using System.Net;
using System.Net.Mail;
using PrivoVik.EmailManage.Client.Properties;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    public partial class FrmEmailSettingEdit : Form
    {
        /// <summary>
        /// Business object that persists changes; Save passes it only the changed rows.
        /// </summary>
        private IBizBase BizSetting;
        /// <summary>
        /// Dataset whose first table backs dtsemSetting; its HasChanges result decides whether
        /// Save, Close and FormClosing have anything to do.
        /// </summary>
        private DataSet SettingSet;
        private IBizBase _BizServerType;
        private CDsEmServertype _ServerTypeSet;

        /// <summary>
        /// Null when the binding source has no current item, for example on an empty table, so
        /// callers check it before use.
        /// </summary>
        private DataRowView SettingRow
        {
            get
            {
                return dtsemSetting.Current as DataRowView;
            }
        }

        public IBizBase BizServerType
        {
            get
            {
                // Created on first access from the type name and reused afterwards; if the cast
                // yields null, the next access tries again.
                if (_BizServerType == null)
                {
                    _BizServerType = CApp.CreateObject("PrivoVik.EmailManage.Server.CBizEmServertype") as IBizBase;
                }
                return _BizServerType;
            }
        }
        public FrmEmailSettingEdit()
        {
            InitializeComponent();
            // Starts unchecked so the account field is enabled; AddNewRow turns it on and Save
            // turns it off again.
            chkAutoACC.Checked = false;
            AutoDsnItemCollection AutoDsnList = new AutoDsnItemCollection();
            AutoDsnList.Add(new AutoDsnItem("不启用", 0));
            AutoDsnList.Add(new AutoDsnItem("自动请求", 1));
            AutoDsnList.Add(new AutoDsnItem("不自动请求",  2));
            autodsn.DataSource = AutoDsnList;
            autodsn.DisplayMember = "DisplayName";
            // The designer binds SelectedValue to the autodsn column, so the column stores the
            // integer Value (0, 1 or 2) and AddNewRow's 0 selects the first entry.
            autodsn.ValueMember = "Value";
        }

        private void btnAdd_Click( object sender, EventArgs e )
        {
            AddNewRow();
        }

        private void btnEdit_Click( object sender, EventArgs e )
        {
        }

        private void btnDelete_Click( object sender, EventArgs e )
        {
            // After confirmation the current row is only marked deleted; Save(true) then writes
            // the deletion at once without a second prompt.
            if ( CMsgUtil.ShowQuestion(Resources.deletedata.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes )
            {
                if ( SettingRow != null )
                    SettingRow.Delete();
                Save(true);
            }
        }

        private void btnSave_Click( object sender, EventArgs e )
        {
            Save( true );
        }

        private void btnCancel_Click( object sender, EventArgs e )
        {
            // CancelEdit drops the pending edit on the current item, and RejectChanges then rolls
            // back every unsaved row in the dataset, including added ones.
            if ( CMsgUtil.ShowQuestion(Resources.cancelmodify.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes )
            {
                dtsemSetting.CancelEdit();
                SettingSet.RejectChanges();
            }
        }

        private void btnPrevious_Click( object sender, EventArgs e )
        {
            // The move happens whether the user accepts, declines or the save fails, so declined
            // changes stay pending in the dataset.
            Save( false );
            SetPosition( false );
        }

        private void btnNext_Click( object sender, EventArgs e )
        {
            Save( false );
            SetPosition( true );
        }

        private void btnClose_Click( object sender, EventArgs e )
        {
            // When the user declines or the update throws, the changes are rolled back so that
            // FormClosing finds nothing left to ask about; with no changes Save returns true.
            if ( !Save( false ) )
                SettingSet.RejectChanges();
            Close();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        public DialogResult ShowForm( IBizBase setting, DataSet dsSetting, DataState state, int position )
        {
            BizSetting = setting;
            SettingSet = dsSetting;
            // Binding must come first so that AddNewRow and the Position assignment act on
            // SettingSet's table; position is ignored for a new row.
            BindData();

            if ( state == DataState.New )
            {
                AddNewRow();
            }
            else
            {
                dtsemSetting.Position = position;
            }
            return ShowDialog();
        }

        private void AddNewRow()
        {
            // Checking this disables the account field through its handler, so the address field
            // fills the account on a new row.
            chkAutoACC.Checked = true;
            DataRowView currentRow;
            dtsemSetting.AddNew();
            dtsemSetting.Position = dtsemSetting.Count - 1; // Mono's AddNew leaves the position on the old row
            currentRow = SettingRow;
            currentRow.BeginEdit();
            // Flag columns take the strings "T" and "F" that the check editors map to their
            // checked and unchecked states.
            currentRow[ "emsetting_id" ] = CUtil.NewId();
            currentRow[ "isactive" ] = "T";
            currentRow[ "isbackup" ] = "T";
            currentRow[ "is_inout" ] = "T";
            currentRow[ "is_default" ] = "T";
            currentRow["is_requre_check"] = "F";
            currentRow[ "autodsn" ] = 0;
            currentRow.EndEdit();
        }

        /// <summary>
        /// directSave skips the prompt. Returns false when the user declines or Update throws, and
        /// true when nothing changed. EndEdit runs first so that values typed into controls reach
        /// the row before HasChanges is checked.
        /// </summary>
        private bool Save(bool directSave)
        {
            bool result = true;
            dtsemSetting.EndEdit();
            if ( SettingSet.HasChanges() )
            {
                if ( directSave || CMsgUtil.ShowQuestion(Resources.saveit.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes )
                {
                    try
                    {
                        if ( SettingSet.HasChanges() )
                            BizSetting.Update(SettingSet.GetChanges());
                        SettingSet.AcceptChanges();
                        CMsgUtil.ShowMessage(Resources.SaveSuccessful.ToString());
                    }
                    catch ( Exception ex )
                    {
                        result = false;
                        CMsgUtil.ShowError(ex.Message);
                    }
                }
                else
                    result = false;
            }
            // Runs on every path, re-enabling the account field.
            chkAutoACC.Checked = false;
            return result;
        }

        /// <summary>
        /// With 5 rows at position 3, Next moves to 4 and disables Next; at position 4 it only
        /// shows the last-record message. Each move re-enables the opposite button, because a row
        /// now lies behind it.
        /// </summary>
        private void SetPosition( bool Next )
        {
            if ( Next == true )
            {
                //移动到最后一条记录
                if ( dtsemSetting.CurrencyManager.Position == dtsemSetting.Count - 1 )
                {
                    CMsgUtil.ShowMessage(Resources.reachedlast.ToString());
                    btnNext.Enabled = false;
                    return;
                }//移动到最后第二条记录
                else if ( dtsemSetting.CurrencyManager.Position == dtsemSetting.Count - 2 )
                {
                    dtsemSetting.CurrencyManager.Position += 1;
                    btnNext.Enabled = false;
                    btnPrevious.Enabled = true;
                    return;
                }//移动到中间记录
                else
                {
                    dtsemSetting.CurrencyManager.Position += 1;
                    btnPrevious.Enabled = true;
                }
            }//移动到上一条记录
            else
            {
                // Mirrors the forward case: at 1 the move lands on 0 and disables Previous, and at
                // 0 only the message is shown.
                if ( dtsemSetting.CurrencyManager.Position == 0 )//当前记录是第一条
                {
                    CMsgUtil.ShowMessage(Resources.reachedfirst.ToString());
                    btnPrevious.Enabled = false;
                    return;
                }
                else if ( dtsemSetting.CurrencyManager.Position == 1 )//当前记录是第二条
                {
                    dtsemSetting.CurrencyManager.Position -= 1;
                    btnNext.Enabled = true;
                    btnPrevious.Enabled = false;
                    return;
                }
                else//当前记录不是第二条或第一条
                {
                    dtsemSetting.CurrencyManager.Position -= 1;
                    btnNext.Enabled = true;
                    return;
                }
            }
        }

        private void BindData()
        {
            dtsemSetting.DataSource = SettingSet.Tables[ 0 ];
        }

        private void Copy()
        {
            // Copying needs the save button to be visible and a successful save, so the source row
            // carries no unsaved edits into the copy.
            if ( !btnSave.Visible || Save( true ) == false )
                return;
            if ( SettingRow != null )
            {
                DataRow drSource = SettingRow.Row;
                DataRow drObject = SettingSet.Tables[ 0 ].NewRow();
                CUtil.CopyDataRow( drSource, drObject );
                drObject.BeginEdit();
                string emailsettingid = CUtil.NewId();
                // The copy gets a fresh id and no user, so it is not tied to the source row's
                // user.
                drObject[ "emsetting_id" ] = emailsettingid;
                drObject[ "user_id" ] = DBNull.Value;
                drObject[ "user_code" ] = DBNull.Value;
                drObject.EndEdit();
                SettingSet.Tables[ 0 ].Rows.Add( drObject );
                // Finds the added row by its new id and makes it current.
                dtsemSetting.Position = dtsemSetting.Find("emsetting_id", emailsettingid);
            }
            else
            {
                CMsgUtil.ShowMessage(Resources.Nodatareplication.ToString());
            }
        }

        /// <summary>
        /// 验证邮箱地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtemailaddress_Validating(object sender, CancelEventArgs e)
        {//验证发送邮箱地址
            // An empty address passes; a non-empty address that RegExUtil.IsEmail rejects sets
            // Cancel, which keeps focus in the field and stops Validated from running.
            string addr = (sender as CTextEdit).Text;
            if (string.IsNullOrEmpty(addr))
            {
                e.Cancel = false;
                return;
            }
            if (!RegExUtil.IsEmail(addr))
                e.Cancel = true;
        }
        /// <summary>
        /// 是否启用自动填入接收邮箱地址时，账号框的启用状态跟着变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAutoACC_CheckedChanged(object sender, EventArgs e)
        {
            txtemailaccount.Enabled = !chkAutoACC.Checked;
        }
        /// <summary>
        /// 如果已启用自动填入，则自动截取邮箱地址@之前的值填入邮箱账号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtemailaddress_Validated(object sender, EventArgs e)
        {
            string addr = (sender as CTextEdit).Text;
            if (string.IsNullOrEmpty(addr))
                return;
            if (chkAutoACC.Checked)
            {
                txtemailaccount.Text = addr.Substring(0, (addr.IndexOf('@')));
            }
        }
        /// <summary>
        /// 保存邮件后备份复选框点击时，相应设置备份保留天数文本框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkisbackup_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking backup disables the retention days and resets them to 0.
            txtremainday.Enabled = chkisbackup.Checked;
            if (!chkisbackup.Checked)
                txtremainday.Value = 0;
        }
        /// <summary>
        /// 启用收件服务器认证复选框现在时候，联动启用独立验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkoutPWD_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkoutPWD.Checked)
            {
                // Unchecking this also unchecks chkisinout, which runs that box's handler.
                chkisinout.Checked = false;
            }
        }

        private void chkisinout_CheckedChanged(object sender, EventArgs e)
        {
            // Any toggle clears the outgoing account and password; when checked, those fields and
            // their labels are disabled.
            txtoutaccount.Text = string.Empty;
            txtoutpassword.Text = string.Empty;
            txtoutaccount.Enabled = !chkisinout.Checked;
            txtoutpassword.Enabled = !chkisinout.Checked;
            label9.Enabled = !chkisinout.Checked;
            label10.Enabled = !chkisinout.Checked;
        }

        private void FrmEmailSettingEdit_FormClosing( object sender, FormClosingEventArgs e )
        {
            // Closing is never cancelled here; with changes pending, Save(false) gives the user
            // one last prompt.
            if ( SettingSet.HasChanges() == false )
            {
                SettingSet.RejectChanges();
            }
            else
            {
                Save( false );
            }
        }

        private void sendtest()
        {
            MailMessage message = null;
            SmtpClient smtp = null;
            // Any exception in the try block, such as a missing server-type row, a port that does
            // not parse, a rejected address or an SMTP error, ends in the failure message.
            try
            {
            //实例化为MIME的标准来构建发送的电子邮件收件人类型
            MailAddress sender = new MailAddress(txtemailaddress.Text, txtDisplayName.Text);
            //作为MIME电子邮件包含在电子邮件处理正在发送的类
            message = new MailMessage();

            //邮件的主题
            message.Subject = txtemailaddress.Text + Resources.test.ToString();
            //获取或设置发送的电子邮件发件人地址
            message.From = sender;
            //获取收件人地址的集合发送电子邮件
            message.To.Add (txtemailaddress.Text); 
            //获取或设置电子邮件正文显示不太发格式的HTML 
            message.Body = txtemailaddress.Text + "," +Resources.setuptests.ToString();
            //获取或设置消息正文的内容类型
            message.BodyEncoding = System.Text.Encoding.UTF8;
            //是否是HTML邮件
            message.IsBodyHtml = true;
            //电子邮件具有的优先级
            message.Priority = MailPriority.Normal;
            //请求发送成功时的送达通知
            message.DeliveryNotificationOptions = DeliveryNotificationOptions.OnSuccess;
            //使用SMTP服务器发送的电子邮件
            smtp = new SmtpClient();
                //根据当前输入的发件服务器查询服务配置取出服务器配置的IP，端口
                DataSet tempset = BizServerType.SelectByField("servertype_id", lueservertypeid.KeyValue.ToString());
                //获取或设置SMTP服务器主机
                smtp.Host = tempset.Tables[0].Rows[0]["out_server"].ToString();
                //或取或设置SMTP端口访问
                smtp.Port = int.Parse( tempset.Tables[0].Rows[0]["out_server_port"].ToString() );
                //指示Web请求是否使用默认的凭据
                smtp.UseDefaultCredentials = false;
                //身份验证，时候验证通过接下来操作发送内容才会成功
                smtp.Credentials = new NetworkCredential( txtemailaccount.Text.Trim(), txtemailpassword.Text.Trim() );
                //指定如何传递已传送的邮件。
                smtp.DeliveryMethod = SmtpDeliveryMethod.Network;
                //将指定的邮件发送到SMTP邮件传输服务器发送。
                smtp.Send(message);
                MessageBox.Show(Resources.connectionsuccessful.ToString()+"!");
            }
            catch
            {
                MessageBox.Show(Resources.Connectfailure.ToString());
            }
            finally
            {
                // The client and message are disposed on both success and failure.
                if (smtp != null)
                    smtp.Dispose();
                if (message != null)
                    message.Dispose();
            }
        }

        private void bttest_Click(object sender, EventArgs e)
        {
            // The wait dialog stays up while the send runs on this thread; because sendtest
            // catches its own exceptions, Close is always reached.
            DevExpress.Utils.WaitDialogForm fm = new DevExpress.Utils.WaitDialogForm(Resources.LinkTesting.ToString()+"``");
            sendtest();
            fm.Close();
        }

    }

}
