/*
 * Lists the two body formats a message can have: plain text or HTML.
 */
namespace PrivoVik.EmailManage.Common
{
    public enum EmailContentType
    {
        Text, Html
    }
}
