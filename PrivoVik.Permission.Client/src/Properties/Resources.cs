using System.Drawing;

namespace PrivoVik.Permission.Client.Properties
{
	/// <summary>
	/// Toolbar images of FrmRole (written for this project: the resource data is absent, so each is a
	/// blank 16x16 placeholder).
	/// </summary>
	internal class Resources
	{
		internal static Bitmap 新增 { get { return new Bitmap(16, 16); } }
		internal static Bitmap 删除 { get { return new Bitmap(16, 16); } }
		internal static Bitmap 保存 { get { return new Bitmap(16, 16); } }
		internal static Bitmap 取消 { get { return new Bitmap(16, 16); } }
		internal static Bitmap 刷新 { get { return new Bitmap(16, 16); } }
		internal static Bitmap 关闭 { get { return new Bitmap(16, 16); } }
	}
}
