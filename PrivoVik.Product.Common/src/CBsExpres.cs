/*
 * Defines the column names of the bs_expres table and builds an empty DataTable with that layout:
 * nine string columns keyed on expres_id. CBsExpresTags holds each column name twice, bare and
 * prefixed with the table name, and GetStandardTable names the columns with the bare form.
 * StandardTable builds the layout once and hands the same table object to every later caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace  PrivoVik.Product.Common
{
	#region DataSet表绑定属性名
    public class CBsExpresTags
    {
			//bs_expres
			 public const string SkuId="sku_id";
			 /// <summary>
			 /// The BN_ form carries the table prefix and is not a column name in the built table,
			 /// so table.Columns[BN_SkuId] finds nothing and only Columns[SkuId] does.
			 /// </summary>
			 public const string BN_SkuId="bs_expres.sku_id";//shell:.sku_id
			 public const string ExpresId="expres_id";
			 public const string BN_ExpresId="bs_expres.expres_id";//shell:.expres_id
			 public const string CustId="cust_id";
			 public const string BN_CustId="bs_expres.cust_id";//shell:.cust_id
			 public const string UseScheme="use_scheme";
			 public const string BN_UseScheme="bs_expres.use_scheme";//shell:.use_scheme
			 public const string SchemeName="scheme_name";
			 public const string BN_SchemeName="bs_expres.scheme_name";//shell:.scheme_name
			 public const string SchemeNameCn="scheme_name_cn";
			 public const string BN_SchemeNameCn="bs_expres.scheme_name_cn";//shell:.scheme_name_cn
			 public const string SchemeNameEn="scheme_name_en";
			 public const string BN_SchemeNameEn="bs_expres.scheme_name_en";//shell:.scheme_name_en
			 public const string UserDefined="user_defined";
			 public const string BN_UserDefined="bs_expres.user_defined";//shell:.user_defined
			 public const string ColumnName="column_name";
			 public const string BN_ColumnName="bs_expres.column_name";//shell:.column_name
			//表名
		 public const string DefaultTableName="bs_expres";
	}
	#endregion
	#region 列定义
	public class CDsBsExpres:CDataSetBase
	{
		
		/// <summary>
		/// Stays null until the first read of StandardTable and is then shared by every caller, so
		/// rows or columns one caller adds are seen by the next.
		/// </summary>
		private static DataTable m_StandardTable;
		/// <summary>
		/// Names the table with the literal "bs_expres" instead of CBsExpresTags.DefaultTableName,
		/// so a rename must change both.
		/// </summary>
		protected override System.Data.DataTable GetStandardTable() 
		{
//增加表名  

			DataTable table=new DataTable("bs_expres");

			// Call BeginInit to avoid a lot of 
			// unnecessary change notifications 
			// while the table is being constructed.
			table.BeginInit();
			//定义字段

			DataColumn fk_sku_id = new DataColumn(CBsExpresTags.SkuId,typeof(System.String));
				table.Columns.Add(fk_sku_id);

			// This becomes the primary key below, which makes it unique and non-null, so adding a
			// second row with the same expres_id, or a row without one, throws.
			DataColumn pk_expres_id = new DataColumn(CBsExpresTags.ExpresId,typeof(System.String));
				table.Columns.Add(pk_expres_id);

			DataColumn cust_id = new DataColumn(CBsExpresTags.CustId,typeof(System.String));
				table.Columns.Add(cust_id);

			DataColumn use_scheme = new DataColumn(CBsExpresTags.UseScheme,typeof(System.String));
				table.Columns.Add(use_scheme);

			DataColumn scheme_name = new DataColumn(CBsExpresTags.SchemeName,typeof(System.String));
				table.Columns.Add(scheme_name);

			DataColumn scheme_name_cn = new DataColumn(CBsExpresTags.SchemeNameCn,typeof(System.String));
				table.Columns.Add(scheme_name_cn);

			DataColumn scheme_name_en = new DataColumn(CBsExpresTags.SchemeNameEn,typeof(System.String));
				table.Columns.Add(scheme_name_en);

			DataColumn user_defined = new DataColumn(CBsExpresTags.UserDefined,typeof(System.String));
				table.Columns.Add(user_defined);

			DataColumn column_name = new DataColumn(CBsExpresTags.ColumnName,typeof(System.String));
				table.Columns.Add(column_name);


			// Add constraints,
			table.PrimaryKey = new DataColumn[]{table.Columns[CBsExpresTags.ExpresId]};

			// Call EndInit to restore DataTable features and
			// notify controls that it is safe access instance.
			table.EndInit();
			return table;
		}
		public static DataTable	StandardTable
		{
			get
			{
				if(m_StandardTable==null)
				{
					m_StandardTable=new CDsBsExpres().GetStandardTable();
                }
				return m_StandardTable;
			}
		}
	}
	#endregion 列定义
}
