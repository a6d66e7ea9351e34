namespace PrivoVik.BaseData.Common
{
	/// <summary>
	///CBsBillSequenceTags 类
	/// </summary>
	public sealed class CBsBillSequenceTags
	{
		/// <summary>
		/// 主键
		/// </summary>
		public const string KeyId = "key_id";
		/// <summary>
		/// Field-name constants for bs_bill_sequence, which holds numbering ranges kept per office
		/// and per system_no.
		/// </summary>
		public const string BN_KeyId = "bs_bill_sequence.key_id";

		/// <summary>
		/// 部门
		/// </summary>
		public const string OfficeId = "office_id";
		public const string BN_OfficeId = "bs_bill_sequence.office_id";

		/// <summary>
		/// 内部编码
		/// </summary>
		public const string SystemNo = "system_no";
		public const string BN_SystemNo = "bs_bill_sequence.system_no";

		/// <summary>
		/// 起始
		/// </summary>
		public const string SequenceStart = "sequence_start";
		/// <summary>
		/// sequence_start, sequence_end and sequence_curr are Int32 columns in CDsBsBillSequence.
		/// </summary>
		public const string BN_SequenceStart = "bs_bill_sequence.sequence_start";

		/// <summary>
		/// 结束
		/// </summary>
		public const string SequenceEnd = "sequence_end";
		public const string BN_SequenceEnd = "bs_bill_sequence.sequence_end";

		/// <summary>
		/// 是否过期
		/// </summary>
		public const string Regulation = "regulation";
		public const string BN_Regulation = "bs_bill_sequence.regulation";

		/// <summary>
		/// 备注
		/// </summary>
		public const string Remark = "remark";
		public const string BN_Remark = "bs_bill_sequence.remark";

		/// <summary>
		/// 当前序列
		/// </summary>
		public const string SequenceCurr = "sequence_curr";
		/// <summary>
		/// sequence_curr holds the current number, and sequence_date holds when a number was last
		/// used.
		/// </summary>
		public const string BN_SequenceCurr = "bs_bill_sequence.sequence_curr";

		/// <summary>
		/// 序列号最后使用时间
		/// </summary>
		public const string SequenceDate = "sequence_date";
		public const string BN_SequenceDate = "bs_bill_sequence.sequence_date";

		/// <summary>
		/// 流水类型
		/// </summary>
		public const string BillRepeatType = "bill_repeat_type";
		/// <summary>
		/// bill_repeat_type is stored as text.
		/// </summary>
		public const string BN_BillRepeatType = "bs_bill_sequence.bill_repeat_type";
		#region default table name
		/// <summary>
		/// 默认表名
		/// </summary>
		public const string DefaultTableName = "bs_bill_sequence";
		#endregion
	}
}
