/*
 * Defines the in-memory table layouts for the qt_sku, qt_expres and qt_forecast tables, plus
 * string constants naming the qt_expres and qt_forecast columns. Each of the three CDataSetBase
 * subclasses overrides GetStandardTable to build a new DataTable with a fixed set of typed columns
 * and a single-column primary key. Each also exposes a static StandardTable property that builds
 * one such table on first read and returns that same cached object afterwards. The column
 * constants in the two tag classes spell the same names their matching schema adds, so callers can
 * refer to columns without literal strings.
 */
namespace PrivoVik.Quotation.Common
{
	using System;
	using System.Data;
	using PrivoVik.Common;

	/// <summary>
	/// 项目报价-sku成本费用
	/// </summary>
	public class CDsQtSku : CDataSetBase
	{
		/// <summary>
		/// Holds the one table that StandardTable builds for this class. It stays null until the
		/// property is first read, and because it is static, every caller shares it after that.
		/// </summary>
		private static DataTable m_StandardTable;

		/// <summary>
		/// Each call returns a new, empty qt_sku table with all columns defined and qt_sku_id as
		/// its key. Only StandardTable keeps a copy; this method caches nothing.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			// A DataSet refuses a second table with the same name and namespace, raising a
			// DuplicateNameException, so one DataSet can hold only one table built here under the
			// name qt_sku.
			DataTable dtb = new DataTable("qt_sku");
			// BeginInit defers applying settings such as the primary key until EndInit runs, so
			// these two calls must stay paired around the whole column setup.
			dtb.BeginInit();
			// A single DataColumn variable is reused for every column: each new column is assigned
			// to col and then added. If a maintainer adds an assignment without its Add call, that
			// column never reaches the schema.
			DataColumn col = new DataColumn("qt_sku_id", typeof(string));
			dtb.Columns.Add(col);
			// Columns receive ordinals in the order they are added, so qt_sku_id is 0 and qt_id is
			// 1. Inserting a column in the middle shifts the index of every later column for any
			// code that reads by position, while appending at the end keeps the existing ordinals.
			col = new DataColumn("qt_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("qt_on", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_code", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_name_en", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_model", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_spec", typeof(string));
			dtb.Columns.Add(col);
			// Numeric fields such as this one use decimal, which keeps base-ten values like 0.1
			// exact. A value written to the column is converted to decimal, and a value that
			// cannot be converted makes the assignment throw.
			col = new DataColumn("quantity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("main_uom", typeof(string));
			dtb.Columns.Add(col);
			// sku_index and package_pcs_num are the only int columns in this table. The forecast
			// table below also has an Int32 sku_index, so the two columns can be compared without
			// conversion.
			col = new DataColumn("sku_index", typeof(int));
			dtb.Columns.Add(col);
			col = new DataColumn("price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("amount", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("remark", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("package_size", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("package_num", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("package_pcs_num", typeof(int));
			dtb.Columns.Add(col);
			col = new DataColumn("materials", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_name_cn", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_spec_cn", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_model_cn", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("materials_en", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("subjoin_amount", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("project_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("project_type", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("product_up", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("product_up_range", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("quote_unit", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("picture_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("project_title", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("picture_num", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("in_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("in_currency", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("netweight", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("grossweight", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("one_quantity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("piece", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("one_volumn", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("one_netweight", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("one_grossweight", typeof(decimal));
			dtb.Columns.Add(col);
			// length, width and height are stored as strings, not decimals, so any text fits. A
			// sort or filter on them compares text, which puts "10" before "9". The area column
			// further on is decimal.
			col = new DataColumn("length", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("width", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("height", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("length_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("piece_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("area", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("area_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("weight_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("volume", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("volume_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("cal_field", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("stone_c", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("length_total", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("length_total_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("set_quantity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("set_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("pc_quantity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("pc_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("foreign_cif_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("foreign_cnf_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("item", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("density", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("subjoin_amount_remark", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("subjoin_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("subjoin_num", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("in_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("freight", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("densitys", typeof(decimal));
			dtb.Columns.Add(col);
			// Column names keep mixed case, as in FOBYT, OceanShipping and Profit. Code that reads
			// these columns should use the exact spelling shown here.
			col = new DataColumn("FOBYT", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("OceanShipping", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("Profit", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("WorkCharge", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("Attrition", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("Drip", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("Slip", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("rate_to_rmb", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_model_type", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("factory_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("factory_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("cnfamount", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("cai", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("cainum", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("bigcavity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("bigcavitynum", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("smallcavity", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("smallcavitynum", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("carvenum", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("meter", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("meternum", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("is_update", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("price_remark", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_model_cg", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("size_uom", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("fastness_price", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("acreage", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sideprocess1length", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sideprocess2length", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("otherprocessexes", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sideprocess1exes", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sideprocess2exes", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("rmbprice", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("sumacreage", typeof(decimal));
			dtb.Columns.Add(col);
			// qt_history_date is the only DateTime column in the table. Values written to it must
			// convert to DateTime.
			col = new DataColumn("qt_history_date", typeof(DateTime));
			dtb.Columns.Add(col);
			col = new DataColumn("price_term", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("first_price", typeof(decimal));
			dtb.Columns.Add(col);
            col = new DataColumn("cust_price", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("supplier_name", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("cust_names", typeof(string));
            dtb.Columns.Add(col);

            // lengths, widths and heights are separate string columns from length, width and
            // height above. Writing to one of them leaves its similarly named partner unchanged.
            col = new DataColumn("lengths", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("widths", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("heights", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("port", typeof(string));
            dtb.Columns.Add(col);
           

            col = new DataColumn("roomno", typeof(string));
            dtb.Columns.Add(col);
           
            col = new DataColumn("rake_off", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("rebate", typeof(decimal));
            dtb.Columns.Add(col);


            col = new DataColumn("other_spec", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("burnishrange", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("heightrange", typeof(string));
            dtb.Columns.Add(col);

            // Attrition, Drip and Slip each appear in four forms: the decimal base column added
            // earlier, plus a decimal mi column, a string cmd column and a decimal sum column
            // added here.
            col = new DataColumn("Attritionmi", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("Dripmi", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("Slipmi", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("Attritioncmd", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("Dripcmd", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("Slipcmd", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("Attritionsum", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("Dripsum", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("Slipsum", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("bmprice", typeof(decimal));
            dtb.Columns.Add(col);
			
			// picture_con is the only binary column in the table; it holds raw bytes as a Byte
			// array rather than text.
			col = new DataColumn("picture_con", typeof(Byte[]));
			dtb.Columns.Add(col);

            col = new DataColumn("sku_side_model_cn", typeof(string));
			dtb.Columns.Add(col);
            col = new DataColumn("sku_side_model_en", typeof(string));
			dtb.Columns.Add(col);
            col = new DataColumn("pc_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("pc_price_sum", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("more_uom", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("cai_price", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("volume_price", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("profit_rate", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("factory_mount", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("Square_feet", typeof(decimal));
            dtb.Columns.Add(col);
            col = new DataColumn("length_uint", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("height_uint", typeof(string));
            dtb.Columns.Add(col);
            col = new DataColumn("other_spec_cn", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("fac_or_prc", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("package_no", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("cust_so_no", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("scene", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("destination", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("package", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("add_height_edge", typeof(string));
            dtb.Columns.Add(col);
            
            // The six last_ price columns are decimal. Only the qp and po prices have matching
            // unit columns, last_qp_uom and last_po_uom, which are strings; the qt, so and market
            // prices have none.
            col = new DataColumn("last_qp_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_po_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_qt_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_so_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_market_qt_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_market_so_price", typeof(decimal));
            dtb.Columns.Add(col);

            col = new DataColumn("last_qp_uom", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("last_po_uom", typeof(string));
            dtb.Columns.Add(col);

            col = new DataColumn("scm_qp_remark", typeof(string));
            dtb.Columns.Add(col);

            // Making qt_sku_id the primary key makes that column unique and non-nullable. Adding a
            // row with no key throws NoNullAllowedException, and adding a second row with the same
            // key throws ConstraintException. The key also lets Rows.Find look up a row by its id.
            dtb.PrimaryKey = new DataColumn[] {dtb.Columns["qt_sku_id"]};
			// EndInit closes the BeginInit bracket and applies the deferred key, so the table is
			// returned ready for use but with no rows.
			dtb.EndInit();
			return dtb;
		}

		/// <summary>
		/// Returns the cached qt_sku schema, building it on first read. Every caller gets the same
		/// DataTable object, so any rows or columns one caller adds are seen by the next.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{ 
				// The null check is the only trigger for building the table; once it is set, later
				// reads skip straight to the return.
				if(m_StandardTable == null)
				{
					// GetStandardTable is a protected instance method, so a temporary CDsQtSku is
					// created only to call it. The instance is not stored anywhere.
					m_StandardTable = new CDsQtSku().GetStandardTable();
				}
				
				return m_StandardTable;
			}
		}
	}

	/// <summary>
	/// Name constants for the qt_expres table. Each plain constant is a column name, and each BN_
	/// constant is that name qualified by the table, so BN_QtId equals "qt_expres.qt_id".
	/// </summary>
	public class CQtExpresTags
	{
		//TableName
		public const string DefaultTableName = "qt_expres";

		//Columns
		public const string QtId = "qt_id";
		/// <summary>
		/// Each BN_ value repeats the literal qt_expres rather than using DefaultTableName.
		/// Renaming the table therefore means changing DefaultTableName and every BN_ line
		/// together.
		/// </summary>
		public const string BN_QtId = "qt_expres" + "." + QtId;
		public const string ExpresId = "expres_id";
		public const string BN_ExpresId = "qt_expres" + "." + ExpresId;
		public const string CustId = "cust_id";
		public const string BN_CustId = "qt_expres" + "." + CustId;
		public const string UseScheme = "use_scheme";
		public const string BN_UseScheme = "qt_expres" + "." + UseScheme;
		public const string SchemeName = "scheme_name";
		public const string BN_SchemeName = "qt_expres" + "." + SchemeName;
		public const string SchemeNameCn = "scheme_name_cn";
		public const string BN_SchemeNameCn = "qt_expres" + "." + SchemeNameCn;
		public const string SchemeNameEn = "scheme_name_en";
		public const string BN_SchemeNameEn = "qt_expres" + "." + SchemeNameEn;
		public const string UserDefined = "user_defined";
		public const string BN_UserDefined = "qt_expres" + "." + UserDefined;
		public const string ColumnName = "column_name";
		public const string BN_ColumnName = "qt_expres" + "." + ColumnName;
		public const string SkuId = "sku_id";
		public const string BN_SkuId = "qt_expres" + "." + SkuId;
		public const string SkuName = "sku_name";
		public const string BN_SkuName = "qt_expres" + "." + SkuName;
		public const string Materials = "materials";
		public const string BN_Materials = "qt_expres" + "." + Materials;
	}

	/// <summary>
	/// Follows the same pattern as CDsQtSku for the twelve-column qt_expres table. Its column names
	/// match the twelve column constants in CQtExpresTags one for one.
	/// </summary>
	public class CDsQtExpres : CDataSetBase
	{
		/// <summary>
		/// A static field belongs to its own class, so this cache is separate from CDsQtSku's even
		/// though both fields are named m_StandardTable.
		/// </summary>
		private static DataTable m_StandardTable;

		/// <summary>
		/// Each call returns a new, empty qt_expres table in which all twelve columns are strings.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dtb = new DataTable("qt_expres");
			dtb.BeginInit();
			DataColumn col = new DataColumn("qt_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("expres_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("cust_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("use_scheme", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("scheme_name", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("scheme_name_cn", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("scheme_name_en", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("user_defined", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("column_name", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("sku_name", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("materials", typeof(string));
			dtb.Columns.Add(col);

			// The key is expres_id, not qt_id. Many rows can share one qt_id, but each expres_id
			// may appear only once and may not be null.
			dtb.PrimaryKey = new DataColumn[] {dtb.Columns["expres_id"]};
			dtb.EndInit();
			return dtb;
		}

		/// <summary>
		/// Returns the shared qt_expres schema, built on first read. Every caller receives the same
		/// object.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{ 
				if(m_StandardTable == null)
				{
					// Creates a temporary CDsQtExpres only to reach its protected
					// GetStandardTable. The result is stored in this class's own cache.
					m_StandardTable = new CDsQtExpres().GetStandardTable();
				}
				
				return m_StandardTable;
			}
		}
	}

	/// <summary>
	/// Name constants for the qt_forecast table. Some constant names differ from the value they
	/// hold: Workcharge holds WorkCharge, Oceanshipping holds OceanShipping, BenchMarkProfit holds
	/// Benchmark_Profit and RmbRate holds Rmb_rate.
	/// </summary>
	public class CQtForecastTags
	{
		//TableName
		public const string DefaultTableName = "qt_forecast";

		//Columns
		public const string QtId = "qt_id";
		/// <summary>
		/// Each qualified name joins the table name, a dot and the column name, so BN_QtId is
		/// "qt_forecast.qt_id" and BN_RmbRate is "qt_forecast.Rmb_rate".
		/// </summary>
		public const string BN_QtId = "qt_forecast" + "." + QtId;
		public const string ForecastId = "forecast_id";
		public const string BN_ForecastId = "qt_forecast" + "." + ForecastId;
		public const string Cost = "cost";
		public const string BN_Cost = "qt_forecast" + "." + Cost;
		/// <summary>
		/// The value keeps the capital C so that it matches the WorkCharge column added by
		/// CDsQtForecast.
		/// </summary>
		public const string Workcharge = "WorkCharge";
		public const string BN_Workcharge = "qt_forecast" + "." + Workcharge;
		public const string Oceanshipping = "OceanShipping";
		public const string BN_Oceanshipping = "qt_forecast" + "." + Oceanshipping;
		public const string Charge = "charge";
		public const string BN_Charge = "qt_forecast" + "." + Charge;
		public const string ProfitRate = "profit_rate";
		public const string BN_ProfitRate = "qt_forecast" + "." + ProfitRate;
		public const string Mark = "mark";
		public const string BN_Mark = "qt_forecast" + "." + Mark;
		public const string SkuIndex = "sku_index";
		public const string BN_SkuIndex = "qt_forecast" + "." + SkuIndex;
		public const string Amount = "amount";
		public const string BN_Amount = "qt_forecast" + "." + Amount;
		public const string Profit = "profit";
		public const string BN_Profit = "qt_forecast" + "." + Profit;
		public const string QtSkuId = "qt_sku_id";
		public const string BN_QtSkuId = "qt_forecast" + "." + QtSkuId;
		public const string BenchMarkProfit = "Benchmark_Profit";
		public const string BN_BenchMarkProfit = "qt_forecast" + "." + BenchMarkProfit;
		public const string RmbRate = "Rmb_rate";
		public const string BN_RmbRate = "qt_forecast" + "." + RmbRate;
	}

	/// <summary>
	/// Follows the same pattern for the fourteen-column qt_forecast table. Its column names match
	/// the fourteen column constants in CQtForecastTags.
	/// </summary>
	public class CDsQtForecast : CDataSetBase
	{
		/// <summary>
		/// This cache belongs to CDsQtForecast alone. It stays null until StandardTable is first
		/// read.
		/// </summary>
		private static DataTable m_StandardTable;

		/// <summary>
		/// Each call returns a new, empty qt_forecast table keyed on forecast_id. Most of its
		/// columns are decimal, while qt_id, forecast_id, mark and qt_sku_id are strings.
		/// </summary>
		protected override DataTable GetStandardTable()
		{
			DataTable dtb = new DataTable("qt_forecast");
			dtb.BeginInit();
			DataColumn col = new DataColumn("qt_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("forecast_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("cost", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("WorkCharge", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("OceanShipping", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("charge", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("profit_rate", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("mark", typeof(string));
			dtb.Columns.Add(col);
			// System.Int32 is the same type as the int used for sku_index in the qt_sku table.
			col = new DataColumn("sku_index", typeof(System.Int32));
			dtb.Columns.Add(col);
			col = new DataColumn("amount", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("profit", typeof(decimal));
			dtb.Columns.Add(col);
			// qt_sku_id has the same name and string type as the key of the qt_sku table. No
			// relation between the two tables is declared here, so nothing checks that a forecast
			// row's value exists there.
			col = new DataColumn("qt_sku_id", typeof(string));
			dtb.Columns.Add(col);
			col = new DataColumn("Benchmark_Profit", typeof(decimal));
			dtb.Columns.Add(col);
			col = new DataColumn("Rmb_rate", typeof(decimal));
			dtb.Columns.Add(col);

			// The forecast_id key must be unique and non-null. Adding a duplicate id throws
			// ConstraintException, and Rows.Find can locate a row by this id.
			dtb.PrimaryKey = new DataColumn[] {dtb.Columns["forecast_id"]};
			dtb.EndInit();
			return dtb;
		}

		/// <summary>
		/// Returns the shared qt_forecast schema, built on first read. Changes one caller makes to
		/// it are visible to every other caller.
		/// </summary>
		public static DataTable StandardTable
		{
			get 
			{ 
				if(m_StandardTable == null)
				{
					// Creates a temporary CDsQtForecast only to call its protected
					// GetStandardTable, then caches the result in this class's own field.
					m_StandardTable = new CDsQtForecast().GetStandardTable();
				}
				
				return m_StandardTable;
			}
		}
	}
}
