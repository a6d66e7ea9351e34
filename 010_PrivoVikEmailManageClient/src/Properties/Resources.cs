using System.Drawing;

namespace PrivoVik.EmailManage.Client.Properties
{
	/// <summary>
	/// Resources of the part (written for this project: the original .resx is absent). The images are blank
	/// placeholders drawn in code; the texts are made from the names the code reads.
	/// </summary>
	internal static class Resources
	{
		internal static string AddressBook { get { return "Address book"; } }
		internal static string AddressBookGroup { get { return "Address book group"; } }
		internal static string Attachment { get { return "Attachment"; } }
		internal static string Connectfailure { get { return "Connectfailure"; } }
		internal static string Contact { get { return "Contact"; } }
		internal static string Date { get { return "Date"; } }
		internal static string Email { get { return "Email"; } }
		internal static string Emailfrom { get { return "Emailfrom"; } }
		internal static Bitmap ImageAddressBook { get { return Blank(); } }
		internal static Bitmap ImageAlert { get { return Blank(); } }
		internal static Bitmap ImageAttachment { get { return Blank(); } }
		internal static Bitmap ImageClose { get { return Blank(); } }
		internal static Bitmap ImageClosedFolder { get { return Blank(); } }
		internal static Bitmap ImageDelete { get { return Blank(); } }
		internal static Bitmap ImageFailure { get { return Blank(); } }
		internal static Bitmap ImageFormat { get { return Blank(); } }
		internal static Bitmap ImageForward { get { return Blank(); } }
		internal static Bitmap ImageImport { get { return Blank(); } }
		internal static Bitmap ImageMailTemplate { get { return Blank(); } }
		internal static Bitmap ImageOpen { get { return Blank(); } }
		internal static Bitmap ImageOpenedFolder { get { return Blank(); } }
		internal static Bitmap ImageOptions { get { return Blank(); } }
		internal static Bitmap ImagePaste { get { return Blank(); } }
		internal static Bitmap ImagePrint { get { return Blank(); } }
		internal static Bitmap ImageRecieve { get { return Blank(); } }
		internal static Bitmap ImageRedo { get { return Blank(); } }
		internal static Bitmap ImageRefresh { get { return Blank(); } }
		internal static Bitmap ImageRename { get { return Blank(); } }
		internal static Bitmap ImageReply { get { return Blank(); } }
		internal static Bitmap ImageReplyAll { get { return Blank(); } }
		internal static Bitmap ImageSave { get { return Blank(); } }
		internal static Bitmap ImageSaveAs { get { return Blank(); } }
		internal static Bitmap ImageSaveToDraft { get { return Blank(); } }
		internal static Bitmap ImageSaveToSendbox { get { return Blank(); } }
		internal static Bitmap ImageSend { get { return Blank(); } }
		internal static Bitmap ImageSignature { get { return Blank(); } }
		internal static Bitmap ImageSpellCheck { get { return Blank(); } }
		internal static Bitmap ImageSuccess { get { return Blank(); } }
		internal static Bitmap ImageUndo { get { return Blank(); } }
		internal static Bitmap ImageVerify { get { return Blank(); } }
		internal static Bitmap ImageWarning { get { return Blank(); } }
		internal static Bitmap ImageWriteMail { get { return Blank(); } }
		internal static string LinkTesting { get { return "Link testing"; } }
		internal static string Modifysuccessful { get { return "Modifysuccessful"; } }
		internal static string Nodatareplication { get { return "Nodatareplication"; } }
		internal static string Nostationery { get { return "Nostationery"; } }
		internal static string Recommendedvalue { get { return "Recommendedvalue"; } }
		internal static string SaveSuccessful { get { return "Save successful"; } }
		internal static string Selectstationery { get { return "Selectstationery"; } }
		internal static string StringAddresseeBcc { get { return "Addressee bcc"; } }
		internal static string StringAddresseeCc { get { return "Addressee cc"; } }
		internal static string StringAddresseeTo { get { return "Addressee to"; } }
		internal static string StringAddresseeeFrom { get { return "Addresseee from"; } }
		internal static string StringAttachmentTotalSize { get { return "{0} attachments, {1} in all"; } }
		internal static string StringAutoRecieveMail { get { return "Auto recieve mail"; } }
		internal static string StringAutoSaving { get { return "Auto saving"; } }
		internal static string StringCanceledImport { get { return "Canceled import"; } }
		internal static string StringComfirmImportMail { get { return "Comfirm import mail"; } }
		internal static string StringConfirmMailChanged { get { return "Confirm mail changed"; } }
		internal static string StringConfirmSetDefaultFont { get { return "Set the default font?{0}{1} {2}"; } }
		internal static string StringEmptySubjectSave { get { return "Empty subject save"; } }
		internal static string StringEmptySubjectSend { get { return "Empty subject send"; } }
		internal static string StringExistAttachment { get { return "Attachment {0} exists. "; } }
		internal static string StringExistImportFileName { get { return "Exist import file name"; } }
		internal static string StringFailToSave { get { return "Fail to save"; } }
		internal static string StringFinishRecievingMail { get { return "Finish recieving mail"; } }
		internal static string StringFinishedImport { get { return "Finished import"; } }
		internal static string StringImportedMail { get { return "Imported mail"; } }
		internal static string StringIndexOfRecievingMail { get { return "Receiving mail {0} of {1}"; } }
		internal static string StringInvalidEmailAddress { get { return "Invalid e-mail address: {0}"; } }
		internal static string StringIsOverWrite { get { return "Is over write"; } }
		internal static string StringLoginAndGetMailList { get { return "Login and get mail list"; } }
		internal static string StringMailTooLarge { get { return "Mail too large: {0}"; } }
		internal static string StringMassemailCountOverflow { get { return "Too many addressees: {0}"; } }
		internal static string StringNameCannotBeEmpty { get { return "Name cannot be empty"; } }
		internal static string StringNameCannotContains { get { return "Name cannot contains"; } }
		internal static string StringNoMailboxForUser { get { return "No mailbox for user"; } }
		internal static string StringNoRightToModifyFolder { get { return "No right to modify folder"; } }
		internal static string StringOptionCancelClose { get { return "Option cancel close"; } }
		internal static string StringOptionCancelSave { get { return "Option cancel save"; } }
		internal static string StringOptionNotToOverwrite { get { return "Option not to overwrite"; } }
		internal static string StringOptionNotToSaveChanges { get { return "Option not to save changes"; } }
		internal static string StringOptionOverwrite { get { return "Option overwrite"; } }
		internal static string StringOptionSaveChanges { get { return "Option save changes"; } }
		internal static string StringRecieveMail { get { return "Recieve mail"; } }
		internal static string StringRecieveMailBox { get { return "Receive mail box {0}"; } }
		internal static string StringSaveAsDraft { get { return "Save as draft"; } }
		internal static string StringSaveSuccessfully { get { return "Save successfully"; } }
		internal static string StringSaveToSendbox { get { return "Save to sendbox"; } }
		internal static string StringSelectFolder { get { return "Select folder"; } }
		internal static string StringSelectFolderOfBill { get { return "Select the folder of bill {0}"; } }
		internal static string StringSending { get { return "Sending"; } }
		internal static string StringSendingFailed { get { return "Sending failed"; } }
		internal static string StringSendingState { get { return "Sending {0}%"; } }
		internal static string StringTasksStates { get { return "Succeeded {0}, failed {1}, received {2}"; } }
		internal static string StringUnknownErrorWhenRecieve { get { return "Unknown error when recieve"; } }
		internal static string StringUnsended { get { return "Unsended"; } }
		internal static string StringWaitForCancelRecieving { get { return "Wait for cancel recieving"; } }
		internal static string Subjectnotempty { get { return "Subjectnotempty"; } }
		internal static string Temp { get { return "Temp"; } }
		internal static string Templatecorrect { get { return "Templatecorrect"; } }
		internal static string Theme { get { return "Theme"; } }
		internal static string UnChecked { get { return "Un checked"; } }
		internal static string Unselect { get { return "Unselect"; } }
		internal static string addproductinfo { get { return "Addproductinfo"; } }
		internal static string allfiles { get { return "Allfiles"; } }
		internal static string cancelmodifications { get { return "Cancelmodifications"; } }
		internal static string cancelmodify { get { return "Cancelmodify"; } }
		internal static string cannotbedeleted { get { return "Cannotbedeleted"; } }
		internal static string cannotoperate { get { return "Cannotoperate"; } }
		internal static string cannotsent { get { return "Cannotsent"; } }
		internal static string connectionsuccessful { get { return "Connectionsuccessful"; } }
		internal static string contactalreadyexists { get { return "Contactalreadyexists"; } }
		internal static string customernotexist { get { return "Customernotexist"; } }
		internal static string deletedata { get { return "Deletedata"; } }
		internal static string deletesuccesful { get { return "Deletesuccesful"; } }
		internal static string display { get { return "Display"; } }
		internal static string distributeto { get { return "Distributeto"; } }
		internal static string emailcannotempty { get { return "Emailcannotempty"; } }
		internal static string folderalreadyexists { get { return "Folderalreadyexists"; } }
		internal static string foldercannotempty { get { return "Foldercannotempty"; } }
		internal static string foldersbelongthemselve { get { return "Foldersbelongthemselve"; } }
		internal static string foldersdeleted { get { return "Foldersdeleted"; } }
		internal static string folderslabelnotempty { get { return "Folderslabelnotempty"; } }
		internal static string foldersnotempty { get { return "Foldersnotempty"; } }
		internal static string hide { get { return "Hide"; } }
		internal static Bitmap lp { get { return Blank(); } }
		internal static string modifyfolders { get { return "Modifyfolders"; } }
		internal static string movefolder { get { return "Movefolder"; } }
		internal static string phone { get { return "Phone"; } }
		internal static string proceed { get { return "Proceed"; } }
		internal static string reachedfirst { get { return "Reachedfirst"; } }
		internal static string reachedlast { get { return "Reachedlast"; } }
		internal static string receiving { get { return "Receiving"; } }
		internal static string receivingemail { get { return "Receivingemail"; } }
		internal static string recorddoesnotexist { get { return "Recorddoesnotexist"; } }
		internal static string saveit { get { return "Saveit"; } }
		internal static string selectaddresses { get { return "Selectaddresses"; } }
		internal static string selectcorrectfolder { get { return "Selectcorrectfolder"; } }
		internal static string setuptests { get { return "Setuptests"; } }
		internal static string test { get { return "Test"; } }
		internal static string theclientgroup { get { return "Theclientgroup"; } }
		internal static Bitmap 全部回复 { get { return Blank(); } }
		internal static Bitmap 新增 { get { return Blank(); } }
		internal static Bitmap 删除 { get { return Blank(); } }
		internal static Bitmap 保存 { get { return Blank(); } }
		internal static Bitmap 关闭 { get { return Blank(); } }
		internal static Bitmap 取消 { get { return Blank(); } }
		internal static Bitmap 打印 { get { return Blank(); } }
		internal static Bitmap 复制 { get { return Blank(); } }

		private static Bitmap Blank()
		{
			Bitmap b = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Transparent);
			return b;
		}
	}
}
