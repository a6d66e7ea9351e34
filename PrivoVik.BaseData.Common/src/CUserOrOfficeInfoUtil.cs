/*
 * Looks up single fields of users and offices by id from tables that are loaded in full on first
 * use and then kept for the life of the process. Each lookup selects rows whose id matches and
 * returns the first match's field as a string. A blank id, an unknown column or no match gives an
 * empty string. GetOfficeInfoByUserId chains the two lookups: it takes the user's office_id, then
 * reads the office row.
 */
using System;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Summary description for CUserOrOfficeInfoUtil.
	/// </summary>
	public class CUserOrOfficeInfoUtil
	{
		/// <summary>
		/// The static caches are filled on first access through dsUser and dsOffice and are never
		/// reloaded, so later changes to the data are not seen.
		/// </summary>
		private static CDsBsUser _dsUser;
		private static CDsBsOffice _dsOffice;
		
		private static CDsBsUser dsUser
		{
			get
			{
				if (_dsUser==null)
				{
					CDsBsUser dsNew=new CDsBsUser();
					IBizBase bizUser=(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUser");
					System.Data.DataSet ds=bizUser.Select("");
					// A null result or a failed select is not kept, so the next read asks again.
					if (ds==null) 
						return dsNew;
					dsNew.Merge(ds);
					_dsUser=dsNew;
				}
				return _dsUser;
			}
		}

		/// <summary>
		/// Loads all offices with an empty select, the same way dsUser loads all users. A null
		/// result is returned as an empty dataset and is not kept.
		/// </summary>
		private static CDsBsOffice dsOffice
		{
			get
			{
				if (_dsOffice==null)
				{
					CDsBsOffice dsNew=new CDsBsOffice();
					IBizBase bizOffice=(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsOffice");
					System.Data.DataSet ds=bizOffice.Select("");
					if (ds==null)
						return dsNew;
					dsNew.Merge(ds);
					_dsOffice=dsNew;
				}
				return _dsOffice;
			}
		}

		public static string GetUserInfo(string userId,string fieldName)
		{
			// The column check reads dsUser, so even a call that fails the guard triggers the load
			// of the user table on first use.
			if (userId==null||userId==""||fieldName==null||fieldName==""||!dsUser.InnerTable.Columns.Contains(fieldName))
			{
				return "";
			}
			// Single quotes in the id are doubled so the filter expression stays well formed. For
			// example, the id a'b becomes user_id='a''b'. Only the first matching row is used.
			System.Data.DataRow[] rows=dsUser.InnerTable.Select("user_id='"+userId.Replace("'","''")+"'");
			if (rows.Length>0)
			{
				return rows[0][fieldName].ToString();
			}
			return "";
		}

		public static string GetOfficeInfo(string officeId,string fieldName)
		{
			if (officeId==null||officeId==""||fieldName==null||fieldName==""||!dsOffice.InnerTable.Columns.Contains(fieldName))
			{
				return "";
			}
			System.Data.DataRow[] rows=dsOffice.InnerTable.Select("office_id='"+officeId.Replace("'","''")+"'");
			if (rows.Length>0)
			{
				return rows[0][fieldName].ToString();
			}
			return "";
		}

		/// <summary>
		/// This guard checks fieldName against the office table, not the user table, so dsOffice is
		/// loaded before dsUser.
		/// </summary>
		public static string GetOfficeInfoByUserId(string userId,string fieldName)
		{
			if (userId==null||userId==""||fieldName==null||fieldName==""||!dsOffice.InnerTable.Columns.Contains(fieldName))
			{
				return "";
			}

			// GetUserInfo returns an empty string for an unknown user or an empty office_id, and
			// this method then returns an empty string as well.
			string officeId=GetUserInfo(userId,"office_id");
			if (officeId==""||officeId==null) 
				return "";
			System.Data.DataRow[] rows=dsOffice.InnerTable.Select("office_id='"+officeId.Replace("'","''")+"'");
			if (rows.Length>0)
			{
				return rows[0][fieldName].ToString();
			}
			return "";
		}

		public CUserOrOfficeInfoUtil()
		{
		}
	}
}
