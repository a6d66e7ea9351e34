/*
 * Carries receive progress to event handlers. The constructor turns a total size and a received
 * byte count into a rounded percentage capped at 100, and Cancel lets a handler flag a stop.
 */
using System;
using PrivoVik.Email;

namespace PrivoVik.EmailManage.Common
{
    public class EmailReveiveProcessArgs : EventArgs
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

        public bool Cancel
        {
            get { return mCancel; }
            set { mCancel = value; }
        }

        public EmailReveiveProcessArgs(long size, long received, string message)
        {
            // A size of 0 would give an infinite or NaN quotient, which Convert.ToInt32 rejects
            // with an OverflowException; the size check keeps that from happening.
            mSize = size;
            mReceived = received;
            // Percent received, rounded. For example, 512 of 2048 bytes gives 25. With size 0 or unknown the
            // value is reported as 0.
            mProcessValue = mSize > 0 ? Convert.ToInt32((float)mReceived / (float)mSize * 100) : 0;
            // Convert.ToInt32 rounds halves to even, so 3 of 8 gives 37.5 and then 38.
            if (mProcessValue > 100)
            {
                mProcessValue = 100;
            }
            mMessage = message;
        }
    }
}
