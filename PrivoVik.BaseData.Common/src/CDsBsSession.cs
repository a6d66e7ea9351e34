/*
 * Defines the dataset class for the bs_session table. GetStandardTable builds eighteen columns
 * with SESSION_ID as the primary key. All columns are strings except LOGIN_TIME and LAST_TIME,
 * which are DateTime. The column names are upper case and match CBsSessionTags. StandardTable
 * builds this schema once and then returns the same table to every caller.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_session
	/// </summary>
	public class CDsBsSession: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_session");
			// The columns and key are added between BeginInit and EndInit so the table is
			// completed as a single unit.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn sessionId = new DataColumn("SESSION_ID",typeof(System.String));
			dt.Columns.Add(sessionId);
			DataColumn operatorId = new DataColumn("OPERATOR_ID",typeof(System.String));
			dt.Columns.Add(operatorId);
			DataColumn usrId = new DataColumn("USR_ID",typeof(System.String));
			dt.Columns.Add(usrId);
			DataColumn officeId = new DataColumn("OFFICE_ID",typeof(System.String));
			dt.Columns.Add(officeId);
			DataColumn language = new DataColumn("LANGUAGE",typeof(System.String));
			dt.Columns.Add(language);
			DataColumn country = new DataColumn("COUNTRY",typeof(System.String));
			dt.Columns.Add(country);
			DataColumn xchgSystem = new DataColumn("XCHG_SYSTEM",typeof(System.String));
			dt.Columns.Add(xchgSystem);
			// LOGIN_TIME and LAST_TIME, on the next column, are the only DateTime columns here.
			// Values put into them must convert to DateTime, and comparisons on them are by date.
			DataColumn loginTime = new DataColumn("LOGIN_TIME",typeof(System.DateTime));
			dt.Columns.Add(loginTime);
			DataColumn lastTime = new DataColumn("LAST_TIME",typeof(System.DateTime));
			dt.Columns.Add(lastTime);
			DataColumn usrCode = new DataColumn("USR_CODE",typeof(System.String));
			dt.Columns.Add(usrCode);
			DataColumn usrName = new DataColumn("USR_NAME",typeof(System.String));
			dt.Columns.Add(usrName);
			DataColumn officeCode = new DataColumn("OFFICE_CODE",typeof(System.String));
			dt.Columns.Add(officeCode);
			DataColumn custId = new DataColumn("CUST_ID",typeof(System.String));
			dt.Columns.Add(custId);
			DataColumn custName = new DataColumn("CUST_NAME",typeof(System.String));
			dt.Columns.Add(custName);
			DataColumn shipperId = new DataColumn("SHIPPER_ID",typeof(System.String));
			dt.Columns.Add(shipperId);
			DataColumn shipperName = new DataColumn("SHIPPER_NAME",typeof(System.String));
			dt.Columns.Add(shipperName);
			DataColumn states = new DataColumn("STATES",typeof(System.String));
			dt.Columns.Add(states);
			DataColumn usrNameEn = new DataColumn("USR_NAME_EN",typeof(System.String));
			dt.Columns.Add(usrNameEn);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["SESSION_ID"]};
			// The primary key set on SESSION_ID just above makes that column unique and non-null.
			// Merging rows with the same SESSION_ID updates the existing row instead of adding a
			// second one.
			dt.EndInit();
			return dt;
		}

		// a table contain only schema
		private static DataTable m_StandardTable = null;
		/// <summary>
		/// Built once on the first read, by creating a throwaway instance to reach the protected
		/// method. The same DataTable object is then returned to every caller, so a change made by
		/// one caller is seen by all.
		/// </summary>
		public static DataTable StandardTable
		{
			get
			{
				if (m_StandardTable == null)
				{
					m_StandardTable = new CDsBsSession().GetStandardTable();
				}
				return m_StandardTable;
			}
		}
		
		public CDsBsSession()
		{
		}
	}
}
