using System.Data;

namespace PrivoVik.Network.Shared
{
	/// <summary>
	/// Named value carried by a call: a plain value, a DataSet or an array.
	/// </summary>
	public interface ISoapItem
	{
		string Name { get; set; }
		object Value { get; set; }
		DataSet MSDataSet { get; set; }
		object[] MSArray { get; set; }
	}

	/// <summary>
	/// A transport that sends one request and returns its reply.
	/// </summary>
	public interface ISoapConnection
	{
		byte[] XQuery(byte[] request);
	}
}
