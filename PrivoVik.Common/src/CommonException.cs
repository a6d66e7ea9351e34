using System;
using System.Runtime.Serialization;

namespace PrivoVik.Common
{
	/// <summary>
	/// An error reported by the application server: a message (or a CMessageDef id) and the
	/// arguments formatted into it.
	/// </summary>
	[Serializable]
	public class CommonException : Exception
	{
		private object[] m_arguments;

		public CommonException(string message, params object[] arguments)
			: base(message)
		{
			m_arguments = arguments;
		}

		protected CommonException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_arguments = (object[])info.GetValue("Arguments", typeof(object[]));
		}

		public object[] Arguments
		{
			get { return m_arguments; }
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Arguments", m_arguments, typeof(object[]));
		}
	}

	/// <summary>
	/// Result of a check shown to the user.
	/// </summary>
	public enum EmMsgInfoResult
	{
		MIR_Successful,
		MIR_AccessDenied
	}
}
