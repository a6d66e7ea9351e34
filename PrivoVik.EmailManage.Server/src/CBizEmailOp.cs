/*
 * Forwards every email operation to a remote service instead of doing the work locally. Each
 * method loads its arguments into the parameter list inherited from CSoapClientProxy, then calls
 * Run with a display label, TYPE_NAME and a method key, and unpacks the Hashtable that Run
 * returns. Return values are read from the "!ReturnValue" entry, and out parameters from an entry
 * named after the parameter, then cast to the declared type. Every method starts with
 * ClearParameters because the parameter list is instance state shared by all calls and would
 * otherwise still carry the previous call's arguments. Overloads share one label but get distinct
 * method keys through the numeric suffix, so the key, not the name, selects the remote overload.
 */
using System;
using System.Collections;
using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;
using PrivoVik.EmailManage.Common;

namespace PrivoVik.EmailManage.Server
{
	//webservice
	public class CBizEmailOp : CSoapClientProxy,IBizEmailOp
	{
		//Webservice
		public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmailOp";


		#region 公共
		/// <summary>
		/// Sends the address and the message id array as two named parameters. Nothing is read from
		/// Run's result, so no outcome reaches the caller through a return value.
		/// </summary>
		public void serverDel(string emailAddress,string[] messageid)
		{
			ClearParameters();
			AddParameter("emailAddress",emailAddress);
			AddParameter("messageid",messageid);
			Run("CBizEmailOp::serverDel", TYPE_NAME, "serverDel_1");
		}

		/// <summary>
		/// Clears the list even though no arguments follow, so leftovers from an earlier call are
		/// not sent. Because string is a reference type, a missing "!ReturnValue" entry comes back
		/// as null rather than throwing.
		/// </summary>
		public string GetSendingProgressInfo()
		{
			ClearParameters();
			Hashtable ret = Run("CBizEmailOp::GetSendingProgressInfo", TYPE_NAME, "GetSendingProgressInfo_2");
			return (string)ret["!ReturnValue"];
		}

		public string GetCurrentSendId()
		{
			ClearParameters();
			Hashtable ret = Run("CBizEmailOp::GetCurrentSendId", TYPE_NAME, "GetCurrentSendId_3");
			return (string)ret["!ReturnValue"];
		}

