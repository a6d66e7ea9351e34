/*
 * Defines a serializable object that carries the outcome of a mail operation. It holds a list of
 * MailServiceMessage entries, the raw MIME bytes, the mail's id, its account settings, its mailbox
 * location, two counts and an optional DataSet. The constructor starts every reference field as
 * null, MailId as empty, Location as None and both counts at 0. HasError is the only derived
 * member; every other property simply stores and returns its field.
 */
using System;
using PrivoVik.Email;
using System.Data;

namespace PrivoVik.EmailManage.Common
{
    /// <summary>
    /// 邮件服务结果
    /// </summary>
    [Serializable()]
    public class MailServiceResult
    {
        /// <summary>
        /// Stays null until assigned, and HasError treats null as having no messages.
        /// </summary>
        private MailServiceMessage[] _messages;
        
        private byte[] _mimeBytes;

        private string _mailId;

        private AccountCongfig _accountConfig;
        
        private MailBox _location;

        private int _total_count;

        private int _successful_count;

        private DataSet _maildata;
       
        /// <summary>
        /// 构造函数
        /// </summary>
        public MailServiceResult()
        {
            this._messages = null;
            this._mimeBytes = null;
            this._mailId = string.Empty;
            this._accountConfig = null;
            this._location = MailBox.None;
            this._total_count = 0;
            this._successful_count = 0;
            this._maildata = null;
        }

        /// <summary>表示返回的数据列表。</summary>
        public DataSet MailData
        {
            get { return _maildata; }
            set { _maildata = value; }
        }

        /// <summary>
        /// 操作消息列表
        /// </summary>
        public MailServiceMessage[] Messages
        {
            get { return this._messages; }
            set { this._messages = value; }
        }

        /// <summary>
        /// 邮件MIME内容包
        /// </summary>
        public byte[] MimeBytes
        {
            get { return this._mimeBytes; }
            set { this._mimeBytes = value; }
        }

        /// <summary>
        /// 邮件在服务器上的唯一编号
        /// </summary>
        public string MailId
        {
            get { return this._mailId; }
            set { this._mailId = value; }
        }

        /// <summary>
        /// 帐号配置
        /// </summary>
        public AccountCongfig AccountConfig
        {
            get { return this._accountConfig; }
            set { this._accountConfig = value; }
        }

        /// <summary>
        /// 测试当前邮件服务结果对象是否有Error信息。
        /// </summary>
        public bool HasError
        {
            get
            {
                // Scans the messages in order and returns true at the first one typed Error.
                // Entries of any other type, such as Information or Success, never make it true,
                // and a null array gives false.
                if (this.Messages != null)
                {
                    foreach (MailServiceMessage msg in this.Messages)
                    {
                        if (msg.Type == MailServiceResultType.Error)
                        {
                            return true;
                        }
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// 邮件的当前所在位置
        /// </summary>
        public MailBox Location
        {
            get { return this._location; }
            set { this._location = value; }
        }

        /// <summary>
        /// 邮件总数
        /// </summary>
        public int TotalCount
        {
            // TotalCount and SuccessfulCount are set independently; nothing here keeps
            // SuccessfulCount at or below TotalCount.
            get { return this._total_count; }
            set { this._total_count = value; }
        }

        /// <summary>
        /// 成功处理邮件数
        /// </summary>
        public int SuccessfulCount
        {
            get { return this._successful_count; }
            set { this._successful_count = value; }
        }
    }
}
