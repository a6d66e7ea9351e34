/*
 * Three string keys, content, filename and oriindex, for attachment data.
 */
namespace PrivoVik.EmailManage.Common 
{
	public class EmailAttachTag
	{
		public const string Content = "content";
		public const string FileName = "filename";
		public const string OriIndex = "oriindex"; 
	}
}
