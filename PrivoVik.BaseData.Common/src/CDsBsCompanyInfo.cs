/*
 * Column-name constants and a DataTable schema for company profile records. CBsCompanyInfoTags
 * names each of the 31 columns both bare and prefixed with "bs_company_info.".
 * CDsBsCompanyInfo.GetStandardTable builds a table of those columns, all typed String, keyed on
 * company_id. StandardTable keeps no cache, so every read builds a new DataTable. A caller can
 * therefore add rows or columns to the table it gets without affecting any other caller, at the
 * cost of rebuilding the schema each time.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsCompanyInfo
    /// </summary>
    public sealed class CBsCompanyInfoTags
    {
        /// <summary>
        /// 公司标识[String]
        /// </summary>
        public const string CompanyId = "company_id";
        /// <summary>
        /// Each BN_ value is the bare column name prefixed with "bs_company_info."; for example,
        /// company_id becomes bs_company_info.company_id.
        /// </summary>
        public const string BN_CompanyId = "bs_company_info.company_id";
        /// <summary>
        /// 公司名称[String]
        /// </summary>
        public const string CompanyName = "company_name";
        public const string BN_CompanyName = "bs_company_info.company_name";
        /// <summary>
        /// 公司英文名称[String]
        /// </summary>
        public const string CompanyNameEn = "company_name_en";
        public const string BN_CompanyNameEn = "bs_company_info.company_name_en";
        /// <summary>
        /// 公司简称[String]
        /// </summary>
        public const string CompanyAlias = "company_alias";
        public const string BN_CompanyAlias = "bs_company_info.company_alias";
        /// <summary>
        /// 电话[String]
        /// </summary>
        public const string Tel = "tel";
        public const string BN_Tel = "bs_company_info.tel";
        /// <summary>
        /// 传真[String]
        /// </summary>
        public const string Fax = "fax";
        public const string BN_Fax = "bs_company_info.fax";
        /// <summary>
        /// 邮编[String]
        /// </summary>
        public const string Zip = "zip";
        public const string BN_Zip = "bs_company_info.zip";
        /// <summary>
        /// 公司地址[String]
        /// </summary>
        public const string Address = "address";
        public const string BN_Address = "bs_company_info.address";
        /// <summary>
        /// 公司地址[String]
        /// </summary>
        public const string AddressEn = "address_en";
        public const string BN_AddressEn = "bs_company_info.address_en";
        /// <summary>
        /// 联系人标识[String]
        /// </summary>
        public const string LinkmanId = "linkman_id";
        /// <summary>
        /// The linkman columns are plain strings with no relation defined to any other table.
        /// Keeping linkman_name in step with linkman_id is left to the code that fills the row.
        /// </summary>
        public const string BN_LinkmanId = "bs_company_info.linkman_id";
        /// <summary>
        /// 联系人[String]
        /// </summary>
        public const string LinkmanName = "linkman_name";
        public const string BN_LinkmanName = "bs_company_info.linkman_name";
        /// <summary>
        /// 联系人英文名称[String]
        /// </summary>
        public const string LinkmanNameEn = "linkman_name_en";
        public const string BN_LinkmanNameEn = "bs_company_info.linkman_name_en";
        /// <summary>
        /// 邮箱[String]
        /// </summary>
        public const string Email = "email";
        public const string BN_Email = "bs_company_info.email";
        /// <summary>
        /// 网址[String]
        /// </summary>
        public const string Website = "website";
        public const string BN_Website = "bs_company_info.website";
        /// <summary>
        /// 简介[String]
        /// </summary>
        public const string CompanyInfo = "company_info";
        public const string BN_CompanyInfo = "bs_company_info.company_info";
        /// <summary>
        /// 企业编码[String]
        /// </summary>
        public const string EnterpriseCode = "enterprise_code";
        public const string BN_EnterpriseCode = "bs_company_info.enterprise_code";
        /// <summary>
        /// 法人[String]
        /// </summary>
        public const string Corporate = "corporate";
        public const string BN_Corporate = "bs_company_info.corporate";
        /// <summary>
        /// 公司规模[String]
        /// </summary>
        public const string CompanySize = "company_size";
        public const string BN_CompanySize = "bs_company_info.company_size";
        /// <summary>
        /// 开户行[String]
        /// </summary>
        public const string BankName = "bank_name";
        public const string BN_BankName = "bs_company_info.bank_name";
        /// <summary>
        /// 开户账户[String]
        /// </summary>
        public const string BankUsername = "bank_username";
        public const string BN_BankUsername = "bs_company_info.bank_username";
        /// <summary>
        /// 银行卡号[String]
        /// </summary>
        public const string BankAccount = "bank_account";
        /// <summary>
        /// bank_account is a String, so leading zeros and any separators are kept exactly as
        /// written. The table applies no length or format rule to it.
        /// </summary>
        public const string BN_BankAccount = "bs_company_info.bank_account";
        /// <summary>
        /// 税务登记号[String]
        /// </summary>
        public const string TaxRegistration = "tax_registration";
        public const string BN_TaxRegistration = "bs_company_info.tax_registration";
        /// <summary>
        /// 报关备案号[String]
        /// </summary>
        public const string CustomsRecord = "customs_record";
        public const string BN_CustomsRecord = "bs_company_info.customs_record";
        /// <summary>
        /// 出口企业代码[String]
        /// </summary>
        public const string ExportersCode = "exporters_code";
        public const string BN_ExportersCode = "bs_company_info.exporters_code";
        /// <summary>
        /// 编码证书[String]
        /// </summary>
        public const string CodingCertificate = "coding_certificate";
        public const string BN_CodingCertificate = "bs_company_info.coding_certificate";
        /// <summary>
        /// 更改、变更登记[String]
        /// </summary>
        public const string FormaRegistration = "forma_registration";
        public const string BN_FormaRegistration = "bs_company_info.forma_registration";
        /// <summary>
        /// 电子数据交换海关编码[String]
        /// </summary>
        public const string EdiCode = "edi_code";
        public const string BN_EdiCode = "bs_company_info.edi_code";
        /// <summary>
        /// 国外银行账户信息[String]
        /// </summary>
        public const string ForeignBankAccountInfo = "foreign_bank_account_info";
        public const string BN_ForeignBankAccountInfo = "bs_company_info.foreign_bank_account_info";
        /// <summary>
        /// 备注[String]
        /// </summary>
        public const string Remark = "remark";
        public const string BN_Remark = "bs_company_info.remark";
        /// <summary>
        /// Logo图片[String]
        /// </summary>
        public const string Logo = "logo";
        /// <summary>
        /// logo is a String column, not Byte[], so whatever is kept for the logo must be stored as
        /// text. The table does not check what form that text takes.
        /// </summary>
        public const string BN_Logo = "bs_company_info.logo";
        /// <summary>
        /// 电子签章[String]
        /// </summary>
        public const string ElectronicSeal = "electronic_seal";
        /// <summary>
        /// electronic_seal is likewise a String column with no format check.
        /// </summary>
        public const string BN_ElectronicSeal = "bs_company_info.electronic_seal";
        /// <summary>
        /// Must equal the name passed to the DataTable in GetStandardTable, because the two
        /// literals are not linked.
        /// </summary>
        public const string DefaultTableName = "bs_company_info";
    }


    /// <summary>
    /// BsCompanyInfo数据集类,用于承载BsCompanyInfo表的数据
    /// </summary>
    public class CDsBsCompanyInfo : CDataSetBase
    {

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_company_info");
            // BeginInit defers the primary-key assignment below until EndInit, so the key is
            // applied after all 31 columns are in place.
            tb.BeginInit();
            DataColumn cl;
            // Add order fixes the ordinals, from company_id at 0 to electronic_seal at 30, and
            // this order matches the tags class. Every column here is String, so dates, sizes or
            // numbers stored in them are compared and sorted as text.
            cl = new DataColumn("company_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("company_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("company_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("company_alias", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("tel", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("fax", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("zip", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("address", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("address_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("linkman_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("linkman_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("linkman_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("email", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("website", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("company_info", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("enterprise_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("corporate", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("company_size", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("bank_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("bank_username", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("bank_account", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("tax_registration", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("customs_record", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("exporters_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("coding_certificate", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("forma_registration", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("edi_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("foreign_bank_account_info", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("remark", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("logo", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("electronic_seal", typeof(String));
            tb.Columns.Add(cl);


            // company_id becomes non-null and unique. Adding a row with a null or repeated
            // company_id throws, and Rows.Find with a company id returns the single matching row
            // or null.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["company_id"] };
            // EndInit applies the deferred key; without it the table would have no primary key.
            tb.EndInit();
            return tb;
        }

        /// <summary>
        /// 表结构
        /// </summary>
        static public DataTable StandardTable
        {
            get
            {
                // Each read creates a new CDsBsCompanyInfo and a new table, so two reads give two
                // distinct DataTables. Rows added to one never show up in the other.
                return new CDsBsCompanyInfo().GetStandardTable();
            }
        }
    }
}
