using System;
using System.IO;
using System.Windows.Forms;

namespace  PrivoVik.Common.Logger
{
	/// <summary>
	/// 把日志以文本的形式记录
	/// 主要保存在固定文件夹下的日志文件中，按写入时间命名文件名
	/// </summary>
	internal class TextLogger : ILogger
	{
		// 日志文件保存目录
		private const string mLogFolder = @"Log\";
		/// <summary>
		/// 日志写入对象
		/// </summary>
		private TextWriter mTextWriter;
		/// <summary>
		/// 日志文件全路径
		/// </summary>
		private string mFileName;
		/// <summary>
		/// 构造函数
		/// </summary>
		public TextLogger()
		{
			// 如果目录不存在，创建该目录
			if(!Directory.Exists(CApp.StartupPath + mLogFolder))
			{
				// The log path is built by plain concatenation, so StartupPath must end with a
				// directory separator. The folder is only checked here; if it is removed later,
				// opening the writer in WriteLog throws.
				Directory.CreateDirectory(CApp.StartupPath + mLogFolder);
			}
		}
		#region ILogger 成员
		/// <summary>
		/// 记录工作日志
		/// </summary>
		/// <param name="info">工作日志信息</param>
		public void WriteLog(string info)
		{
			// 构造文件名
			mFileName = CApp.StartupPath + mLogFolder + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log";
			// 创建写入对象
			mTextWriter = new StreamWriter(mFileName, true);
			// 写入执行时间
			mTextWriter.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "));
			// 写入日志信息
			mTextWriter.Write(info);
			// 写入换行符
			mTextWriter.Write(Environment.NewLine);
			// 刷新缓冲区中的数据
			mTextWriter.Flush();
			// The file name changes every second and the writer opens in append mode, so all
			// entries written within the same second go into one file. Each call opens and closes
			// its own writer.
			mTextWriter.Close();
		}
		/// <summary>
		/// 记录错误日志
		/// </summary>
		/// <param name="e">异常对象</param>
		public void WriteLog(Exception e)
		{
			// 构造文件名
			mFileName = CApp.StartupPath + mLogFolder + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log";
			// 创建写入对象
			mTextWriter = new StreamWriter(mFileName, true);
			try
			{
			// 写入执行时间
			mTextWriter.Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "));
			// 写入异常对象的信息
			mTextWriter.Write(e.Message);
			// 写入换行符
			mTextWriter.Write(Environment.NewLine);
			// 写入发生异常的方法
			mTextWriter.Write(e.TargetSite != null ? e.TargetSite.Name : string.Empty);
			// 写入换行符
			mTextWriter.Write(Environment.NewLine);
			// 写入事件源
			mTextWriter.Write(e.Source);
			// 写入换行符
			mTextWriter.Write(Environment.NewLine);
			// 写入堆栈信息
			mTextWriter.Write(e.StackTrace);
			// 写入换行符
			mTextWriter.Write(Environment.NewLine);
			// 写入分隔标志
			mTextWriter.Write("============================");
			// 刷新缓冲区中的数据
			mTextWriter.Flush();
			}
			finally
			{
			// Closing releases the file after every entry, so a later call in the same second can
			// reopen it for append.
			mTextWriter.Close();
			}
		}
		#endregion
	}
}
