/*
 * Serves the texts and images of the mail screens from fixed code rather than from a resource
 * lookup. Each string property returns the same literal on every read, whatever the UI culture.
 * Each Bitmap property calls Blank, so every read returns a new transparent 16×16 bitmap. Strings
 * holding {n} markers are format patterns and need string.Format with at least that many
 * arguments.
 */
using System.Drawing;

namespace PrivoVik.EmailManage.Client.Properties
{
	/// <summary>
	/// Resources of the part (written for this project: the original .resx is absent). The images are blank
	/// placeholders drawn in code; the texts are the sentences and captions the code shows, in Chinese like the screens.
	/// </summary>
	internal static class Resources
	{
		/// <summary>
		/// Plain captions and messages are returned as is; the ones that take values are the
		/// patterns marked further down.
		/// </summary>
		internal static string AddressBook { get { return "通讯录"; } }
		internal static string AddressBookGroup { get { return "联系人分组"; } }
		internal static string Attachment { get { return "附件"; } }
		internal static string Connectfailure { get { return "连接失败，请检查服务器、端口、账号和密码。"; } }
		internal static string Contact { get { return "联系人"; } }
		internal static string Date { get { return "日期"; } }
		internal static string Email { get { return "邮件地址"; } }
		internal static string Emailfrom { get { return "发件人地址"; } }
		/// <summary>
		/// Every image getter allocates a new Bitmap on each read. A caller that reads one twice
		/// gets two separate objects, each one that caller's to keep or dispose.
		/// </summary>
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
		internal static string LinkTesting { get { return "正在测试连接"; } }
		internal static string Modifysuccessful { get { return "修改成功"; } }
		internal static string Nodatareplication { get { return "没有可复制的数据。"; } }
		internal static string Nostationery { get { return "不使用信纸"; } }
		internal static string Recommendedvalue { get { return "系统文件夹的邮件地址只能是 everyemail 或 everyuser，已改为 everyemail。"; } }
		internal static string SaveSuccessful { get { return "保存成功"; } }
		internal static string Selectstationery { get { return "选择信纸..."; } }
		internal static string StringAddresseeBcc { get { return "密送"; } }
		internal static string StringAddresseeCc { get { return "抄送"; } }
		internal static string StringAddresseeTo { get { return "收件人"; } }
		internal static string StringAddresseeeFrom { get { return "发件人"; } }
		/// <summary>
		/// Takes two values: {0} the attachment count and {1} the total size. The size is inserted
		/// as given, so the caller formats its unit.
		/// </summary>
		internal static string StringAttachmentTotalSize { get { return "共 {0} 个附件，合计 {1}"; } }
		internal static string StringAutoRecieveMail { get { return "自动收取邮件"; } }
		internal static string StringAutoSaving { get { return "已自动保存"; } }
		internal static string StringCanceledImport { get { return "导入已取消。"; } }
		internal static string StringComfirmImportMail { get { return "是否仍要导入这封邮件？"; } }
		internal static string StringConfirmMailChanged { get { return "邮件内容已修改，关闭前是否保存？"; } }
		/// <summary>
		/// Takes three values: {0} and {1} are written with no space between them, and {2} follows
		/// after a space.
		/// </summary>
		internal static string StringConfirmSetDefaultFont { get { return "是否把当前字体设为写邮件的默认字体？{0}{1} {2}"; } }
		internal static string StringEmptySubjectSave { get { return "邮件没有主题，确定要保存吗？"; } }
		internal static string StringEmptySubjectSend { get { return "邮件没有主题，确定要发送吗？"; } }
		/// <summary>
		/// {0} is the attachment's name.
		/// </summary>
		internal static string StringExistAttachment { get { return "附件 {0} 已存在。"; } }
		/// <summary>
		/// {0} is the folder and {1} the file name.
		/// </summary>
		internal static string StringExistImportFileName { get { return "“{0}”文件夹中已有同名文件 {1}。"; } }
		internal static string StringFailToSave { get { return "保存失败"; } }
		internal static string StringFinishRecievingMail { get { return "邮件收取完毕。"; } }
		internal static string StringFinishedImport { get { return "邮件导入完毕。"; } }
		internal static string StringImportedMail { get { return "已导入邮件"; } }
		/// <summary>
		/// {0} is the position of the mail being received and {1} the total, for example 3 and 10.
		/// </summary>
		internal static string StringIndexOfRecievingMail { get { return "正在收取第 {0} 封邮件，共 {1} 封"; } }
		/// <summary>
		/// {0} names the address field that holds the bad address.
		/// </summary>
		internal static string StringInvalidEmailAddress { get { return "{0}中有无效的邮件地址，请检查。"; } }
		internal static string StringIsOverWrite { get { return "是否覆盖？"; } }
		internal static string StringLoginAndGetMailList { get { return "正在登录并读取邮件列表..."; } }
		/// <summary>
		/// {0} is the file that is too large.
		/// </summary>
		internal static string StringMailTooLarge { get { return "文件 {0} 太大，不能保存。"; } }
		/// <summary>
		/// {0} names the address field with too many addresses.
		/// </summary>
		internal static string StringMassemailCountOverflow { get { return "{0}的地址太多，请分批发送。"; } }
		internal static string StringNameCannotBeEmpty { get { return "名称不能为空。"; } }
		internal static string StringNameCannotContains { get { return "名称不能包含下列字符："; } }
		internal static string StringNoMailboxForUser { get { return "当前用户还没有邮件账户，请先在“邮件账户”中添加"; } }
		internal static string StringNoRightToModifyFolder { get { return "你没有修改此文件夹的权限。"; } }
		internal static string StringOptionCancelClose { get { return "取消：返回继续编辑"; } }
		internal static string StringOptionCancelSave { get { return "取消：不保存"; } }
		internal static string StringOptionNotToOverwrite { get { return "否：换一个名称"; } }
		internal static string StringOptionNotToSaveChanges { get { return "否：不保存，直接关闭"; } }
		internal static string StringOptionOverwrite { get { return "是：覆盖原有附件"; } }
		internal static string StringOptionSaveChanges { get { return "是：保存后关闭"; } }
		internal static string StringRecieveMail { get { return "收取邮件"; } }
		/// <summary>
		/// {0} is the mailbox being received.
		/// </summary>
		internal static string StringRecieveMailBox { get { return "正在收取邮箱 {0}"; } }
		internal static string StringSaveAsDraft { get { return "存为草稿"; } }
		internal static string StringSaveSuccessfully { get { return "保存成功。"; } }
		internal static string StringSaveToSendbox { get { return "存入发件箱"; } }
		internal static string StringSelectFolder { get { return "请选择保存到的文件夹。"; } }
		/// <summary>
		/// {0} is the business record's identifier.
		/// </summary>
		internal static string StringSelectFolderOfBill { get { return "请选择单据 {0} 中保存到的文件夹。"; } }
		internal static string StringSending { get { return "正在发送..."; } }
		internal static string StringSendingFailed { get { return "发送失败"; } }
		/// <summary>
		/// FrmSendMailState fills {0} with the progress bar's value, clamped to 0–100, so a report
		/// of 45 gives "正在发送 45%" and 130 gives 100.
		/// </summary>
		internal static string StringSendingState { get { return "正在发送 {0}%"; } }
		/// <summary>
		/// Takes three counts: {0} succeeded, {1} failed, {2} mails received.
		/// </summary>
		internal static string StringTasksStates { get { return "成功 {0} 个，失败 {1} 个，共收到 {2} 封邮件"; } }
		internal static string StringUnknownErrorWhenRecieve { get { return "收取邮件时发生未知错误。"; } }
		internal static string StringUnsended { get { return "未发送"; } }
		internal static string StringWaitForCancelRecieving { get { return "正在停止收取，请稍候..."; } }
		internal static string Subjectnotempty { get { return "邮件主题不能为空。"; } }
		internal static string Temp { get { return "临时"; } }
		internal static string Templatecorrect { get { return "模板格式不正确，请检查模板。"; } }
		internal static string Theme { get { return "主题"; } }
		internal static string UnChecked { get { return "请先选择一封邮件"; } }
		internal static string Unselect { get { return "请先选择一条记录"; } }
		internal static string addproductinfo { get { return "请先添加产品信息。"; } }
		internal static string allfiles { get { return "所有文件 (*.*)"; } }
		internal static string cancelmodifications { get { return "确定要放弃所做的修改吗？"; } }
		internal static string cancelmodify { get { return "确定要取消修改吗？"; } }
		internal static string cannotbedeleted { get { return "该分组中还有联系人，不能删除。"; } }
		internal static string cannotoperate { get { return "不能替其他用户执行此操作"; } }
		internal static string cannotsent { get { return "当前用户没有邮件地址，不能新增或修改文件夹。"; } }
		internal static string connectionsuccessful { get { return "连接成功"; } }
		internal static string contactalreadyexists { get { return "该联系人已存在。"; } }
		internal static string customernotexist { get { return "客户不存在"; } }
		internal static string deletedata { get { return "确定要删除这条数据吗？"; } }
		internal static string deletesuccesful { get { return "删除成功。"; } }
		internal static string display { get { return "显示"; } }
		internal static string distributeto { get { return "分发给"; } }
		internal static string emailcannotempty { get { return "邮件地址不能为空。"; } }
		internal static string folderalreadyexists { get { return "该文件夹下还有子文件夹，不能删除。"; } }
		/// <summary>
		/// foldercannotempty and foldersnotempty return the same text.
		/// </summary>
		internal static string foldercannotempty { get { return "文件夹名称不能为空。"; } }
		internal static string foldersbelongthemselve { get { return "文件夹不能放在它自己下面。"; } }
		internal static string foldersdeleted { get { return "系统文件夹不能删除。"; } }
		internal static string folderslabelnotempty { get { return "文件夹标签不能为空。"; } }
		internal static string foldersnotempty { get { return "文件夹名称不能为空。"; } }
		internal static string hide { get { return "隐藏"; } }
		internal static Bitmap lp { get { return Blank(); } }
		internal static string modifyfolders { get { return "系统文件夹不能修改。"; } }
		internal static string movefolder { get { return "请选择要移动到的文件夹"; } }
		internal static string phone { get { return "电话"; } }
		internal static string proceed { get { return "此操作不能撤销，确定要继续吗？"; } }
		internal static string reachedfirst { get { return "已经是第一条记录。"; } }
		internal static string reachedlast { get { return "已经是最后一条记录。"; } }
		internal static string receiving { get { return "正在收取邮件..."; } }
		internal static string receivingemail { get { return "收件邮箱"; } }
		internal static string recorddoesnotexist { get { return "记录不存在。"; } }
		internal static string saveit { get { return "数据已修改，是否保存？"; } }
		internal static string selectaddresses { get { return "请选择用户和邮件地址。"; } }
		internal static string selectcorrectfolder { get { return "请选择一个邮件文件夹。"; } }
		internal static string setuptests { get { return "这是一封测试邮件，收到它说明账户设置正确。"; } }
		/// <summary>
		/// The text begins with a space, so when it is appended directly to other text the two stay
		/// separated.
		/// </summary>
		internal static string test { get { return " 测试邮件"; } }
		internal static string theclientgroup { get { return "该分组下还有子分组，不能删除。"; } }
		/// <summary>
		/// These Chinese-named images are created the same way as the others, by Blank.
		/// </summary>
		internal static Bitmap 全部回复 { get { return Blank(); } }
		internal static Bitmap 新增 { get { return Blank(); } }
		internal static Bitmap 删除 { get { return Blank(); } }
		internal static Bitmap 保存 { get { return Blank(); } }
		internal static Bitmap 关闭 { get { return Blank(); } }
		internal static Bitmap 取消 { get { return Blank(); } }
		internal static Bitmap 打印 { get { return Blank(); } }
		internal static Bitmap 复制 { get { return Blank(); } }

		/// <summary>
		/// Creates a new 16×16 bitmap and clears every pixel to fully transparent. Only the
		/// Graphics is disposed here; the bitmap is returned to the caller, which owns it.
		/// </summary>
		private static Bitmap Blank()
		{
			Bitmap b = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Transparent);
			return b;
		}
	}
}
