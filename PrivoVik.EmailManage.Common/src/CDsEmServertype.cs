/*
 * Builds empty DataTable schemas for two sources, em_servertype and vw_bs_user, and defines the
 * column-name constants for vw_bs_user. CDsEmServertype and CDsVwBsUser each override
 * GetStandardTable to create the columns and set a single-column primary key. Neither
 * StandardTable property here keeps the table it builds: each read returns a newly built table.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// Summary description for CDsEmServertype.
	/// </summary>
	public class CDsEmServertype : CDataSetBase 
	{
		// This table stores the schema information for EM_SERVERTYPE. 
		private static DataTable m_StandardTable = null; 

		#region Get Standard Table
		/// <summary>
		/// Builds an empty em_servertype table of eleven columns, keyed on servertype_id. The two
		/// port columns are Int32, while the SSL and password flag columns are strings.
		/// </summary>
		protected override DataTable GetStandardTable() 
		{
			DataTable dt = new  DataTable( "em_servertype" );
			dt.BeginInit();
			DataColumn dc;
		    

				dc = new DataColumn( "servertype_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "ser_code", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "ser_name", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "in_server_type_cd", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "in_server", typeof( System.String ) );
				dt.Columns.Add( dc );

				// in_server_port and out_server_port hold ints, so values read from them come back
				// as int or DBNull.
				dc = new DataColumn( "in_server_port", typeof( System.Int32 ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "is_in_ssl", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "out_server", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "out_server_port", typeof( System.Int32 ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "is_out_ssl", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "is_out_password", typeof( System.String ) );
				dt.Columns.Add( dc );


			dt.PrimaryKey = new DataColumn[]{ dt.Columns["servertype_id"]};

			dt.EndInit();
			return dt;
		
		}
		#endregion
	
		/// <summary>
		/// Each read builds and returns a new table, so callers can modify their own copy without
		/// affecting one another.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if( m_StandardTable == null )
				{
					CDsEmServertype ds = new CDsEmServertype();
					return ds.GetStandardTable();

				}
				return m_StandardTable;
			}
		}
	}

	#region Vw_Bs_User
	/// <summary>
	/// This structure is used to store all tags needed for all Vw_BsUser Busineess Object
	/// </summary>
	public sealed class CVwBsUserTags
	{
		/// <summary>
		/// Pairs of bare and vw_bs_user-qualified column names, matching the eight columns that
		/// CDsVwBsUser adds.
		/// </summary>
		public const string UserId="user_id";
		public const string BN_UserId="vw_bs_user.user_id";
		public const string UserCode="user_code";
		public const string BN_UserCode="vw_bs_user.user_code";
		public const string UserName="user_name";
		public const string BN_UserName="vw_bs_user.user_name";
		public const string OfficeId="office_id";
		public const string BN_OfficeId="vw_bs_user.office_id";
		public const string OfficeCode="office_code";
		public const string BN_OfficeCode="vw_bs_user.office_code";
		public const string CanLogin="can_login";
		public const string BN_CanLogin="vw_bs_user.can_login";
		public const string Active="active";
		public const string BN_Active="vw_bs_user.active";
		public const string Deleted="deleted";
		public const string BN_Deleted="vw_bs_user.deleted";
		public const string DefaultTableName = "vw_bs_user";
	}

	/// <summary>
	/// Schema holder for vw_bs_user: eight string columns keyed on user_id, with no static cache
	/// field.
	/// </summary>
	public class CDsVwBsUser : CDataSetBase 
	{	

		#region Get Standard Table
		protected override DataTable GetStandardTable() 
		{
			DataTable dt = new  DataTable( "vw_bs_user" );
			dt.BeginInit();
			DataColumn dc;
		    

				dc = new DataColumn( "user_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "user_code", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "user_name", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "office_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "office_code", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "can_login", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "active", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "deleted", typeof( System.String ) );
				dt.Columns.Add( dc );


			dt.PrimaryKey = new DataColumn[]{ dt.Columns["user_id"]};

			dt.EndInit();
			return dt;
		
		}
		#endregion
	
		/// <summary>
		/// Creates a new instance and a new table on each read, so every caller receives its own
		/// copy of the schema.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				CDsVwBsUser ds = new CDsVwBsUser();
				return ds.GetStandardTable();
			}
		}
	
	}
	#endregion
}
