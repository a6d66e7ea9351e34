/*
 * Remote attachment operations are carried out through the CSoapClientProxy base class. Each
 * method clears the base's parameter list, adds its arguments under fixed string names, then calls
 * Run with a label, TYPE_NAME and a per-method key. Run receives no argument list, so the
 * parameters reach it only through state held by the proxy, and the clear, add, run order has to
 * stay intact. Methods with a result read it from the returned Hashtable under "!ReturnValue",
 * while the void methods ignore that table.
 */
using System.Data;
using System.Data.SqlClient;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server
{
    public class CBizAttachmentOp :PrivoVik.WebService.Proxy.CSoapClientProxy,IBizAttachmentOp 
    { 
		/// <summary>
		/// Sent as the second Run argument by each method of this class. It names a type in a
		/// different namespace from this class.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizAttachmentOp";

		// Methods 
		public byte[] DownLoadFile(string attachmentId)
		{		
			this.ClearParameters();
			this.AddParameter("attachmentId", attachmentId);
			System.Collections.Hashtable ht = this.Run("CBizAttachmentOp::DownLoadFile", TYPE_NAME, "DownLoadFile_1");

			// If the reply has no "!ReturnValue" entry, the Hashtable indexer yields null and the
			// cast to byte[] passes it through, so the caller gets null rather than an exception.
			return (byte[])ht["!ReturnValue"];
		}

		public void UpLoadFile(System.Data.DataSet dsAttachment, byte[] fContent)
		{		
			this.ClearParameters();
			this.AddParameter("dsAttachment", dsAttachment);
			this.AddParameter("fContent", fContent);
			this.Run("CBizAttachmentOp::UpLoadFile", TYPE_NAME, "UpLoadFile_2");
		}

		public void DeleteFolder(string folderId)
		{		
			this.ClearParameters();
			this.AddParameter("folderId", folderId);
			this.Run("CBizAttachmentOp::DeleteFolder", TYPE_NAME, "DeleteFolder_3");
		}

		public void DeleteFile(string ids)
		{		
			this.ClearParameters();
			this.AddParameter("ids", ids);
			this.Run("CBizAttachmentOp::DeleteFile", TYPE_NAME, "DeleteFile_4");
		}

		/// <summary>
		/// This overload shares the label "CBizAttachmentOp::DeleteFile" with the one above. Only
		/// the key (DeleteFile_5 versus DeleteFile_4) and the parameter names bizType and bizId
		/// tell the two apart.
		/// </summary>
		public void DeleteFile(string bizType, string bizId)
		{		
			this.ClearParameters();
			this.AddParameter("bizType", bizType);
			this.AddParameter("bizId", bizId);
			this.Run("CBizAttachmentOp::DeleteFile", TYPE_NAME, "DeleteFile_5");
		}

		public System.Data.DataSet SearchAttachment(string filter)
		{		
			this.ClearParameters();
			this.AddParameter("filter", filter);
			System.Collections.Hashtable ht = this.Run("CBizAttachmentOp::SearchAttachment", TYPE_NAME, "SearchAttachment_6");

			return (System.Data.DataSet)ht["!ReturnValue"];
		}

		public void UpdateAttach(System.Data.DataSet dsAttach)
		{		
			this.ClearParameters();
			this.AddParameter("dsAttach", dsAttach);
			this.Run("CBizAttachmentOp::UpdateAttach", TYPE_NAME, "UpdateAttach_7");
		}

	}
}
