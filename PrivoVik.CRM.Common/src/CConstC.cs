/*
 * Gathers, in two sealed classes, the names used to address DataSet tables and columns and to
 * build search filters. Almost every name is copied from the Tags class of the table it belongs
 * to, so a column name is spelled in only one place. The paging keys and the two flag values are
 * literals defined here. Because these are const fields, their values are compiled into every
 * assembly that reads them, so a change to a Tags value reaches those callers only after they are
 * rebuilt.
 */
namespace PrivoVik.CRM.Common
{
	/// <summary>
	/// Table, column and filter-key names that the partner editor (007 FrmOtherCustEdit) reads, taken
	/// from the Tags classes of the tables they name.
	/// </summary>
	public sealed class CConstC
	{
		/// <summary>
		/// Each table constant takes the DefaultTableName of its Tags class, so a table renamed
		/// there is renamed here on the next build.
		/// </summary>
		public const string TableVwCrmOtherCust = CVwCrmOtherTags.DefaultTableName;
		public const string TableLinkman = CCrmLinkmanTags.DefaultTableName;
		public const string TableContactRecord = CCrmContactRecordTags.DefaultTableName;
		public const string TableTransportationData = CCrmTransportationDataTags.DefaultTableName;

		/// <summary>
		/// These are columns of the partner view. Each user or office field comes as a pair, one Id
		/// constant and one Code constant.
		/// </summary>
		public const string FieldCrmOtherCustId = CVwCrmOtherTags.CustId;
		public const string FileldCrmOtherCustType = CVwCrmOtherTags.CustType;
		public const string FieldCrmOtherDeleted = CVwCrmOtherTags.Deleted;
		public const string FieldCrmOtherDeletedReason = CVwCrmOtherTags.DeletedReason;
		public const string FieldCrmOtherIsBlack = CVwCrmOtherTags.IsBlack;
		public const string FieldCrmOtherIsCust = CVwCrmOtherTags.IsCust;
		public const string FieldCrmOtherIsSupplier = CVwCrmOtherTags.IsSupplier;
		public const string FieldCrmOtherIsCourier = CVwCrmOtherTags.IsCourier;
		public const string FieldCrmOtherIsForwarder = CVwCrmOtherTags.IsForwarder;
		public const string FieldCrmOtherIsCustomBroker = CVwCrmOtherTags.IsCustomBroker;
		public const string FieldCrmOtherIsForeignTrader = CVwCrmOtherTags.IsForeignTrader;
		public const string FieldCrmOtherIsOtherCust = CVwCrmOtherTags.IsOtherCust;
		public const string FieldCrmOtherInputUserId = CVwCrmOtherTags.InputUserId;
		public const string FieldCrmOtherInputUserCode = CVwCrmOtherTags.InputUserCode;
		public const string FieldCrmOtherInputOfficeId = CVwCrmOtherTags.InputOfficeId;
		public const string FieldCrmOtherInputOfficeCode = CVwCrmOtherTags.InputOfficeCode;
		public const string FieldCrmOtherInputDate = CVwCrmOtherTags.InputDate;
		public const string FieldCrmOtherModifyUserId = CVwCrmOtherTags.ModifyUserId;
		public const string FieldCrmOtherModifyUserCode = CVwCrmOtherTags.ModifyUserCode;
		public const string FieldCrmOtherModifyDate = CVwCrmOtherTags.ModifyDate;
		public const string FieldCrmOtherRelateUserId = CVwCrmOtherTags.RelateUserId;
		public const string FieldCrmOtherRelateUserCode = CVwCrmOtherTags.RelateUserCode;
		public const string FieldCrmOtherRelateOfficeId = CVwCrmOtherTags.RelateOfficeId;
		public const string FieldCrmOtherRelateOfficeCode = CVwCrmOtherTags.RelateOfficeCode;
		public const string FieldCrmOtherCooperatorApplyUserId = CVwCrmOtherTags.CooperatorApplyUserId;
		public const string FieldCrmOtherCooperatorApplyUserCode = CVwCrmOtherTags.CooperatorApplyUserCode;
		public const string FieldCrmOtherCooperatorApplyDate = CVwCrmOtherTags.CooperatorApplyDate;
		public const string FieldCrmOtherCooperatorApproveUserId = CVwCrmOtherTags.CooperatorApproveUserId;
		public const string FieldCrmOtherCooperatorApproveUserCode = CVwCrmOtherTags.CooperatorApproveUserCode;
		public const string FieldCrmOtherCooperatorApproveDate = CVwCrmOtherTags.CooperatorApproveDate;
		/// <summary>
		/// FieldCrmTransCustId reads the CustId of the partner view, not of the transportation
		/// table. The transportation table's own column is FieldTransCustId below, and the two hold
		/// the same text only if both Tags classes spell the column alike.
		/// </summary>
		public const string FieldCrmTransCustId = CVwCrmOtherTags.CustId;

		public const string FieldLinkmanKeyId = CCrmLinkmanTags.LinkmanId;
		public const string FieldLinkmanCustId = CCrmLinkmanTags.CustId;
		public const string FieldLinkmanName = CCrmLinkmanTags.LinkmanName;
		public const string FieldLinkmanEmail = CCrmLinkmanTags.Email;
		public const string FieldLinkmanIsChief = CCrmLinkmanTags.IsChief;
		public const string FieldLinkmanDeleted = CCrmLinkmanTags.Deleted;

		public const string FieldRecordId = CCrmContactRecordTags.RecordId;
		public const string FieldRecordCustId = CCrmContactRecordTags.CustId;
		public const string FieldRecordUserId = CCrmContactRecordTags.UserId;
		public const string FieldRecordUserCode = CCrmContactRecordTags.UserCode;
		public const string FieldRecordContactTime = CCrmContactRecordTags.ContactTime;

		public const string FieldTransTransportationId = CCrmTransportationDataTags.TransportationId;
		public const string FieldTransCustId = CCrmTransportationDataTags.CustId;
		public const string FieldTransInsertUserId = CCrmTransportationDataTags.InsertUserId;
		public const string FieldTransInsertUserName = CCrmTransportationDataTags.InsertUserName;
		public const string FieldTransInsertUserOfficeId = CCrmTransportationDataTags.InsertUserOfficeId;
		public const string FieldTransInsertUserOfficeName = CCrmTransportationDataTags.InsertUserOfficeName;
		public const string FieldTransInsertDate = CCrmTransportationDataTags.InsertDate;

		// Paging keys of the "key|value;" search filters.
		public const string ParamPageIndex = "pageindex";
		public const string ParamPageSize = "pagesize";
	}

	/// <summary>
	/// The "T"/"F" flag values of the char(1) yes/no columns.
	/// </summary>
	public sealed class CConst
	{
		/// <summary>
		/// Flags are single upper-case letters. CCltUtil.SetControlReadOnly upper-cases its string
		/// flag before comparing it with "T", so there a lower-case t also counts as true. A plain
		/// == comparison against these constants is case-sensitive.
		/// </summary>
		public const string FlagTrue = "T";
		public const string FlagFalse = "F";
	}
}
