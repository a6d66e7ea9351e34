/*
 * Lists the address roles on a message: sender, direct, copy and blind-copy recipients.
 */
namespace PrivoVik.EmailManage.Common
{
    public enum EmailAddressAddressee
    {
        From, To, Cc, Bcc
    }
}
