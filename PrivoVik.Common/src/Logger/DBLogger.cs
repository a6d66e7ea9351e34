using System;
using System.Diagnostics;

namespace PrivoVik.Common.Logger
{
	/// <summary>
	/// Logger of the non-text branch of LoggerFactory: hands each entry to the trace listeners.
	/// </summary>
	internal class DBLogger : ILogger
	{
		public void WriteLog(string info)
		{
			Trace.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + info);
		}

		public void WriteLog(Exception e)
		{
			WriteLog(e.ToString());
		}
	}
}
