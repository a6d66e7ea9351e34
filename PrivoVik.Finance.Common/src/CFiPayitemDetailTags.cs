/*
 * Holds string constants for the fi_payitem_detail table from CDsFiPayitemDetail. Each of its
 * eleven columns appears twice: once in a table-qualified "table.column" form with the BN_ prefix,
 * and once as the bare column name.
 */
namespace PrivoVik.Finance.Common
{
    public sealed class CFiPayitemDetailTags
    {
        /// <summary>
        /// The BN_ values are the table name, a dot and the column name. They must match
        /// CDsFiPayitemDetail letter for letter to find a column.
        /// </summary>
        public const string BN_Amount = "fi_payitem_detail.amount";
        public const string BN_Chgrate = "fi_payitem_detail.chgrate";
        public const string BN_CostnameId = "fi_payitem_detail.costname_id";
        public const string BN_Currency = "fi_payitem_detail.currency";
        public const string BN_DetailId = "fi_payitem_detail.detail_id";
        public const string BN_LocalAmount = "fi_payitem_detail.local_amount";
        public const string BN_LocalCurrency = "fi_payitem_detail.local_currency";
        public const string BN_PayitemId = "fi_payitem_detail.payitem_id";
        public const string BN_PoNo = "fi_payitem_detail.po_no";
        public const string BN_Remark = "fi_payitem_detail.remark";
        public const string BN_SoNo = "fi_payitem_detail.so_no";
        /// <summary>
        /// Must equal the name passed to new DataTable in CDsFiPayitemDetail.
        /// </summary>
        public const string DefaultTableName = "fi_payitem_detail";
        /// <summary>
        /// These are const, so their values are compiled into each caller. Changing one here has no
        /// effect until the code that uses it is rebuilt.
        /// </summary>
        public const string Amount = "amount";
        public const string Chgrate = "chgrate";
        public const string CostnameId = "costname_id";
        public const string Currency = "currency";
        public const string DetailId = "detail_id";
        public const string LocalAmount = "local_amount";
        public const string LocalCurrency = "local_currency";
        public const string PayitemId = "payitem_id";
        public const string PoNo = "po_no";
        public const string Remark = "remark";
        public const string SoNo = "so_no";
    }
}
