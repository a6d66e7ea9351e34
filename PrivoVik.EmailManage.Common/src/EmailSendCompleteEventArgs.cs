/*
 * Event arguments for the end of a send run: the address, message and result table are fixed by
 * the constructor, while SendCount and HasError are set afterwards and start at 0 and false.
 */
using System;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Common
{
    public class EmailSendCompleteEventArgs : EventArgs
    {
        private string mEmailAddr;
        private string mMessage;
        private int mSendCount;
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

        public int SendCount
        {
            get { return mSendCount; }
            set { mSendCount = value; }
        }

        public bool HasError
        {
            get { return mHasError; }
            set { mHasError = value; }
        }

        /// <summary>
        /// Stores the three values as given; nulls are not rejected.
        /// </summary>
        public EmailSendCompleteEventArgs(string email, string msg, CDsEmailInfoResult msgResult)
        {
            mEmailAddr = email;
            mMessage = msg;
            mMsgResult = msgResult;
        }
    }
}
