using System.Drawing;

namespace PrivoVik.CRM.Client.Properties
{
	/// <summary>
	/// Resources of the part (written for this project: the original .resx is absent). The images are blank
	/// placeholders drawn in code; the texts are made from the names the code reads.
	/// </summary>
	internal static class Resources
	{
		internal static string AllCust { get { return "All cust"; } }
		internal static string AllCustGroup { get { return "All cust group"; } }
		internal static string ApplySucceed { get { return "Apply succeed"; } }
		internal static string AssignLost { get { return "Assign lost"; } }
		internal static string AssignSucceed { get { return "Assign succeed"; } }
		internal static string BlackSucceed { get { return "Black succeed"; } }
		internal static string CanDelLinkMan { get { return "Can del link man"; } }
		internal static string CanNoDelCooperateCust { get { return "Can no del cooperate cust"; } }
		internal static string CanNoDelGroup { get { return "Can no del group"; } }
		internal static string CanNoDelGroupP { get { return "Can no del group p"; } }
		internal static string CanNoDelServerCust { get { return "Can no del server cust"; } }
		internal static string CancleUpdate { get { return "Cancle update"; } }
		internal static string Certificationsystem { get { return "Certificationsystem"; } }
		internal static string CheckCustCountry { get { return "Check cust country"; } }
		internal static string CheckCustDispartGroup { get { return "Check cust dispart group"; } }
		internal static string CheckCustGrand { get { return "Check cust grand"; } }
		internal static string CheckCustSource { get { return "Check cust source"; } }
		internal static string CheckProperty { get { return "Check property"; } }
		internal static string CheckSupplierDispartGroup { get { return "Check supplier dispart group"; } }
		internal static string CheckSupplierGrand { get { return "Check supplier grand"; } }
		internal static string CheckSystem { get { return "Check system"; } }
		internal static string CheckrCustTrades { get { return "Checkr cust trades"; } }
		internal static string ChkDelData { get { return "Chk del data"; } }
		internal static string ChoiseCust { get { return "Choise cust"; } }
		internal static string ChoiseCustAG { get { return "Choise cust ag"; } }
		internal static string ClearCustCountry { get { return "Clear cust country"; } }
		internal static string ClearCustGrand { get { return "Clear cust grand"; } }
		internal static string ClearCustGroup { get { return "Clear cust group"; } }
		internal static string ClearCustSource { get { return "Clear cust source"; } }
		internal static string ClearCustTrades { get { return "Clear cust trades"; } }
		internal static string ClearProperty { get { return "Clear property"; } }
		internal static string ClearSupplierGrand { get { return "Clear supplier grand"; } }
		internal static string ClearSupplierGroup { get { return "Clear supplier group"; } }
		internal static string ClearSystem { get { return "Clear system"; } }
		internal static string ClientSource { get { return "Client source"; } }
		internal static string Clientgrade { get { return "Clientgrade"; } }
		internal static string Clientline { get { return "Clientline"; } }
		internal static string CloseExecl { get { return "Close execl"; } }
		internal static string ConfirmSucceed { get { return "Confirm succeed"; } }
		internal static string CooperateCust { get { return "Cooperate cust"; } }
		internal static string Country { get { return "Country"; } }
		internal static string CountryNull { get { return "Country null"; } }
		internal static string CustCatSucceed { get { return "Cust cat succeed"; } }
		internal static string CustDispartGroup { get { return "Cust dispart group"; } }
		internal static string CustFile { get { return "CustInfo"; } }
		internal static string CustGrand { get { return "Cust grand"; } }
		internal static string CustGroup { get { return "Cust group"; } }
		internal static string CustInfo { get { return "CustInfo"; } }
		internal static string CustName { get { return "Cust name"; } }
		internal static string CustNameNull { get { return "Cust name null"; } }
		internal static string CustNum { get { return "Cust num"; } }
		internal static string CustSource { get { return "Cust source"; } }
		internal static string DelBlackList { get { return "Del black list"; } }
		internal static string DelCurrCust { get { return "Del curr cust"; } }
		internal static string DelCurrServer { get { return "Del curr server"; } }
		internal static string DelCust { get { return "Del cust"; } }
		internal static string DelServer { get { return "Del server"; } }
		internal static string DelSucceed { get { return "Del succeed"; } }
		internal static string EmailErr { get { return "Email err"; } }
		internal static string EmailNoUsed { get { return "Email no used"; } }
		internal static string Enterprisetype { get { return "Enterprisetype"; } }
		internal static string ErrData { get { return "Err data"; } }
		internal static string FindFile { get { return "Find file"; } }
		internal static string HideCustGroup { get { return "Hide cust group"; } }
		internal static string ImportErr { get { return "Import err"; } }
		internal static string ImportSucceed { get { return "Import succeed"; } }
		internal static string InputBlackList { get { return "Input black list"; } }
		internal static string InputEmail { get { return "Input email"; } }
		internal static string LatentCust { get { return "Latent cust"; } }
		internal static string LatentSucceed { get { return "Latent succeed"; } }
		internal static string LinkmanEmailNoNull { get { return "Linkman email no null"; } }
		internal static string LinkmanNoNull { get { return "Linkman no null"; } }
		internal static string NameNull { get { return "Name null"; } }
		internal static string NetErr { get { return "Net err"; } }
		internal static Bitmap New_Email { get { return Blank(); } }
		internal static string NoFindMode { get { return "No find mode"; } }
		internal static string Operate { get { return "Operate"; } }
		internal static string Opertor { get { return "Opertor"; } }
		internal static string OtherCustDelete { get { return "Other cust delete"; } }
		internal static string ReadLost { get { return "Read lost"; } }
		internal static string ReadWait { get { return "Read wait"; } }
		internal static string RejectSucceed { get { return "Reject succeed"; } }
		internal static string ResumeCust { get { return "Resume cust"; } }
		internal static string ResumeServer { get { return "Resume server"; } }
		internal static string ResumeSucceed { get { return "Resume succeed"; } }
		internal static string SaveChanageData { get { return "Save chanage data"; } }
		internal static string SaveSucceed { get { return "Save succeed"; } }
		internal static string SeeCustGroup { get { return "See cust group"; } }
		internal static string SelectCooperateCust { get { return "Select cooperate cust"; } }
		internal static string SelectCust { get { return "Select cust"; } }
		internal static string SelectCustSource { get { return "Select cust source"; } }
		internal static string SelectDelCust { get { return "Select del cust"; } }
		internal static string SelectLatentCust { get { return "Select latent cust"; } }
		internal static string SelectLatentToCooperateCust { get { return "Select latent to cooperate cust"; } }
		internal static string SelectLinkMan { get { return "Select link man"; } }
		internal static string SelectNoDelLinkMan { get { return "Select no del link man"; } }
		internal static string SelectNoLink { get { return "Select no link"; } }
		internal static string SelectRow { get { return "Select row"; } }
		internal static string SelectServer { get { return "Select server"; } }
		internal static string ServerNameNull { get { return "Server name null"; } }
		internal static string SetSucceed { get { return "Set succeed"; } }
		internal static string SupplierFile { get { return "SupplierInfo"; } }
		internal static string SupplierInfo { get { return "SupplierInfo"; } }
		internal static string Suppliergrade { get { return "Suppliergrade"; } }
		internal static string Time { get { return "Time"; } }
		internal static string VerifyCustAbb { get { return "Verify cust abb"; } }
		internal static string Wait { get { return "Wait"; } }
		internal static string customer { get { return "Customer"; } }
		internal static string newcust { get { return "Newcust"; } }
		internal static string suppliergroup { get { return "Suppliergroup"; } }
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

		private static Bitmap Blank()
		{
			Bitmap b = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(b)) g.Clear(Color.Transparent);
			return b;
		}
	}
}
