/*
 * Holds the name constants for the fi_slip_detail table built by CDsFiSlipDetail. Each of its 39
 * columns gets two constants: a BN_ form holding "fi_slip_detail.column" and a bare form holding
 * only the column name. The values are the only link to the table layout, so renaming a column in
 * CDsFiSlipDetail without changing its pair here makes lookups by these names fail.
 */
namespace PrivoVik.Finance.Common
{
    /// <summary>
    /// Unlike CFiPayitemDetailTags this class is not sealed, so it can be inherited. Because every
    /// member is const, a derived class gains no instance data from it.
    /// </summary>
    public class CFiSlipDetailTags
    {
        /// <summary>
        /// BN_ constants run alphabetically by C# name, not in the table's column order. The values
        /// still have to match the column names exactly.
        /// </summary>
        public const string BN_Amount = "fi_slip_detail.amount";
        /// <summary>
        /// Check, create and receive dates map to DateTime columns. A value read through these
        /// names comes back as DateTime, or DBNull when empty.
        /// </summary>
        public const string BN_CheckDate = "fi_slip_detail.check_date";
        public const string BN_CheckUserId = "fi_slip_detail.check_user_id";
        public const string BN_CheckUserName = "fi_slip_detail.check_user_name";
        public const string BN_Chgrate = "fi_slip_detail.chgrate";
        /// <summary>
        /// Points to a string column, so any test against it compares text.
        /// </summary>
        public const string BN_CostFinishFlag = "fi_slip_detail.cost_finish_flag";
        public const string BN_CostId = "fi_slip_detail.cost_id";
        public const string BN_CostNo = "fi_slip_detail.cost_no";
        public const string BN_CreateDate = "fi_slip_detail.create_date";
        public const string BN_CreateOfficeId = "fi_slip_detail.create_office_id";
        public const string BN_CreateOfficeName = "fi_slip_detail.create_office_name";
        public const string BN_CreateUserId = "fi_slip_detail.create_user_id";
        public const string BN_CreateUserName = "fi_slip_detail.create_user_name";
        public const string BN_Currency = "fi_slip_detail.currency";
        /// <summary>
        /// The cur_ amounts sit beside receive_amount and un_receive_amount as separate decimal
        /// columns; the table does not compute any of them from the others.
        /// </summary>
        public const string BN_CurReceiveAmount = "fi_slip_detail.cur_receive_amount";
        public const string BN_CurUnreceiveAmount = "fi_slip_detail.cur_unreceive_amount";
        public const string BN_InvoiceNo = "fi_slip_detail.invoice_no";
        public const string BN_LocalAmount = "fi_slip_detail.local_amount";
        public const string BN_LocalCurrency = "fi_slip_detail.local_currency";
        public const string BN_OpOfficeId = "fi_slip_detail.op_office_id";
        public const string BN_OpOfficeName = "fi_slip_detail.op_office_name";
        public const string BN_OpUserId = "fi_slip_detail.op_user_id";
        public const string BN_OpUserName = "fi_slip_detail.op_user_name";
        public const string BN_ReceiveAmount = "fi_slip_detail.receive_amount";
        public const string BN_ReceiveCurrency = "fi_slip_detail.receive_currency";
        public const string BN_ReceiveDate = "fi_slip_detail.receive_date";
        public const string BN_ReceiveType = "fi_slip_detail.receive_type";
        public const string BN_Remark = "fi_slip_detail.remark";
        /// <summary>
        /// Points to sea_freight, the last column added in CDsFiSlipDetail, which is decimal.
        /// </summary>
        public const string BN_SeaFreight = "fi_slip_detail.sea_freight";
        public const string BN_ShipAmount = "fi_slip_detail.ship_amount";
        public const string BN_ShipHeaderNo = "fi_slip_detail.ship_header_no";
        public const string BN_SlipDetailId = "fi_slip_detail.slip_detail_id";
        public const string BN_SlipId = "fi_slip_detail.slip_id";
        public const string BN_SoAmount = "fi_slip_detail.so_amount";
        public const string BN_SoId = "fi_slip_detail.so_id";
        public const string BN_SoNo = "fi_slip_detail.so_no";
        public const string BN_SoReceiveAmount = "fi_slip_detail.so_receive_amount";
        /// <summary>
        /// The C# name uses the form SoUnRec while the value is so_unrec_amount. It is a different
        /// column from BN_UnReceiveAmount on the next line.
        /// </summary>
        public const string BN_SoUnRecAmount = "fi_slip_detail.so_unrec_amount";
        public const string BN_UnReceiveAmount = "fi_slip_detail.un_receive_amount";
        /// <summary>
        /// Must equal the table name given in CDsFiSlipDetail.GetStandardTable for table-qualified
        /// lookups to line up.
        /// </summary>
        public const string DefaultTableName = "fi_slip_detail";
        /// <summary>
        /// Bare column names are used where the table is already known. Each one equals the text
        /// after the dot in its BN_ twin.
        /// </summary>
        public const string Amount = "amount";
        public const string CheckDate = "check_date";
        public const string CheckUserId = "check_user_id";
        public const string CheckUserName = "check_user_name";
        public const string Chgrate = "chgrate";
        public const string CostFinishFlag = "cost_finish_flag";
        public const string CostId = "cost_id";
        public const string CostNo = "cost_no";
        public const string CreateDate = "create_date";
        public const string CreateOfficeId = "create_office_id";
        public const string CreateOfficeName = "create_office_name";
        public const string CreateUserId = "create_user_id";
        public const string CreateUserName = "create_user_name";
        public const string Currency = "currency";
        public const string CurReceiveAmount = "cur_receive_amount";
        public const string CurUnreceiveAmount = "cur_unreceive_amount";
        public const string InvoiceNo = "invoice_no";
        public const string LocalAmount = "local_amount";
        public const string LocalCurrency = "local_currency";
        public const string OpOfficeId = "op_office_id";
        public const string OpOfficeName = "op_office_name";
        public const string OpUserId = "op_user_id";
        public const string OpUserName = "op_user_name";
        public const string ReceiveAmount = "receive_amount";
        public const string ReceiveCurrency = "receive_currency";
        public const string ReceiveDate = "receive_date";
        public const string ReceiveType = "receive_type";
        public const string Remark = "remark";
        public const string SeaFreight = "sea_freight";
        public const string ShipAmount = "ship_amount";
        public const string ShipHeaderNo = "ship_header_no";
        /// <summary>
        /// slip_detail_id is the primary key column of fi_slip_detail.
        /// </summary>
        public const string SlipDetailId = "slip_detail_id";
        public const string SlipId = "slip_id";
        public const string SoAmount = "so_amount";
        public const string SoId = "so_id";
        public const string SoNo = "so_no";
        public const string SoReceiveAmount = "so_receive_amount";
        public const string SoUnRecAmount = "so_unrec_amount";
        /// <summary>
        /// Both lists end here, each with all 39 columns of fi_slip_detail.
        /// </summary>
        public const string UnReceiveAmount = "un_receive_amount";
    }
}
