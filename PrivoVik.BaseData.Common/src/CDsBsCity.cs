/*
 * Column-name constants and DataTable schemas for two city tables: CBsCityTags and CDsBsCity cover
 * bs_city, while CVwBsCityTags and CDsVwBsCity cover vw_bs_city. Each CDs class builds its typed
 * columns with city_id as the primary key. Its StandardTable property builds the schema on first
 * read and then returns that one cached instance. Both schemas share the city name and code
 * columns, but vw_bs_city drops country_id, city_type, tel_code, zip, active and deleted and adds
 * country names and codes. Column names appear as literals both in the tags and in
 * GetStandardTable, so both must change together.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsCity
    /// </summary>
    public sealed class CBsCityTags
    {
        /// <summary>
        /// 城市标识[String]
        /// </summary>
        public const string CityId = "city_id";
        /// <summary>
        /// Each BN_ value here is the bare column name prefixed with "bs_city."; for example,
        /// city_id becomes bs_city.city_id.
        /// </summary>
        public const string BN_CityId = "bs_city.city_id";
        /// <summary>
        /// 城市名称[String]
        /// </summary>
        public const string CityName = "city_name";
        public const string BN_CityName = "bs_city.city_name";
        /// <summary>
        /// 城市英文名称[String]
        /// </summary>
        public const string CityNameEn = "city_name_en";
        public const string BN_CityNameEn = "bs_city.city_name_en";
        /// <summary>
        /// 国家标识[String]
        /// </summary>
        public const string CountryId = "country_id";
        public const string BN_CountryId = "bs_city.country_id";
        /// <summary>
        /// 城市3位代码[String]
        /// </summary>
        public const string City3code = "city_3code";
        public const string BN_City3code = "bs_city.city_3code";
        /// <summary>
        /// 城市5位代码[String]
        /// </summary>
        public const string City5code = "city_5code";
        public const string BN_City5code = "bs_city.city_5code";
        /// <summary>
        /// 城市类型[String]
        /// </summary>
        public const string CityType = "city_type";
        public const string BN_CityType = "bs_city.city_type";
        /// <summary>
        /// 电话区号[String]
        /// </summary>
        public const string TelCode = "tel_code";
        public const string BN_TelCode = "bs_city.tel_code";
        /// <summary>
        /// 邮编[String]
        /// </summary>
        public const string Zip = "zip";
        public const string BN_Zip = "bs_city.zip";
        /// <summary>
        /// 可用[String]
        /// </summary>
        public const string Active = "active";
        /// <summary>
        /// active and deleted are String columns, not Boolean. The table accepts any string in
        /// them, so the values that mark a row as active or deleted are set entirely by the code
        /// that fills the rows.
        /// </summary>
        public const string BN_Active = "bs_city.active";
        /// <summary>
        /// 已删除[String]
        /// </summary>
        public const string Deleted = "deleted";
        public const string BN_Deleted = "bs_city.deleted";
        /// <summary>
        /// Must equal the name passed to the DataTable in CDsBsCity.GetStandardTable, since nothing
        /// ties the two literals together.
        /// </summary>
        public const string DefaultTableName = "bs_city";
    }

    /// <summary>
    /// BsCity数据集类,用于承载BsCity表的数据
    /// </summary>
    public class CDsBsCity : CDataSetBase
    {
        /// <summary>
        /// Cached bs_city schema, null until the first StandardTable read. It is separate from the
        /// same-named field in CDsVwBsCity, because a static field belongs to the class that
        /// declares it.
        /// </summary>
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_city");
            // BeginInit defers the primary-key assignment below until EndInit runs.
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("city_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("country_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_3code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_5code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_type", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("tel_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("zip", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("active", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("deleted", typeof(String));
            tb.Columns.Add(cl);


            // city_id becomes non-null and unique. A row with a missing or repeated city_id is
            // rejected when added, and Rows.Find can locate a row by its city_id.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["city_id"] };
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
                // Only the first read builds the table, and every later read returns that same
                // instance. Rows or columns one caller adds are therefore visible to all callers.
                if (m_StandardTable == null)
                {
                    // A temporary instance is created because GetStandardTable is an instance
                    // method.
                    m_StandardTable = new CDsBsCity().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }

    /// <summary>
    /// 标签类，适用于表结构VwBsCity
    /// </summary>
    public sealed class CVwBsCityTags
    {
        /// <summary>
        /// 城市标识[String]
        /// </summary>
        public const string CityId = "city_id";
        /// <summary>
        /// These BN_ values carry the prefix "vw_bs_city.", so bs_city.city_id and
        /// vw_bs_city.city_id name different tables even though their bare names match.
        /// </summary>
        public const string BN_CityId = "vw_bs_city.city_id";
        /// <summary>
        /// 城市名称[String]
        /// </summary>
        public const string CityName = "city_name";
        public const string BN_CityName = "vw_bs_city.city_name";
        /// <summary>
        /// 城市英文名称[String]
        /// </summary>
        public const string CityNameEn = "city_name_en";
        public const string BN_CityNameEn = "vw_bs_city.city_name_en";
        /// <summary>
        /// 城市3位代码[String]
        /// </summary>
        public const string City3code = "city_3code";
        public const string BN_City3code = "vw_bs_city.city_3code";
        /// <summary>
        /// 城市5位代码[String]
        /// </summary>
        public const string City5code = "city_5code";
        public const string BN_City5code = "vw_bs_city.city_5code";
        /// <summary>
        /// 国家名称[String]
        /// </summary>
        public const string CountryName = "country_name";
        public const string BN_CountryName = "vw_bs_city.country_name";
        /// <summary>
        /// 国家英文名称[String]
        /// </summary>
        public const string CountryNameEn = "country_name_en";
        public const string BN_CountryNameEn = "vw_bs_city.country_name_en";
        /// <summary>
        /// 国家2位代码[String]
        /// </summary>
        public const string Country2code = "country_2code";
        public const string BN_Country2code = "vw_bs_city.country_2code";
        /// <summary>
        /// 国家3位代码[String]
        /// </summary>
        public const string Country3code = "country_3code";
        public const string BN_Country3code = "vw_bs_city.country_3code";
        /// <summary>
        /// Must match the name given to the DataTable in CDsVwBsCity.GetStandardTable.
        /// </summary>
        public const string DefaultTableName = "vw_bs_city";
    }

    /// <summary>
    /// VwBsCity数据集类,用于承载VwBsCity表的数据
    /// </summary>
    public class CDsVwBsCity : CDataSetBase
    {
        private static DataTable m_StandardTable;

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            // This schema has nine columns and no country_id, city_type, tel_code, zip, active or
            // deleted. Code that needs those values must use the bs_city schema instead.
            DataTable tb = new DataTable("vw_bs_city");
            tb.BeginInit();
            DataColumn cl;
            cl = new DataColumn("city_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_3code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("city_5code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("country_name", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("country_name_en", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("country_2code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("country_3code", typeof(String));
            tb.Columns.Add(cl);


            // city_id is again the key, so each city id appears at most once in a vw_bs_city
            // table.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["city_id"] };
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
                // Built once and then shared, as in CDsBsCity.StandardTable, but kept in this
                // class's own static field.
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsVwBsCity().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
    }
}
