/*
 * Event argument types for the end of a mail receive and for send progress.
 * EmailReceiveCompleteEventArgs fixes the address, message and result table at construction and
 * leaves the count and error flag to be set later. EmailSendProcessArgs turns a byte total and a
 * received count into a percentage once, in its constructor.
 */
using System;
using PrivoVik.Email;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Common
{
    public class EmailReceiveCompleteEventArgs : EventArgs
    {
        private string mEmailAddr;
        private string mMessage;
        private int mReceiveCount;
        private bool mHasError;
        private CDsEmailInfoResult mMsgResult;

        public string EmailAddr
        {
            get
            {
                return mEmailAddr;
            }
        }

        public string Message
        {
            get
            {
                return mMessage;
            }
        }

        public CDsEmailInfoResult MsgResult
        {
            get
            {
                return mMsgResult;
            }
        }

        /// <summary>
        /// ReceiveCount and HasError start at 0 and false; the constructor does not set them.
        /// </summary>
        public int ReceiveCount
        {
            get { return mReceiveCount; }
            set { mReceiveCount = value; }
        }

        public bool HasError
        {
            get { return mHasError; }
            set { mHasError = value; }
        }

        /// <summary>
        /// None of the three arguments is checked, so null values are stored and returned as given.
        /// </summary>
        public EmailReceiveCompleteEventArgs(string email, string msg, CDsEmailInfoResult msgResult)
        {
            mEmailAddr = email;
            mMessage = msg;
            mMsgResult = msgResult;
        }
    }

    /// <summary>
    /// 邮件发送进度事件参数
    /// </summary>
    public class EmailSendProcessArgs : EventArgs
    {
        private bool mCancel;
        private long mSize;
        private long mReceived;
        private int mProcessValue;
        private string mMessage;

        public int ProcessValue
        {
            get { return mProcessValue; }
        }

        private string Message
        {
            get { return mMessage; }
        }

        /// <summary>
        /// Cancel starts false; a handler may set it, and the flag is kept for the code that raised
        /// the event to read.
        /// </summary>
        public bool Cancel
        {
            get { return mCancel; }
            set { mCancel = value; }
        }

        public EmailSendProcessArgs(long size, long received, string message)
        {
            mSize = size;
            mReceived = received;
            // Same formula as the receive progress. For example, 300 of 1200 gives 25. With size 0
            // or unknown the value is reported as 0.
            mProcessValue = mSize > 0 ? Convert.ToInt32((float)mReceived / (float)mSize * 100) : 0; 
            // Caps the value when received exceeds size: 1500 of 1200 would give 125, stored as
            // 100.
            if (mProcessValue > 100)
            {
                mProcessValue = 100;
            }
            mMessage = message;
        }
    }
}
