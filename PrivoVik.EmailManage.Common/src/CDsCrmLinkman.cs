/*
 * Defines the column-name constants for the crm_linkman table and a DataSet subclass that builds
 * that table's empty schema. CCrmLinkmanTags pairs each bare column name with a BN_ form that adds
 * the table name in front, so the same column can be named alone or qualified.
 * CDsCrmLinkman.GetStandardTable creates a DataTable holding those columns, with linkman_id as the
 * primary key. The static StandardTable property builds that table on first read and then hands
 * back the same table object on every later read.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.EmailManage.Common
{
	/// <summary>
	/// This structure is used to store all tags needed for all CrmLinkman Busineess Objects.
	/// </summary>
	public sealed class CCrmLinkmanTags
	{
		/// <summary>
		/// Constants come in pairs: the bare column name, and a BN_ variant with the same name
		/// qualified by the crm_linkman table, for example linkman_id and crm_linkman.linkman_id.
		/// The bare strings must match the column names added in GetStandardTable for lookups by
		/// name on that table to find a column.
		/// </summary>
		public const string LinkmanId="linkman_id";
		public const string BN_LinkmanId="crm_linkman.linkman_id";
		public const string CustId="cust_id";
		public const string BN_CustId="crm_linkman.cust_id";
		public const string CustomerNumber="cust_number";
		public const string BN_CustNumber="crm_linkman.cust_number";
		public const string LinkmanName="linkman_name";
		public const string BN_LinkmanName="crm_linkman.linkman_name";
		public const string LinkmanAlias="linkman_alias";
		public const string BN_LinkmanAlias="crm_linkman.linkman_alias";
		public const string Sex="sex";
		public const string BN_Sex="crm_linkman.sex";
		public const string Appellation="appellation";
		public const string BN_Appellation="crm_linkman.appellation";
		public const string Position="position";
		public const string BN_Position="crm_linkman.position";
		public const string Tel="tel";
		public const string BN_Tel="crm_linkman.tel";
		public const string Fax="fax";
		public const string BN_Fax="crm_linkman.fax";
		public const string Email="email";
		public const string BN_Email="crm_linkman.email";
		public const string Birthday="birthday";
		public const string BN_Birthday="crm_linkman.birthday";
		public const string Mobile="mobile";
		public const string BN_Mobile="crm_linkman.mobile";
		public const string Msn="msn";
		public const string BN_Msn="crm_linkman.msn";
		public const string Skype="skype";
		public const string BN_Skype="crm_linkman.skype";
		public const string Address="address";
		public const string BN_Address="crm_linkman.address";
		public const string IsChief="is_chief";
		public const string BN_IsChief="crm_linkman.is_chief";
		public const string Remark="remark";
		public const string BN_Remark="crm_linkman.remark";
		public const string Deleted="deleted";
		public const string BN_Deleted="crm_linkman.deleted";
		public const string Interest="interest";
		public const string BN_Interest="crm_linkman.interest";
		public const string SpeakLanguage="speak_language";
		public const string BN_SpeakLanguage="crm_linkman.speak_language";
		public const string Yahoo="yahoo";
		public const string BN_Yahoo="crm_linkman.yahoo";
		public const string LinkmanType="linkman_type";
		public const string BN_LinkmanType="crm_linkman.linkman_type";
		public const string CreateUserid="create_userid";
		public const string BN_CreateUserid="crm_linkman.create_userid";
		public const string GroupId="group_id";
		public const string BN_GroupId="crm_linkman.group_id";
		public const string WebUrl="web_url";
		public const string BN_WebUrl="crm_linkman.web_url";
		public const string QQ="qq";
		public const string BN_QQ="crm_linkman.qq";
		public const string Company="company";
		public const string BN_Company="crm_linkman.company";
        /// <summary>
        /// These two break the naming pattern of the constants around them, so code refers to them
        /// as group_Name and BN_groupName, exactly as written.
        /// </summary>
        public const string group_Name = "group_name";
        public const string BN_groupName = "crm_linkman.group_name";
		/// <summary>
		/// Equals the name GetStandardTable gives its DataTable, and also the prefix of every BN_
		/// value above.
		/// </summary>
		public const string DefaultTableName = "crm_linkman";
		
	}

	/// <summary>
	/// Summary description for CDsCrmLinkman.
	/// </summary>
	public class CDsCrmLinkman : CDataSetBase 
	{


		// This table stores the schema information for CRM_LINKMAN. 
		private static DataTable m_StandardTable = null; 

		#region Get Standard Table
		/// <summary>
		/// Builds a new, empty DataTable with the crm_linkman schema on each call. Columns are
		/// added in the order below, which sets their index positions. That order differs from the
		/// constant order in CCrmLinkmanTags: group_name comes before web_url, and company comes
		/// before qq. Look columns up by name rather than by position.
		/// </summary>
		protected override DataTable GetStandardTable() 
		{
			DataTable dt = new  DataTable( "crm_linkman" );
			// BeginInit defers initialisation until EndInit below, and all columns and the key are
			// set up between the two calls.
			dt.BeginInit();
			DataColumn dc;
		    

				dc = new DataColumn( "linkman_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "cust_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "cust_number", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "linkman_name", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "linkman_alias", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "sex", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "appellation", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "position", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "tel", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "fax", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "email", typeof( System.String ) );
				dt.Columns.Add( dc );

				// birthday is the only column not typed as string, so values read from it come
				// back as DateTime or DBNull.
				dc = new DataColumn( "birthday", typeof( System.DateTime ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "mobile", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "msn", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "skype", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "address", typeof( System.String ) );
				dt.Columns.Add( dc );

				// Flag-like columns such as is_chief and deleted are string columns holding text,
				// not bool values.
				dc = new DataColumn( "is_chief", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "remark", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "deleted", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "interest", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "speak_language", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "yahoo", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "linkman_type", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "create_userid", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "group_id", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "group_name", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "web_url", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "company", typeof( System.String ) );
				dt.Columns.Add( dc );

				dc = new DataColumn( "qq", typeof( System.String ) );
				dt.Columns.Add( dc );


			// linkman_id is the single-column primary key. The table therefore rejects a second
			// row with the same linkman_id or a null one, and Rows.Find can look up a row by that
			// value.
			dt.PrimaryKey = new DataColumn[]{ dt.Columns["linkman_id"]};

			dt.EndInit();
			return dt;
		
		}
		#endregion
	
		/// <summary>
		/// Returns the cached schema table. A CDsCrmLinkman instance is created only to reach the
		/// protected GetStandardTable override.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				// Lazy cache: the table is built only while the static field is still null.
				if( m_StandardTable == null )
				{
					CDsCrmLinkman ds = new CDsCrmLinkman();
					m_StandardTable = ds.GetStandardTable();

				}
				// Every later read returns this same DataTable object, so columns or rows that one
				// caller adds to it are seen by all the others. Callers that need to change it can
				// work on its Clone instead.
				return m_StandardTable;
			}
		}
	}
}
