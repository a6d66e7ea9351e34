/*
 * Forwards document-level operations for a remote header type: saving a document DataSet, fetching
 * one by id, and four search variants that each take one filter string. Each method clears the
 * proxy parameters, adds its arguments, calls Run with a "CBizSmHeader::" label, TYPE_NAME and a
 * key numbered 1 to 6, and returns the reply's "!ReturnValue" as a DataSet.
 */
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.SaleOrder.Common;

namespace PrivoVik.SaleOrder.Server
{
	/// <summary>
	/// CBizSmHeader 的摘要说明。
	/// </summary>
	public class CBizSmHeader : CSoapClientProxy, IBizSmHeader
	{
		public const string TYPE_NAME = "PrivoVik.SaleOrder.Socket.CBizSmHeader";
		#region Proxy class
		#region SaveDocument
		/// <summary>
		/// 保存单据
		/// </summary>
		/// <param name="dsDoc">单据数据</param>
		/// <returns>处理后数据</returns>
		public DataSet SaveDocument(DataSet dsDoc)
		{
			this.ClearParameters();
			this.AddParameter("dsDoc", dsDoc);
			// The saved result is read from the reply, so callers get that DataSet back rather
			// than dsDoc.
			Hashtable ht = this.Run("CBizSmHeader::SaveDocument", TYPE_NAME, "SaveDocument_1");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion
		#region GetDocumentById
		/// <summary>
		/// 获取指定编号的单据
		/// </summary>
		/// <param name="docId">单据编号</param>
		/// <returns>单据数据</returns>
		public DataSet GetDocumentById(string docId)
		{
			this.ClearParameters();
			this.AddParameter("docId", docId);
			Hashtable ht = this.Run("CBizSmHeader::GetDocumentById", TYPE_NAME, "GetDocumentById_2");
			// If the reply holds no "!ReturnValue", this returns null instead of throwing.
			return (DataSet)ht["!ReturnValue"];
		}
		
		/// <summary>
		/// The four search methods differ only in label and key; each sends its filters string
		/// unchanged under "filters".
		/// </summary>
		public DataSet SearchSoSku(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable ht = this.Run("CBizSmHeader::SearchSoSku", TYPE_NAME, "SearchSoSku_3");
			return (DataSet)ht["!ReturnValue"];
		}
		
		public DataSet SearchSoSkuId(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable ht = this.Run("CBizSmHeader::SearchSoSkuId", TYPE_NAME, "SearchSoSkuId_4");
			return (DataSet)ht["!ReturnValue"];
		}
		
		public DataSet SearchSoSku2(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable ht = this.Run("CBizSmHeader::SearchSoSku2", TYPE_NAME, "SearchSoSku2_5");
			return (DataSet)ht["!ReturnValue"];
		}
		
		public DataSet SearchSoSkuId2(string filters)
		{
			this.ClearParameters();
			this.AddParameter("filters", filters);
			Hashtable ht = this.Run("CBizSmHeader::SearchSoSkuId2", TYPE_NAME, "SearchSoSkuId2_6");
			return (DataSet)ht["!ReturnValue"];
		}
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public CBizSmHeader()
		{
		}
		#endregion Constructor
		#endregion
	}
}
