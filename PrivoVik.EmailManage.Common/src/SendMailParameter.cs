/*
 * Carries the inputs for sending or saving one message: the sender address, the serialized message
 * bytes, the operation kind, the target folder and state, the attachments and the id of the
 * message it derives from. It is marked serializable and is the argument type of the SendMail and
 * SaveMail operations. IsValid checks the two fields a send cannot do without.
 */
using System;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;

namespace PrivoVik.EmailManage.Common
{
    [Serializable]
    public class SendMailParameter
    {
        #region Fields

        private string addressFrom;
        private byte[] mailContent;
        private PrivoVik.Email.EmailOpType operation;
        private MailBox location;
        private MailBox state;
        private DataSet attachment;
        private string originalId;

        #endregion

        #region Constructors

        /// <summary>
        /// The defaults are an empty sender and original id, no content or attachments, operation
        /// Forward, location Sended and state None. Callers set only the fields that differ.
        /// </summary>
        public SendMailParameter()
        {
            addressFrom = string.Empty;
            mailContent = null;
            operation = EmailOpType.Forward;
            location = MailBox.Sended;
            state = MailBox.None;
            attachment = null;
            originalId = string.Empty;
        }

        #endregion

        #region Properties

        public string AddressFrom
        {
            get
            {
                return addressFrom;
            }
            set
            {
                addressFrom = value;
            }
        }

        public byte[] MailContent
        {
            get
            {
                return mailContent;
            }
            set
            {
                mailContent = value;
            }
        }

        public EmailOpType Operation
        {
            get
            {
                return operation;
            }
            set
            {
                operation = value;
            }
        }

        public MailBox Location
        {
            get
            {
                return location;
            }
            set
            {
                location = value;
            }
        }

        public MailBox State
        {
            get
            {
                return state;
            }
            set
            {
                state = value;
            }
        }

        public DataSet Attachment
        {
            get
            {
                return attachment;
            }
            set
            {
                attachment = value;
            }
        }

        public string OriginalId
        {
            get
            {
                return originalId;
            }
            set
            {
                originalId = value;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// True only when the sender is non-empty and the content has at least one byte, so an
        /// empty AddressFrom, a null MailContent or a zero-length array each gives false.
        /// Attachment, OriginalId and the enum values are not checked.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(addressFrom) && 
                mailContent != null && 
                mailContent.Length > 0;
        }

        #endregion
    }
}
