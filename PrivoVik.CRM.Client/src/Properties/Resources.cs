/*
 * Exposes every text and image of the CRM client screens as static read-only properties. Each
 * string getter returns the same literal on every read, with no lookup by culture, so the texts do
 * not follow the UI language. Each Bitmap getter calls Blank, which builds a fresh 16 by 16 fully
 * transparent image on every read. Callers therefore own what they receive, and reading an icon
 * property twice yields two separate bitmaps.
 */
using System.Drawing;

namespace PrivoVik.CRM.Client.Properties
{
	/// <summary>
	/// Resources of the part (written for this project: the original .resx is absent). The images are blank
	/// placeholders drawn in code; the texts are the sentences and captions the code shows, in Chinese like the screens.
	/// </summary>
	internal static class Resources
	{
		internal static string AllCust { get { return "所有客户"; } }
		internal static string AllCustGroup { get { return "所有客户组"; } }
		internal static string ApplySucceed { get { return "申请转合作成功"; } }
		internal static string AssignLost { get { return "分配失败!"; } }
		internal static string AssignSucceed { get { return "分配成功"; } }
		internal static string BlackSucceed { get { return "黑名单设置成功"; } }
		internal static string CanDelLinkMan { get { return "主联系人不能删除，请先把其他联系人设为主联系人"; } }
		internal static string CanNoDelCooperateCust { get { return "合作客户不能删除!"; } }
		internal static string CanNoDelGroup { get { return "该客户组下还有分组，不能删除"; } }
		internal static string CanNoDelGroupP { get { return "该客户组下的分组中还有客户，不能删除"; } }
		internal static string CanNoDelServerCust { get { return "合作的往来单位不能删除"; } }
		internal static string CancleUpdate { get { return "确定要取消修改吗"; } }
		internal static string Certificationsystem { get { return "认证体系"; } }
		/// <summary>
		/// The nine properties from here through CheckrCustTrades return one identical sentence,
		/// "does not exist in the system, continue importing?", which has no subject of its own. It
		/// reads as a whole sentence only once the value being imported is written in front of it.
		/// Editing one of these properties does not change the others.
		/// </summary>
		internal static string CheckCustCountry { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckCustDispartGroup { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckCustGrand { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckCustSource { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckProperty { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckSupplierDispartGroup { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckSupplierGrand { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckSystem { get { return "在系统中不存在，是否继续导入"; } }
		internal static string CheckrCustTrades { get { return "在系统中不存在，是否继续导入"; } }
		internal static string ChkDelData { get { return "确定要删除选中的数据吗"; } }
		internal static string ChoiseCust { get { return "请选择客户!"; } }
		internal static string ChoiseCustAG { get { return "不能选择当前客户，请重新选择!"; } }
		/// <summary>
		/// Unlike the Check texts, each Clear text names the list that is still empty before it
		/// asks whether to continue the import. The lists are country, customer grade, customer
		/// group, source, trade, company type, supplier grade, supplier group and certification
		/// system.
		/// </summary>
		internal static string ClearCustCountry { get { return "系统中还没有国家资料，是否继续导入"; } }
		internal static string ClearCustGrand { get { return "系统中还没有客户等级，是否继续导入"; } }
		internal static string ClearCustGroup { get { return "系统中还没有客户组，是否继续导入"; } }
		internal static string ClearCustSource { get { return "系统中还没有客户来源，是否继续导入"; } }
		internal static string ClearCustTrades { get { return "系统中还没有客户行业，是否继续导入"; } }
		internal static string ClearProperty { get { return "系统中还没有企业性质，是否继续导入"; } }
		internal static string ClearSupplierGrand { get { return "系统中还没有供应商等级，是否继续导入"; } }
		internal static string ClearSupplierGroup { get { return "系统中还没有供应商组，是否继续导入"; } }
		internal static string ClearSystem { get { return "系统中还没有认证体系，是否继续导入"; } }
		/// <summary>
		/// ClientSource, Clientgrade and Clientline are bare captions. The matching messages that
		/// say a field cannot be empty are CustSource and CustGrand further down.
		/// </summary>
		internal static string ClientSource { get { return "客户来源"; } }
		internal static string Clientgrade { get { return "客户等级"; } }
		internal static string Clientline { get { return "客户行业"; } }
		internal static string CloseExecl { get { return "请先关闭要导入的 Excel 文件"; } }
		internal static string ConfirmSucceed { get { return "批准转合作成功"; } }
		internal static string CooperateCust { get { return "合作客户"; } }
		internal static string Country { get { return "国家"; } }
		internal static string CountryNull { get { return "国家不能为空"; } }
		internal static string CustCatSucceed { get { return "客户合并成功!"; } }
		/// <summary>
		/// CustDispartGroup is the caption for the customer group, while CustGroup returns the
		/// message that the group cannot be empty.
		/// </summary>
		internal static string CustDispartGroup { get { return "客户组"; } }
		/// <summary>
		/// CustFile and CustInfo return the same text, as do SupplierFile and SupplierInfo below.
		/// </summary>
		internal static string CustFile { get { return "客户信息"; } }
		internal static string CustGrand { get { return "客户等级不能为空"; } }
		internal static string CustGroup { get { return "客户组不能为空"; } }
		internal static string CustInfo { get { return "客户信息"; } }
		/// <summary>
		/// The trailing space lets a customer name be appended directly after this word.
		/// </summary>
		internal static string CustName { get { return "客户 "; } }
		internal static string CustNameNull { get { return "客户名称不能为空"; } }
		internal static string CustNum { get { return "客户编号不能为空"; } }
		internal static string CustSource { get { return "客户来源不能为空"; } }
		internal static string DelBlackList { get { return "移出黑名单"; } }
		internal static string DelCurrCust { get { return "确定要删除当前客户吗"; } }
		internal static string DelCurrServer { get { return "确定要删除当前往来单位吗"; } }
		internal static string DelCust { get { return "删除客户"; } }
		internal static string DelServer { get { return "删除往来单位"; } }
		internal static string DelSucceed { get { return "删除成功"; } }
		internal static string EmailErr { get { return "邮件地址格式错误"; } }
		internal static string EmailNoUsed { get { return "联系人的邮件地址重复，或已被系统用户使用"; } }
		internal static string Enterprisetype { get { return "企业性质"; } }
		internal static string ErrData { get { return "没有可导出的数据"; } }
		internal static string FindFile { get { return "找不到要导入的文件，请重新选择"; } }
		internal static string HideCustGroup { get { return "客户组隐藏"; } }
		internal static string ImportErr { get { return "导入失败"; } }
		internal static string ImportSucceed { get { return "导入成功"; } }
		internal static string InputBlackList { get { return "加入黑名单"; } }
		/// <summary>
		/// The leading space lets this message follow a name directly, reading as "&lt;name&gt; has
		/// no email address, please enter one first".
		/// </summary>
		internal static string InputEmail { get { return " 没有邮件地址，请先输入"; } }
		internal static string LatentCust { get { return "潜在客户"; } }
		internal static string LatentSucceed { get { return "转为潜在客户成功"; } }
		internal static string LinkmanEmailNoNull { get { return "主联系人的邮件地址不能为空"; } }
		internal static string LinkmanNoNull { get { return "主联系人不能为空"; } }
		internal static string NameNull { get { return "姓名不能为空"; } }
		internal static string NetErr { get { return "无法打开网站"; } }
		/// <summary>
		/// Like every Bitmap property here, this returns a new image on each read. A caller that
		/// assigns it to a control and later disposes it does not affect any other reader of the
		/// property.
		/// </summary>
		internal static Bitmap New_Email { get { return Blank(); } }
		internal static string NoFindMode { get { return "找不到导入模板"; } }
		internal static string Operate { get { return "操作"; } }
		internal static string Opertor { get { return "操作人"; } }
		internal static string OtherCustDelete { get { return "请选择要删除的潜在或申请转合作的往来单位!"; } }
		internal static string ReadLost { get { return "读取文件失败"; } }
		internal static string ReadWait { get { return "正在读取数据，请稍候"; } }
		internal static string RejectSucceed { get { return "驳回申请转合作成功"; } }
		internal static string ResumeCust { get { return "恢复客户"; } }
		internal static string ResumeServer { get { return "恢复往来单位"; } }
		internal static string ResumeSucceed { get { return "恢复成功"; } }
		internal static string SaveChanageData { get { return "数据已修改，是否保存"; } }
		internal static string SaveSucceed { get { return "保存成功"; } }
		internal static string SeeCustGroup { get { return "客户组查看"; } }
		internal static string SelectCooperateCust { get { return "请选择潜在客户或申请转合作的客户（合作客户不能删除）"; } }
		internal static string SelectCust { get { return "请选择客户"; } }
		internal static string SelectCustSource { get { return "请只选择一个客户"; } }
		internal static string SelectDelCust { get { return "请选择要删除的客户"; } }
		internal static string SelectLatentCust { get { return "请选择潜在客户"; } }
		internal static string SelectLatentToCooperateCust { get { return "请选择申请转合作的客户"; } }
		internal static string SelectLinkMan { get { return "请选择联系人"; } }
		internal static string SelectNoDelLinkMan { get { return "已删除的联系人不能设为主联系人"; } }
		internal static string SelectNoLink { get { return "该联系人已经是主联系人"; } }
		internal static string SelectRow { get { return "请选择一行记录"; } }
		internal static string SelectServer { get { return "请选择往来单位"; } }
		internal static string ServerNameNull { get { return "单位名称不能为空"; } }
		internal static string SetSucceed { get { return "设置客户组成功"; } }
		internal static string SupplierFile { get { return "供应商信息"; } }
		internal static string SupplierInfo { get { return "供应商信息"; } }
		internal static string Suppliergrade { get { return "供应商等级"; } }
		internal static string Time { get { return "时间"; } }
		internal static string VerifyCustAbb { get { return "客户简称已被其他客户使用!"; } }
		internal static string Wait { get { return "正在导入，请稍候"; } }
		internal static string customer { get { return "客户"; } }
		internal static string newcust { get { return "新客户"; } }
		internal static string suppliergroup { get { return "供应商组"; } }
		/// <summary>
		/// The image properties from here to the end keep their Chinese names, such as 保存 (save)
		/// and 删除 (delete). All of them return the output of Blank, so they differ only by name.
		/// </summary>
		internal static Bitmap 保存 { get { return Blank(); } }
		internal static Bitmap 全不选 { get { return Blank(); } }
		internal static Bitmap 全选 { get { return Blank(); } }
		internal static Bitmap 关闭3 { get { return Blank(); } }
		internal static Bitmap 分组 { get { return Blank(); } }
		internal static Bitmap 删除 { get { return Blank(); } }
		internal static Bitmap 刷新 { get { return Blank(); } }
		internal static Bitmap 取消 { get { return Blank(); } }
		internal static Bitmap 已删除 { get { return Blank(); } }
		internal static Bitmap 已删除1 { get { return Blank(); } }
		internal static Bitmap 数据恢复 { get { return Blank(); } }
		internal static Bitmap 新增 { get { return Blank(); } }
		internal static Bitmap 日程提醒 { get { return Blank(); } }
		internal static Bitmap 查找 { get { return Blank(); } }
		internal static Bitmap 查看 { get { return Blank(); } }
		internal static Bitmap 状态 { get { return Blank(); } }
		internal static Bitmap 申请转合作 { get { return Blank(); } }
		internal static Bitmap 编辑 { get { return Blank(); } }
		internal static Bitmap 设置客户组 { get { return Blank(); } }
		internal static Bitmap 跳转至 { get { return Blank(); } }
		internal static Bitmap 黑名单 { get { return Blank(); } }

		/// <summary>
		/// Returns a bitmap that the caller owns and should dispose. Nothing is cached, so each
		/// call allocates a new GDI+ image.
		/// </summary>
		private static Bitmap Blank()
		{
			// The two-argument Bitmap constructor creates a 32-bit ARGB image, which is what lets
			// the cleared pixels stay transparent when the image is drawn over a button or
			// toolbar.
			Bitmap b = new Bitmap(16, 16);
			// Clearing to Color.Transparent sets every pixel to alpha zero. The Graphics object is
			// disposed at once by the using block, while the bitmap itself is returned undisposed.
			using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Transparent);
			return b;
		}
	}
}
