/*
 * Reads the company record of the bs_company_info data once and hands out its fields as strings. A
 * shared instance comes from the CompanyInfo property, which loads the data on first access
 * through a business object created by type name. Each field property goes through GetValue, which
 * reads only the first loaded row. Nothing is reloaded until Refresh is called.
 */
using System;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	/// <summary>
	/// Summary description for CCompanyInfoUtil.
	/// </summary>
	public class CCompanyInfoUtil
	{
		public CCompanyInfoUtil()
		{
		}

		private IBizBase m_bizCompany;

		/// <summary>
		/// The business object is created by its type name through CApp.CreateObject on first use
		/// and then reused for the life of this instance.
		/// </summary>
		private IBizBase bizCompany
		{
			get
			{
				if (m_bizCompany==null)
				{
					m_bizCompany=(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsCompanyInfo");
				}
				return m_bizCompany;
			}
		}

		private CDsBsCompanyInfo m_dsCompany;
		public CDsBsCompanyInfo dsCompany
		{
			get
			{
				if (m_dsCompany==null)
				{
					m_dsCompany=new CDsBsCompanyInfo();
				}
				return m_dsCompany;
			}
		}

		/// <summary>
		/// Only the first row is ever read. When the dataset holds no rows this returns null, and
		/// callers get an empty string.
		/// </summary>
		private System.Data.DataRow drwCompany
		{
			get
			{
				if (dsCompany==null||dsCompany.InnerTable.Rows.Count<1) 
				{
					return null;
				}
				return dsCompany.InnerTable.Rows[0];
			}
		}

		#region Property

		public string Tel
		{
			get
			{
				return GetValue("tel");
			}
		}

		public string Fax
		{
			get
			{
				return GetValue("fax");
			}
		}

		public string CompanyName
		{
			get
			{
				return GetValue("company_name");
			}
		}

		public string CompanyNameEn
		{
			get
			{
				return GetValue("company_name_en");
			}
		}

		public string Email
		{
			get
			{
				return GetValue("email");
			}
		}

		public string Address
		{
			get
			{
				return GetValue("address");
			}
		}

		public string AddressEn
		{
			get
			{
				return GetValue("address_en");
			}
		}

		public string Zip
		{
			get
			{
				return GetValue("zip");
			}
		}

		public string Corporate
		{
			get
			{
				return GetValue("corporate");
			}
		}

		#endregion
		/// <summary>
		/// Returns an empty string when nothing is loaded, and a DBNull value also turns into an
		/// empty string through ToString. A fieldName that is not a column of the loaded table
		/// makes the DataRow indexer throw.
		/// </summary>
		public string GetValue(string fieldName)
		{
			if (drwCompany==null)
			{
				return "";
			}
			return drwCompany[fieldName].ToString();
		}

		/// <summary>
		/// The dataset is cleared before the select, so a null result leaves it empty and every
		/// property then returns an empty string.
		/// </summary>
		public void Refresh()
		{
			dsCompany.Clear();
			System.Data.DataSet ds=bizCompany.Select("");
			if (ds!=null)
			{
				dsCompany.Merge(ds);
			}
		}

		private static CCompanyInfoUtil m_CompanyInfo;
		/// <summary>
		/// The first read creates the instance and calls Refresh. Later reads return the same
		/// instance without reloading.
		/// </summary>
		public static CCompanyInfoUtil CompanyInfo
		{
			get
			{
				if (m_CompanyInfo==null)
				{
					m_CompanyInfo=new CCompanyInfoUtil();
					m_CompanyInfo.Refresh();
				}
				return m_CompanyInfo;
			}
		}
	}
}
