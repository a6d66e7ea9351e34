/*
 * Builds the in-memory schema of the bs_user table. GetStandardTable creates a new DataTable named
 * "bs_user". It has string columns for identity, login flags, and contact and personal details,
 * plus three DateTime columns, with user_id as the primary key. StandardTable returns a fresh copy
 * of this schema on every read by building a throwaway CDsBsUser. Because of that, changes a
 * caller makes to the returned table affect no other copy.
 */
using System;
using System.Data;
using PrivoVik.Common;
namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Dataset class for table: bs_user
	/// </summary>
	public partial class CDsBsUser: CDataSetBase
	{
		//standard table schema used for create dataset dynamically 
		protected override DataTable GetStandardTable()
		{
			DataTable dt = new DataTable("bs_user");
			// BeginInit here and EndInit before the return bracket all the column and key setup,
			// so new columns belong between them.
			dt.BeginInit(); 
			
			// create columns 
			DataColumn userId = new DataColumn("user_id",typeof(System.String));
			dt.Columns.Add(userId);
			DataColumn userCode = new DataColumn("user_code",typeof(System.String));
			dt.Columns.Add(userCode);
			DataColumn userName = new DataColumn("user_name",typeof(System.String));
			dt.Columns.Add(userName);
			DataColumn userNameEn = new DataColumn("user_name_en",typeof(System.String));
			dt.Columns.Add(userNameEn);
			DataColumn password = new DataColumn("password",typeof(System.String));
			dt.Columns.Add(password);
			DataColumn sex = new DataColumn("sex",typeof(System.String));
			dt.Columns.Add(sex);
			// office_id is the link that CUserOrOfficeInfoUtil.GetOfficeInfoByUserId follows to
			// find a user's office row.
			DataColumn officeId = new DataColumn("office_id",typeof(System.String));
			dt.Columns.Add(officeId);
			DataColumn officeCode = new DataColumn("office_code",typeof(System.String));
			dt.Columns.Add(officeCode);
			DataColumn canLogin = new DataColumn("can_login",typeof(System.String));
			dt.Columns.Add(canLogin);
			DataColumn active = new DataColumn("active",typeof(System.String));
			dt.Columns.Add(active);
			DataColumn deleted = new DataColumn("deleted",typeof(System.String));
			dt.Columns.Add(deleted);
			DataColumn tel = new DataColumn("tel",typeof(System.String));
			dt.Columns.Add(tel);
			// FrmCustEdit's duplicate check filters on this column when it looks for contact
			// addresses already held by a user.
			DataColumn email = new DataColumn("email",typeof(System.String));
			dt.Columns.Add(email);
			DataColumn job = new DataColumn("job",typeof(System.String));
			dt.Columns.Add(job);
			DataColumn idCard = new DataColumn("id_card",typeof(System.String));
			dt.Columns.Add(idCard);
			DataColumn marital = new DataColumn("marital",typeof(System.String));
			dt.Columns.Add(marital);
			DataColumn contactAddress = new DataColumn("contact_address",typeof(System.String));
			dt.Columns.Add(contactAddress);
			DataColumn contactAddressEn = new DataColumn("contact_address_en",typeof(System.String));
			dt.Columns.Add(contactAddressEn);
			DataColumn zip = new DataColumn("zip",typeof(System.String));
			dt.Columns.Add(zip);
			DataColumn education = new DataColumn("education",typeof(System.String));
			dt.Columns.Add(education);
			DataColumn mobile = new DataColumn("mobile",typeof(System.String));
			dt.Columns.Add(mobile);
			// A null date must be stored as DBNull, since a DateTime column takes no empty string.
			DataColumn birthday = new DataColumn("birthday",typeof(System.DateTime));
			dt.Columns.Add(birthday);
			DataColumn hireDate = new DataColumn("hire_date",typeof(System.DateTime));
			dt.Columns.Add(hireDate);
			DataColumn abdicateDate = new DataColumn("abdicate_date",typeof(System.DateTime));
			dt.Columns.Add(abdicateDate);
			// In the schema ipaddress and can_login_out come after the date columns, not in the
			// order the constants list them, so code that reads cells by position must follow this
			// order.
			DataColumn ipAddress = new DataColumn("ipaddress",typeof(System.String));
			dt.Columns.Add(ipAddress);
			DataColumn canLoginOut = new DataColumn("can_login_out",typeof(System.String));
			dt.Columns.Add(canLoginOut);

			//PrimaryKey
			dt.PrimaryKey = new DataColumn[]{dt.Columns["user_id"]};
			// Making user_id the primary key makes that column unique and non-null, so two rows
			// with the same id, or a row without one, are rejected.
			dt.EndInit();
			return dt;
		}

		public static DataTable StandardTable
		{
			get
			{
				// Every read creates a new data set and table, so keep the result when it is
				// needed more than once.
				return new CDsBsUser().GetStandardTable();
			}
		}
		
		public CDsBsUser()
		{
		}
	}
}
