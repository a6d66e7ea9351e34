using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Client
{
    /// <summary>
    /// Defines the method that will handle sending an e-mail.
    /// </summary>
    public delegate void SendEmailHandler(object sender, SendEmailEventArgs args);
}
