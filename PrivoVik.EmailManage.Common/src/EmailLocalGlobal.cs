/*
 * Keeps two shared flags in one object, one for cancelling receiving and one for cancelling
 * sending. Callers set a flag through its setter and read it through the matching read-only
 * property; both start false.
 */
namespace PrivoVik.EmailManage.Common
{
    public sealed class EmailLocalGlobal
    {
        private static EmailLocalGlobal instance = null;
        private EmailLocalGlobal()
        {
        }
        private bool receiveCanceled = false;
        private bool sendCanceled = false;
        public static EmailLocalGlobal Instance
        {
            get
            {
                // The object is created on first access and the same one is returned afterwards.
                if (instance == null)
                {
                    instance = new EmailLocalGlobal();
                }
                return instance;
            }
        }
        public bool ReceiveCanceled
        {
            get
            {
                return receiveCanceled;
            }
        }
        public bool SendCanceled
        {
            get
            {
                return sendCanceled;
            }
        }
        /// <summary>
        /// A flag keeps its value until its setter is called again; nothing here resets it.
        /// </summary>
        public void SetCancelReceive(bool Cancel)
        {
            receiveCanceled = Cancel;
        }
        public void SetCancelSend(bool Cancel)
        {
            sendCanceled = Cancel;
        }

    }
}
