/*
 * Names where a mail operation runs: locally, on the local server or on a remote server.
 */
namespace PrivoVik.EmailManage.Common
{
    public enum MailServiceLocation
    {
        Local, LocalServer, RemoteServer
    }
}
