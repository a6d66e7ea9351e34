namespace PrivoVik.LiveUpdate.Common
{
	public class CUtil
	{
		/// <summary>
		/// 服务器上升级日志文件的名称 (compared with the local UpdateOptionsLog.txt)
		/// </summary>
		public static string optionLogFileName = "UpdateOptionLog.txt";
	}
}
