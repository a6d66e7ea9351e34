/*
 * Holds a named value sent through the web service as a plain value, an object array or a DataSet,
 * and reads and writes it through custom ISerializable hooks. GetObjectData writes the name under
 * "N", a one-character kind under "T" and the payload under "V", and the protected constructor
 * reads the same keys back. Array elements and plain values go through SerializeValue and
 * DeserializeValue, which tag each entry with a code from the lazily built TypeCodes table or its
 * inverse CodeTypes. A DataSet whose first table is not named bs_user travels as the bytes of a
 * BinaryFormatter-serialised DataSetSurrogate1. Static helpers keep a SOAP version string per
 * thread.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Runtime.Serialization;
using System.Threading;
using System.IO;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;

namespace PrivoVik.Network.Shared
{
	/// <summary>
	/// Named value item passed through the web service.
	/// </summary>
	[Serializable()]
	public class CSoapItem : ISoapItem, ICloneable, ISerializable
	{
		/// <summary>  
		/// Set the soap version.
		/// </summary>
		/// <param name="version">Version to store for the current thread.</param>
		public static void SetSoapVersion(string version)
		{
			// GetNamedDataSlot returns the slot with this name and creates it on first use, so
			// each thread sees its own stored version.
			LocalDataStoreSlot l = Thread.GetNamedDataSlot(CSoapItem.SoapVersionParameterName);  
			if (l != null) 
				Thread.SetData(l, version);
			else
			{
				return;
			}
		}

		/// <summary>
		/// Get the soap version.
		/// </summary>
		/// <returns>The version stored for the current thread, or version 1.0.</returns>
		public static string GetSoapVersion()
		{
			LocalDataStoreSlot l = Thread.GetNamedDataSlot(CSoapItem.SoapVersionParameterName);  
			string str;
			if (l != null) 
				str = Thread.GetData(l) as string;
			else
			{
				str = null;
			}

			// A thread that never called SetSoapVersion gets null from its slot and falls back to
			// "1.0".
			if(str != null)  
				return str;  
			return SoapVersion100; 
		}

		public const string SoapVersionParameterName = "SoapVersion";

		public const string SoapVersion300 = "3.0";

		public const string SoapVersion200 = "2.0";

		public const string SoapVersion100 = "1.0";

		#region Class Constructors

		public CSoapItem()
		{
		}

		/// <summary>
		/// Rebuilds the item from the keys GetObjectData writes: the kind under "T" decides which
		/// one of dataset, array or value is filled, and the other two stay null.
		/// </summary>
		protected CSoapItem(SerializationInfo info, StreamingContext context)
		{
			m_name = info.GetString("N");
			char c = info.GetChar("T");

			if (c == 'D') 
			{
				m_dataset = (DataSet)info.GetValue("V", typeof(DataSet));
				m_array = null;
				m_value = null;
			} 
			else if (c == 'T') 
			{
				// Kind 'T' means the DataSet arrived as a byte array holding a serialised
				// DataSetSurrogate1, which is turned back into a DataSet here.
				byte[] bytes = (byte[])info.GetValue("V", typeof(object));
				Stream s = new MemoryStream(bytes);
				BinaryFormatter b = new BinaryFormatter();
				s.Seek(0, SeekOrigin.Begin);
				DataSetSurrogate1 surrogate = (DataSetSurrogate1)b.Deserialize(s);

				m_dataset = surrogate.ConvertToDataSet();
				m_array = null;
				m_value = null;
			} 
			else if (c == 'A') 
			{
				m_dataset = null;
				m_value = null;

				// VL holds the element count: a negative count gives a null array and zero gives
				// an empty one.
				int count = info.GetInt32("VL");

				if (count < 0) 
				{
					m_array = null;
					return;
				}

				if (count == 0) 
				{
					m_array = new object[0];
					return;
				}

				m_array = new object[count];

				for (int i = 0; i < count; i++) 
				{
					// Element i is stored under "V"+i with its type code under "V"+i+"T"; for [5,
					// "x", null] the keys are V0T='i', V0=5, V1T='s', V1="x" and V2T='-'.
					string valname = "V" + i;	// Keep the value names short
					m_array[i] = DeserializeValue(info, valname);
				}
			} 
			else 
			{
				// Any other kind, including the 'V' written for plain values, reads a single
				// tagged value under "V".
				m_array = null;
				m_dataset = null;
				m_value = DeserializeValue(info, "V");
			}
		}

		#endregion

		#region Class Properties

		/// <summary>
		/// Maps each directly supported type to a one-character code written beside its value,
		/// built on first access. Codes are case sensitive, so int is 'i' and uint is 'I'.
		/// </summary>
		private static Hashtable m_TypeCodes;
		private static Hashtable TypeCodes
		{
			get 
			{
				if (m_TypeCodes == null) 
				{
					m_TypeCodes = new Hashtable();

					m_TypeCodes[typeof(int)]		= 'i';
					m_TypeCodes[typeof(uint)]		= 'I';
					m_TypeCodes[typeof(long)]		= 'l';
					m_TypeCodes[typeof(ulong)]		= 'L';
					m_TypeCodes[typeof(short)]		= 'h';
					m_TypeCodes[typeof(ushort)]		= 'H';
					m_TypeCodes[typeof(byte)]		= 'B';
					m_TypeCodes[typeof(sbyte)]		= 'b';
					m_TypeCodes[typeof(char)]		= 'c';
					m_TypeCodes[typeof(string)]		= 's';
					m_TypeCodes[typeof(decimal)]	= 'n';
					m_TypeCodes[typeof(float)]		= 'f';
					m_TypeCodes[typeof(double)]		= 'O';
					m_TypeCodes[typeof(bool)]		= 'o';
					m_TypeCodes[typeof(DataSet)]	= 'D';
					m_TypeCodes[typeof(DateTime)]	= 'd';
				}

				return m_TypeCodes;
			}
		}

		/// <summary>
		/// Inverse of TypeCodes, built from it on first access, so reading uses the same codes as
		/// writing.
		/// </summary>
		private static Hashtable m_CodeTypes;
		private static Hashtable CodeTypes
		{
			get 
			{
				if (m_CodeTypes == null) 
				{
					m_CodeTypes = new Hashtable();
					foreach (object o in TypeCodes.Keys) 
						m_CodeTypes[TypeCodes[o]] = o;
				}

				return m_CodeTypes;
			}
		}

		#endregion

		private string m_name;

		public string Name 
		{
			get { return m_name; }
			set { m_name = value; }
		}

		private object m_value;

		/// <summary>
		/// Get or set the value of the item through the item
		/// </summary>
		public object Value 
		{
			get { return m_value; }
			set { m_value = value; }
		}

		/// <summary>
		/// Contains the dataset form of the SoapItem.
		/// </summary>
		private DataSet m_dataset;
		
		public DataSet MSDataSet
		{
			get { return m_dataset; }
			set { m_dataset = value; }
		}

		/// <summary>
		/// Get or set the value of the item through the item
		/// </summary>
		private object[] m_array;
		public object[] MSArray
		{
			get { return m_array;}
			set { m_array = value; }
		}

		/// <summary>
		/// Get the value of the current item through a variant
		/// </summary>
		/// <returns>The dataset, else the array, else the plain value.</returns>
		public object GetValue()
		{
			// The dataset wins over the array, and the array wins over the plain value. A non-null
			// dataset or array therefore hides any value set later through the Value property.
			if(m_dataset == null)
			{
				if(m_array == null)
					return m_value;
				else
					return m_array;
			}
			return m_dataset;
		}

		/// <summary>
		/// Set the value of the item
		/// </summary>
		public void SetValue(string Name, object Value, 
			DataSet MSDataSet)
		{
			this.m_name = Name;
			this.m_value = Value;
			this.m_dataset = MSDataSet;
		}
		/// <summary>
		/// Set the value of the item
		/// </summary>
		public void SetValue(string Name, object Value, object[] MSArray)
		{
			this.m_name = Name;
			this.m_value = Value;
			this.m_array = MSArray;
		}

		/// <summary>
		/// Set the value of the item
		/// </summary>
		public void SetValue(string Name, object Value)
		{
			// An array is stored only when the cast to object[] succeeds. An int[] fails the cast
			// and a null Value throws on GetType, and in both cases the catch stores Value as the
			// plain value. The other fields keep their previous contents.
			this.m_name = Name;
			try
			{
				if(Value.GetType().IsArray)
				{
					this.m_array = (object[])Value;
					return;
				}
				this.m_value = Value;				
			}
			catch
			{
				this.m_value = Value;				
				return;
			}
		}

		/// <summary>
		/// Set the value of the item (DataSet)
		/// </summary>
		public void SetValue(string Name, DataSet MSDataSet)
		{
			this.m_name = Name;
			this.m_dataset = MSDataSet;
		}

		/// <summary>
		/// Set the value of the item
		/// </summary>
		public void SetValue(string Name, object[] MSArray)
		{
			this.m_name = Name;
			this.m_array = MSArray;
		}
		/// <summary>
		/// Assign the contents of one SoapItem to another
		/// </summary>
		/// <param name="source">Soap item to assign</param>
		public void Assign(ISoapItem source)
		{
			// Copies references only, so both items share the same array and dataset.
			m_array = source.MSArray;
			m_dataset = source.MSDataSet;
			m_name = source.Name;
			m_value = source.Value;
		}

		private object DeserializeValue(SerializationInfo info, string name)
		{
			// The code under name+"T" selects how the value is read: '-' is null, 'T' is a
			// surrogate-serialised DataSet, 'S' is any other serialisable object, and any code in
			// CodeTypes is read as its matching type.
			char c = info.GetChar(name + "T");

			if (c == '-') 
				return null;
			
			if (c == 'T') 
			{
				// The DataSet travels as the bytes of its serialised surrogate (see SerializeValue).
				byte[] bytes = (byte[])info.GetValue(name, typeof(byte[]));
				DataSetSurrogate1 surrogate = (DataSetSurrogate1)new BinaryFormatter().Deserialize(new MemoryStream(bytes));
				return surrogate.ConvertToDataSet();
			} 
			
			// A code that is neither in CodeTypes nor 'S' cannot be mapped to a type, so it is
			// rejected.
			if (!CodeTypes.ContainsKey(c)) 
			{
				if (c != 'S')
					throw new NotSupportedException("Unknown type code: " + c + "!");

				return info.GetValue(name, typeof(object));
			}

			Type t = (Type)CodeTypes[c];
			return info.GetValue(name, t);
		}

		private void SerializeValue(SerializationInfo info, string name, object value)
		{
			// Writes the type code and then the value under the same name, the layout
			// DeserializeValue expects. DataSets are tested before the table lookup, so they
			// always take the surrogate path.
			if (value == null) 
			{
				info.AddValue(name + "T", '-');
			} 
			else if (value is DataSet) 
			{
				info.AddValue(name + "T", 'T');
				BinaryFormatter binaryFormatter = new BinaryFormatter();
				MemoryStream ms = new MemoryStream();
				DataSetSurrogate1 surrogate = new DataSetSurrogate1((DataSet)value);
				binaryFormatter.Serialize(ms,surrogate);
				info.AddValue(name, ms.ToArray());
			} 
			else 
			{
				Type t = value.GetType();
				if (!TypeCodes.ContainsKey(t)) 
				{
					// A type outside the table is written as-is under code 'S' when it is marked
					// serializable; otherwise serialisation fails with NotSupportedException.
					if (t.IsSerializable)
					{
						char code = 'S';
						info.AddValue(name + "T", code);

						info.AddValue(name, value);

					}					
					else
					{
						throw new NotSupportedException(t.Name+" is not supported in serialization!");
					}
				} 
				else 
				{
					char c = (char)TypeCodes[t];
					info.AddValue(name + "T", c);
					info.AddValue(name, value);
				}
			}
		}

		// take a quick guess at whether the serialized dataset will be large
		private bool IsTooLarge(DataSet ds)
		{
			if (ds == null) 
				return false;

			foreach (DataTable table in ds.Tables) 
			{
				int colbytes = 0;
				foreach (DataColumn col in table.Columns) 
				{
					if (col.DataType == typeof(string)) 
					{
						colbytes += 40;
					} 
					else 
					{
						colbytes += 8;
					}
				}
				long rowbytes = (long)colbytes * table.Rows.Count;
				if (rowbytes >= 819200) 
				{
					return true;
				}
			}

			return false;

		}

		#region ICloneable Members

		/// <summary>
		/// Returns a shallow copy made through Assign. ICloneable.Clone forwards to this typed
		/// overload.
		/// </summary>
		public CSoapItem Clone()
		{
			CSoapItem item = new CSoapItem();
			item.Assign(this);
			return item;
		}

		object ICloneable.Clone()
		{
			return this.Clone();
		}

		#endregion

		#region ISerializable Members

		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
					// The kind is chosen in the order dataset, then array, then plain value, the
					// same priority GetValue uses, so only one of the three is written.
					info.AddValue("N", this.Name);
					if (this.MSDataSet != null) 
					{ 
						// A DataSet whose first table is named bs_user is stored directly under
						// kind "D"; any other DataSet goes through DataSetSurrogate1 under kind
						// 'T'.
						if(this.MSDataSet.Tables.Count>0 && this.MSDataSet.Tables[0].TableName == "bs_user")
						{
							info.AddValue("T", "D");
							Type dsType = this.MSDataSet.GetType();
							// A DataSet subclass that is not marked serializable is merged into a
							// plain DataSet first, so the stored object can be serialised.
							if (dsType == typeof(DataSet) || dsType.IsSerializable)
							{
								info.AddValue("V", this.MSDataSet);
							}
							else
							{
								DataSet plain = new DataSet();
								plain.Merge(this.MSDataSet);
								info.AddValue("V", plain);
							}
						}
						else
						{
							info.AddValue("T", 'T');
							BinaryFormatter binaryFormatter = new BinaryFormatter();
							MemoryStream ms = new MemoryStream();
							binaryFormatter.Serialize(ms,new DataSetSurrogate1(this.MSDataSet));
							ms.Seek(0,SeekOrigin.Begin);
							info.AddValue("V", ms.ToArray()); 							
						}
					} 
					else if(this.MSArray != null)
					{
						info.AddValue("T", 'A');
						if (this.MSArray == null) 
						{
							info.AddValue("VL", -1);
						} 
						else 
						{
							// The count is written before the elements so the constructor knows
							// how many V0 to Vn-1 keys to read.
							info.AddValue("VL", this.MSArray.Length);
							for (int i = 0; i < MSArray.Length; i++) 
							{
								string valname = "V" + i;	// Keep the value names short
								SerializeValue(info, valname, this.MSArray[i]);
							}
						}
					}
					else 
					{
						// A plain value uses kind 'V' with its own type code under "VT". The
						// constructor reads any kind other than 'D', 'T' and 'A' this way.
						info.AddValue("T", 'V');
						SerializeValue(info, "V", this.Value);
					}
		}

		#endregion
	}
}
