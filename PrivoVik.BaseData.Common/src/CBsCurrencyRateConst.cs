/*
 * Names the ten columns of bs_rate and builds an empty DataTable with them, keyed on Rate_id. The
 * prices and the rate are decimal, the currency names and the id are strings, and the four type
 * and digit columns are ints. CBsRateTags gives each name bare and table-qualified. StandardTable
 * builds the table once and returns that instance on every later read.
 */
#region Using directives

using System.Data;

using PrivoVik.Common;

#endregion

namespace PrivoVik.BaseData.Common
{
	public class CBsRateTags
	{
        public const string DefaultTableName = "bs_rate";

        /// <summary>
        /// Several column names start with a capital letter, as in "Rate_id", and the BN_ forms
        /// keep that spelling, for example "bs_rate.Rate_id".
        /// </summary>
        public const string RateId = "Rate_id";
        public const string BN_RateId = DefaultTableName + "." + RateId;
        public const string ForeignCurrencyPrices = "Foreign_currency_prices";
        public const string BN_ForeignCurrencyPrices = DefaultTableName + "." + ForeignCurrencyPrices;

        public const string ForeignCurrency = "Foreign_currency";
        public const string BN_ForeignCurrency = DefaultTableName + "." + ForeignCurrency;

        public const string LocalCurrencyPrices = "Local_currency_prices";
        public const string BN_LocalCurrencyPrices = DefaultTableName + "." + LocalCurrencyPrices;

        public const string DomesticCurrency = "domestic_currency";
        public const string BN_DomesticCurrency = DefaultTableName + "." + DomesticCurrency;

        /// <summary>
        /// change_rate is held separately from the two price columns; nothing here computes it from
        /// them.
        /// </summary>
        public const string ChangeRate = "change_rate";
        public const string BN_ChangeRate = DefaultTableName + "." + ChangeRate;

        public const string RatesetupType = "ratesetup_type";
        public const string BN_RatesetupType = DefaultTableName + "." + RatesetupType;

        /// <summary>
        /// decimal_digits is an int column; nothing in this table rounds the decimal values to that
        /// number of digits.
        /// </summary>
        public const string DecimalDigits = "decimal_digits";
        public const string BN_DecimalDigits = DefaultTableName + "." + DecimalDigits;

        public const string ConversionType = "conversion_type";
        public const string BN_ConversionType = DefaultTableName + "." + ConversionType;

        public const string RateType = "rate_type";
        public const string BN_RateType = DefaultTableName + "." + RateType;
	}

    public class CDsBsRate : CDataSetBase
    {
        #region GetStandardTable
        protected override DataTable GetStandardTable()
        {
            DataTable dt = new DataTable(CBsRateTags.DefaultTableName);
            dt.BeginInit();

            DataColumn column = new DataColumn(CBsRateTags.RateId, typeof(string));
            dt.Columns.Add(column);
            // Decimal columns keep exact base-10 values, so a price such as 0.1 is stored without
            // binary rounding.
            column = new DataColumn(CBsRateTags.ForeignCurrencyPrices, typeof(decimal));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.ForeignCurrency, typeof(string));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.LocalCurrencyPrices, typeof(decimal));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.DomesticCurrency, typeof(string));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.ChangeRate, typeof(decimal));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.RatesetupType, typeof(int));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.DecimalDigits, typeof(int));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.ConversionType, typeof(int));
            dt.Columns.Add(column);
            column = new DataColumn(CBsRateTags.RateType, typeof(int));
            dt.Columns.Add(column);

            // Once Rate_id is the key it is unique and non-null, so adding a row that repeats an
            // id throws.
            dt.PrimaryKey = new DataColumn[] { dt.Columns[CBsRateTags.RateId] };
            dt.EndInit();
            return dt;
        }
        #endregion

        #region StandardTable
        /// <summary>
        /// This instance is shared, so rows or columns one caller adds stay in it for every later
        /// caller.
        /// </summary>
        private static DataTable m_StandardTable = null;
        public static DataTable StandardTable
        {
            get
            {
                if (m_StandardTable == null)
                {
                    m_StandardTable = new CDsBsRate().GetStandardTable();
                }
                return m_StandardTable;
            }
        }
        #endregion
    }    
}