		/// <summary>
		/// The cast to DataSet passes null through if the entry is absent, but throws
		/// InvalidCastException if the entry holds some other type.
		/// </summary>
		public DataSet getdateuid(string mailAddr)
		{
			ClearParameters();
			AddParameter("mailAddr",mailAddr);
			Hashtable ret = Run("CBizEmailOp::getdateuid", TYPE_NAME, "getdateuid_4");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetSerializeSign(string emailAddr)
		{
			ClearParameters();
			AddParameter("emailAddr",emailAddr);
			Hashtable ret = Run("CBizEmailOp::GetSerializeSign", TYPE_NAME, "GetSerializeSign_5");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// Of the eight parameters, only seven are sent. newemailid is out-only, so it is never
		/// added; it is filled afterwards from the result entry named "newemailid". If that entry
		/// is missing, the caller receives null.
		/// </summary>
		public void SaveDataExact(string emailAddr,Mime mime,EmailOpType opType,string oriEmailID, MailBox box, MailBox state,out string newemailid,bool issend)
		{
			ClearParameters();
			AddParameter("emailAddr",emailAddr);
			AddParameter("mime",mime);
			AddParameter("opType",opType);
			AddParameter("oriEmailID",oriEmailID);
			AddParameter("box",box);
			AddParameter("state",state);
			AddParameter("issend",issend);
			Hashtable ret = Run("CBizEmailOp::SaveDataExact", TYPE_NAME, "SaveDataExact_6");
			newemailid = (string)ret["newemailid"];
		}

		/// <summary>
		/// Passes a single DataRow together with its business type string; the result of Run is
		/// ignored.
		/// </summary>
		public void saveScheduleEdit(string bizType,DataRow drwBiz)
		{
			ClearParameters();
			AddParameter("bizType",bizType);
			AddParameter("drwBiz",drwBiz);
			Run("CBizEmailOp::saveScheduleEdit", TYPE_NAME, "saveScheduleEdit_7");
		}

		public void UpdateEmail_filter(DataTable Email_filter_dt)
		{
			ClearParameters();
			AddParameter("Email_filter_dt",Email_filter_dt);
			Run("CBizEmailOp::UpdateEmail_filter", TYPE_NAME, "UpdateEmail_filter_8");
		}

		/// <summary>
		/// Unboxing to bool means a result without a "!ReturnValue" entry throws
		/// NullReferenceException rather than yielding false.
		/// </summary>
		public bool GetSaveDataErr()
		{
			ClearParameters();
			Hashtable ret = Run("CBizEmailOp::GetSaveDataErr", TYPE_NAME, "GetSaveDataErr_9");
			return (bool)ret["!ReturnValue"];
		}

		#endregion

		#region 目前在使用

		/// <summary>
		/// The method key SendMail_10 keeps this string-array overload apart from the two-argument
		/// SendMail overload below, which uses SendMail_33 under the same label.
		/// </summary>
		public MailServiceResult SendMail(string[] addresses)
		{
			ClearParameters();
			AddParameter("addresses",addresses);
			Hashtable ret = Run("CBizEmailOp::SendMail", TYPE_NAME, "SendMail_10");
			return (MailServiceResult)ret["!ReturnValue"];
		}

		/// <summary>
		/// The whole SendMailParameter object travels as one named parameter, and the reply is cast
		/// to MailServiceResult.
		/// </summary>
		public MailServiceResult SaveMail(SendMailParameter parameter)
		{
			ClearParameters();
			AddParameter("parameter",parameter);
			Hashtable ret = Run("CBizEmailOp::SaveMail", TYPE_NAME, "SaveMail_11");
			return (MailServiceResult)ret["!ReturnValue"];
		}

		public MailServiceResult GetAddressInfo(string address)
		{
			ClearParameters();
			AddParameter("address",address);
			Hashtable ret = Run("CBizEmailOp::GetAddressInfo", TYPE_NAME, "GetAddressInfo_12");
			return (MailServiceResult)ret["!ReturnValue"];
		}

		public DataTable GetCustomerName(string emailAddress)
		{
			ClearParameters();
			AddParameter("emailAddress",emailAddress);
			Hashtable ret = Run("CBizEmailOp::GetCustomerName", TYPE_NAME, "GetCustomerName_13");
			return (DataTable)ret["!ReturnValue"];
		}			

		/// <summary>
		/// SearchEmail_14 and SearchEmail_15 share the label "CBizEmailOp::SearchEmail". Only the
		/// key tells the remote side whether a UserId parameter accompanies the filters.
		/// </summary>
		public DataSet SearchEmail(string filters)
		{
			this.ClearParameters();
			AddParameter("filters",filters);
			Hashtable ret = Run("CBizEmailOp::SearchEmail", TYPE_NAME, "SearchEmail_14");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet SearchEmail(string filters,string UserId)
		{
			this.ClearParameters();
			AddParameter("filters",filters);
			AddParameter("UserId",UserId);
			Hashtable ret = Run("CBizEmailOp::SearchEmail", TYPE_NAME, "SearchEmail_15");
			return (DataSet)ret["!ReturnValue"];
		}
		/// <summary>
		/// Takes the same two arguments as the two-parameter SearchEmail but targets a different
		/// key, and returns the counts as a DataSet.
		/// </summary>
		public DataSet GetUnreadedCount(string filters,string UserId)
		{
			this.ClearParameters();
			AddParameter("filters",filters);
			AddParameter("UserId",UserId);
			Hashtable ret = Run("CBizEmailOp::GetUnreadedCount", TYPE_NAME, "GetUnreadedCount_16");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetEmailById(string emailId)
		{
			this.ClearParameters();
			AddParameter("emailId",emailId);
			Hashtable ret = Run("CBizEmailOp::GetEmailById", TYPE_NAME, "GetEmailById_17");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetMimeByMimeId(string mimeId)
		{
			this.ClearParameters();
			AddParameter("mimeId",mimeId);
			Hashtable ret = Run("CBizEmailOp::GetMimeByMimeId", TYPE_NAME, "GetMimeByMimeId_18");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// Sends the email, MIME and attachment DataSets as three separate parameters in one call.
		/// There is no result to inspect.
		/// </summary>
		public void SaveData(DataSet dsEmail,DataSet dsMime,DataSet dsAttach)
		{
			this.ClearParameters();
			AddParameter("dsEmail",dsEmail);
			AddParameter("dsMime",dsMime);
			AddParameter("dsAttach",dsAttach);
			Run("CBizEmailOp::SaveData", TYPE_NAME, "SaveData_19");
		}

		public DataSet GetEmailAddrByUserId(string UserId)
		{
			this.ClearParameters();
			AddParameter("UserId",UserId);
			Hashtable ret = Run("CBizEmailOp::GetEmailAddrByUserId", TYPE_NAME, "GetEmailAddrByUserId_20");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetRelationUser(string UserId)
		{
			this.ClearParameters();
			AddParameter("UserId",UserId);
			Hashtable ret = Run("CBizEmailOp::GetRelationUser", TYPE_NAME, "GetRelationUser_21");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetEmailTemplet(string userId,string tempType)
		{
			ClearParameters();
			AddParameter("userId",userId);
			AddParameter("tempType",tempType);
			Hashtable ret = Run("CBizEmailOp::GetEmailTemplet", TYPE_NAME, "GetEmailTemplet_22");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// The int unboxing throws if "!ReturnValue" is absent; a boxed value of another numeric
		/// type also fails, because unboxing requires an exact type match.
		/// </summary>
		public int DeleteMailBox(string mailBox,string emailAddr,string del,string mailboxId)
		{
			this.ClearParameters();
			AddParameter("mailBox",mailBox);
			AddParameter("emailAddr",emailAddr);
			AddParameter("del",del);
			AddParameter("mailboxId",mailboxId);
			Hashtable ret = Run("CBizEmailOp::DeleteMailBox", TYPE_NAME, "DeleteMailBox_23");
			return (int)ret["!ReturnValue"];
		}

		/// <summary>
		/// Sends only the id; any reply is ignored.
		/// </summary>
		public void DeleteEmail(string emailId)
		{
			this.ClearParameters();
			AddParameter("emailId",emailId);
			Run("CBizEmailOp::DeleteEmail", TYPE_NAME, "DeleteEmail_24");
		}

		/// <summary>
		/// receiveDate is read from its entry before the boolean result. Both are value types, so
		/// if either entry is missing, unboxing throws and the method ends without returning.
		/// </summary>
		public bool IsExistByMessageId(string mailAddr,string MessageId,out DateTime receiveDate)
		{
			this.ClearParameters();
			AddParameter("mailAddr",mailAddr);
			AddParameter("MessageId",MessageId);
			Hashtable ret = Run("CBizEmailOp::IsExistByMessageId", TYPE_NAME, "IsExistByMessageId_25");
			receiveDate = (DateTime)ret["receiveDate"];
			return (bool)ret["!ReturnValue"];		
		}

		/// <summary>
		/// Mirrors IsExistByMessageId except that it sends a UID parameter and uses a different
		/// key, so both out-parameter and return casts behave the same way.
		/// </summary>
		public bool IsExistByUID(string mailAddr,string UID,out DateTime receiveDate)
		{
			this.ClearParameters();
			AddParameter("mailAddr",mailAddr);
			AddParameter("UID",UID);
			Hashtable ret = Run("CBizEmailOp::IsExistByUID", TYPE_NAME, "IsExistByUID_26");
			receiveDate = (DateTime)ret["receiveDate"];
			return (bool)ret["!ReturnValue"];
		}

		public DataSet GetMailServerInfo(string mailAddr)
		{
			this.ClearParameters();
			AddParameter("mailAddr",mailAddr);
			Hashtable ret = Run("CBizEmailOp::GetMailServerInfo", TYPE_NAME, "GetMailServerInfo_27");
			return (DataSet)ret["!ReturnValue"];
		}

		public DataSet GetSendEmail(string emailAddr)
		{
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			Hashtable ret = Run("CBizEmailOp::GetSendEmail", TYPE_NAME, "GetSendEmail_28");
			return (DataSet)ret["!ReturnValue"];
		}
		
		/// <summary>
		/// ReceiveEmail_29 takes an address array and returns a DataSet, while the overload below
		/// uses ReceiveEmail_30 with raw message bytes and returns an int. Both share one label.
		/// </summary>
		public DataSet ReceiveEmail(string[] emailAddrs)
		{
			this.ClearParameters();
			AddParameter("emailAddrs",emailAddrs);
			Hashtable ret = Run("CBizEmailOp::ReceiveEmail", TYPE_NAME, "ReceiveEmail_29");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// The message arrives as a byte array and is sent unchanged alongside the location, state
		/// and display-name strings.
		/// </summary>
		public int ReceiveEmail(string emailAddr,byte[] emailData,string locationS,string stateS,string displayName)
		{
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			AddParameter("emailData",emailData);
			AddParameter("locationS",locationS);
			AddParameter("stateS",stateS);
			AddParameter("displayName",displayName);
			Hashtable ret = Run("CBizEmailOp::ReceiveEmail", TYPE_NAME, "ReceiveEmail_30");
			return (int)ret["!ReturnValue"];
		}

		public DataSet SendEmail(string[] emailAddrs)
		{
			this.ClearParameters();
			AddParameter("emailAddrs",emailAddrs);
			Hashtable ret = Run("CBizEmailOp::SendEmail", TYPE_NAME, "SendEmail_31");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// Sends eight parameters under key PrepareEmailAndSend_32. The overload with an extra out
		/// sendtime uses key _44, and otherwise adds the same parameters in the same order.
		/// </summary>
		public DataSet PrepareEmailAndSend(string emailAddr,byte [] serialData,string opTypeS,string locationS,string stateS,bool isSend,string oriEmailID, DataSet attach)
		{
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			AddParameter("serialData",serialData);
			AddParameter("opTypeS",opTypeS);
			AddParameter("locationS",locationS);
			AddParameter("stateS",stateS);
			AddParameter("isSend",isSend);
			AddParameter("oriEmailID",oriEmailID);
			AddParameter("attach",attach);
			Hashtable ret = Run("CBizEmailOp::PrepareEmailAndSend", TYPE_NAME, "PrepareEmailAndSend_32");
			return (DataSet)ret["!ReturnValue"];
		}

		/// <summary>
		/// Sends the parameter object together with a MailServiceLocation. Key SendMail_33
		/// separates it from the address-array overload.
		/// </summary>
		public MailServiceResult SendMail(SendMailParameter parameter,MailServiceLocation serviceLocation)
		{
			ClearParameters();
			AddParameter("parameter",parameter);
			AddParameter("serviceLocation",serviceLocation);
			Hashtable ret = Run("CBizEmailOp::SendMail", TYPE_NAME, "SendMail_33");
			return (MailServiceResult)ret["!ReturnValue"];
		}

		public bool IsContactCus(string emailAddr)
		{
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			Hashtable ret = Run("CBizEmailOp::IsContactCus", TYPE_NAME, "IsContactCus_34");
			return (bool)ret["!ReturnValue"];
		}
		#endregion

		#region 未用
		/// <summary>
		/// Byte-array results pass null through when the entry is absent, so callers should check
		/// for null before reading the bytes.
		/// </summary>
		public byte [] GetSerializeSimpleMimeForShow(string mimeId)
		{
			this.ClearParameters();
			AddParameter("mimeId",mimeId);
			Hashtable ret = Run("CBizEmailOp::GetSerializeSimpleMimeForShow", TYPE_NAME, "GetSerializeSimpleMimeForShow_35");
			return (byte[])ret["!ReturnValue"];
		}

		/// <summary>
		/// attachIndex is boxed as an int parameter next to the mimeId; the selected attachment
		/// comes back as bytes.
		/// </summary>
		public byte [] GetEmailAttach(string mimeId,int attachIndex)
		{
			this.ClearParameters();
			AddParameter("mimeId",mimeId);
			AddParameter("attachIndex",attachIndex);
			Hashtable ret = Run("CBizEmailOp::GetEmailAttach", TYPE_NAME, "GetEmailAttach_36");
			return (byte[])ret["!ReturnValue"];
		}

		public byte[] GetSerializeMimeByEmailId(string emailId)
		{
			
			ClearParameters();
			AddParameter("emailId",emailId);
			Hashtable ret = Run("CBizEmailOp::GetSerializeMimeByEmailId", TYPE_NAME, "GetSerializeMimeByEmailId_37");
			return (byte[])ret["!ReturnValue"];
		}

		/// <summary>
		/// Same pattern as GetSerializeSign, but the result is a byte array rather than a DataSet.
		/// </summary>
		public byte[] GetSerializeSignByEmailAdd(string emailAddr)
		{
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			Hashtable ret = Run("CBizEmailOp::GetSerializeSignByEmailAdd", TYPE_NAME, "GetSerializeSignByEmailAdd_38");
			return (byte [])ret["!ReturnValue"];
		}

		public byte[] GetSerializeStationeryById(string stId)
		{
			ClearParameters();
			AddParameter("stId",stId);
			Hashtable ret = Run("CBizEmailOp::GetSerializeStationeryById", TYPE_NAME, "GetSerializeStationeryById_39");
			return (byte[])ret["!ReturnValue"];
		}

		/// <summary>
		/// Sends only the boolean flag, and the result is discarded.
		/// </summary>
		public void CancelEmailProcess(bool isReceive)
		{
			this.ClearParameters();
			AddParameter("isReceive",isReceive);
			Run("CBizEmailOp::CancelEmailProcess", TYPE_NAME, "CancelEmailProcess_40");
		}

		/// <summary>
		/// Fire-and-forget call carrying just the mimeId.
		/// </summary>
		public void UpdateDSNState(string mimeId)
		{
			ClearParameters();
			AddParameter("mimeId",mimeId);
			Run("CBizEmailOp::UpdateDSNState", TYPE_NAME, "UpdateDSNState_41");
		}

		//测试用来自动读取Excel中的邮件地址的函数
		public DataSet ImportExcel(string excel,string sheetname)
		{
			// Both the workbook string and the sheet name are sent as named parameters, and the
			// reply is cast to DataSet.
			ClearParameters();
			AddParameter("excel",excel);
			AddParameter("sheetname",sheetname);
			Hashtable ret = Run("CBizEmailOp::ImportExcel", TYPE_NAME, "ImportExcel_42");
			return (DataSet)ret["!ReturnValue"];
		}

		#endregion

		#region 邮件定时器

		/// <summary>
		/// No parameters are added after clearing, so the remote call receives an empty list and
		/// its result is ignored.
		/// </summary>
		public void sendTimeEmail()
		{
			ClearParameters();
			Run("CBizEmailOp::sendTimeEmail", TYPE_NAME, "sendTimeEmail_43");
		}

		/// <summary>
		/// sendtime is not sent. It is read back from the "sendtime" entry before the DataSet
		/// return value, and is left null if the service omits it.
		/// </summary>
		public DataSet PrepareEmailAndSend(string emailAddr,byte [] serialData,string opTypeS,string locationS,string stateS,bool isSend,string oriEmailID, DataSet attach,out string sendtime)
		{
			//已经变为跨webservice
			this.ClearParameters();
			AddParameter("emailAddr",emailAddr);
			AddParameter("serialData",serialData);
			AddParameter("opTypeS",opTypeS);
			AddParameter("locationS",locationS);
			AddParameter("stateS",stateS);
			AddParameter("isSend",isSend);
			AddParameter("oriEmailID",oriEmailID);
			AddParameter("attach",attach);
			Hashtable ret = Run("CBizEmailOp::PrepareEmailAndSend", TYPE_NAME, "PrepareEmailAndSend_44");
			sendtime =(string)ret["sendtime"];
			return (DataSet)ret["!ReturnValue"];
		}

        /// <summary>
        /// Like GetSendingProgressInfo, this sends no parameters and casts the reply to string,
        /// yielding null if "!ReturnValue" is missing.
        /// </summary>
        public string GetReceiveEmailProcess()
        {
            ClearParameters();
            Hashtable ret = Run("CBizEmailOp::GetReceiveEmailProcess", TYPE_NAME, "GetReceiveEmailProcess_45");
            return (string)ret["!ReturnValue"];
        }
		#endregion

	}
}
