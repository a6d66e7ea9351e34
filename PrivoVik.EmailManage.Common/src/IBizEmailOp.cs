/*
 * Declares the business operations that search, store, send, receive and delete mail. Rows pass as
 * DataSets, while message bodies, attachments, signatures and stationery pass as byte arrays. Mail
 * addresses, user ids and mime or email ids are plain strings, and the PrivoVik.Email types carry
 * operation kinds and parsed MIME messages. Several members are overloads that differ only by an
 * added user id, an out parameter or the shape of their input.
 */
using System;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Email;
using PrivoVik.Email.Mime;

namespace PrivoVik.EmailManage.Common
{
    public interface IBizEmailOp
    {
        DataSet SearchEmail(string filters);

        DataSet SearchEmail(string filters, string UserId);
        DataSet GetUnreadedCount(string filters, string UserId);
        DataSet GetEmailById(string emailId);

        DataSet GetMimeByMimeId(string mimeId);

        void SaveData(DataSet dsEmail, DataSet dsMime, DataSet dsAttach);

        DataSet GetEmailAddrByUserId(string UserId);
        DataSet GetRelationUser(string UserId);

        DataSet GetEmailTemplet(string userId, string tempType);

        int DeleteMailBox(string mailBox, string emailAddr, string del, string mailboxId);
        void DeleteEmail(string emailId);

        /// <summary>
        /// Both lookups report whether a message is already stored for a mailbox and return its
        /// receive date through receiveDate. An implementation must assign that out value even when
        /// it returns false.
        /// </summary>
        bool IsExistByMessageId(string mailAddr, string MessageId, out DateTime receiveDate);
        bool IsExistByUID(string mailAddr, string UID, out DateTime receiveDate);

        DataSet GetMailServerInfo(string mailAddr);

        DataSet GetSendEmail(string emailAddr);
        DataSet ReceiveEmail(string[] emailAddrs);
        /// <summary>
        /// The single-message overload takes raw message bytes, with location and state as strings,
        /// and returns an int rather than a DataSet.
        /// </summary>
        int ReceiveEmail(string emailAddr, byte[] emailData,
                string locationS, string stateS, string displayName);

        DataSet SendEmail(string[] emailAddrs);
        DataSet PrepareEmailAndSend(string emailAddr, byte[] serialData,
                            string opTypeS, string locationS, string stateS,
                            bool isSend, string oriEmailID, DataSet attach);
        /// <summary>
        /// This SendMail overload takes a SendMailParameter and the place to run; the overload
        /// below takes only addresses.
        /// </summary>
        MailServiceResult SendMail(SendMailParameter parameter,
            MailServiceLocation serviceLocation);

        bool IsContactCus(string emailAddr);

        byte[] GetSerializeSimpleMimeForShow(string mimeId);
        byte[] GetEmailAttach(string mimeId, int attachIndex);

        byte[] GetSerializeMimeByEmailId(string emailId);

        byte[] GetSerializeSignByEmailAdd(string emailAddr);

        byte[] GetSerializeStationeryById(string stId);

        void CancelEmailProcess(bool isReceive);

        void UpdateDSNState(string mimeId);

        DataSet ImportExcel(string excel, string sheetname);

        void sendTimeEmail();
        /// <summary>
        /// Same inputs as the overload above, but it also returns the send time through sendtime.
        /// </summary>
        DataSet PrepareEmailAndSend(string emailAddr, 
                                byte[] serialData,
							    string opTypeS, 
                                string locationS, 
                                string stateS, 
						        bool isSend, 
                                string oriEmailID,
                                DataSet attach,
							    out string sendtime);
        string GetReceiveEmailProcess();
        void serverDel(string emailAddress,string[] messageid);
		string GetSendingProgressInfo();
        string GetCurrentSendId();

        DataSet getdateuid(string mailAddr);
        DataSet GetSerializeSign(string emailAddr);

        /// <summary>
        /// Takes a parsed Mime object and MailBox values in place of serialized bytes and strings,
        /// and returns the new email id through newemailid.
        /// </summary>
        void SaveDataExact(string emailAddr, Mime mime,
            EmailOpType opType, string oriEmailID,
            MailBox box, MailBox state, out string newemailid, bool issend);

        void saveScheduleEdit(string bizType, DataRow drwBiz);

        void UpdateEmail_filter(DataTable Email_filter_dt);

        bool GetSaveDataErr();

        MailServiceResult SendMail(string[] addresses);

        MailServiceResult SaveMail(SendMailParameter parameter);


        MailServiceResult GetAddressInfo(string address);


        DataTable GetCustomerName(string emailAddress);
   }
}
