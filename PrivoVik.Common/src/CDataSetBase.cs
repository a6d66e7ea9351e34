using System;
using System.Data;
using System.Runtime.Serialization;

namespace PrivoVik.Common
{
	/// <summary>
	/// Typed DataSet holding one standard table, the table that GetStandardTable builds.
	/// </summary>
	[Serializable]
	public abstract class CDataSetBase : DataSet
	{
		protected CDataSetBase()
		{
			this.Tables.Add(GetStandardTable());
		}

		/// <summary>
		/// Rebuilds the tables from the serialised data; the standard table is not added again.
		/// </summary>
		protected CDataSetBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		protected abstract DataTable GetStandardTable();

		/// <summary>
		/// The standard table.
		/// </summary>
		public DataTable InnerTable
		{
			get { return this.Tables[0]; }
		}
	}
}
