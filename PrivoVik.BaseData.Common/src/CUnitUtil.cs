/*
 * Converts between unit codes using a unit table loaded once and kept in a static field for the
 * life of the process. Both public methods look up rows by unit_code in that table and return 0 or
 * an empty string, not an exception, when a code is blank or unknown.
 */
using System;
using System.Data;
using PrivoVik.Common;

namespace PrivoVik.BaseData.Common
{
	public class CUnitUtil
	{
		#region member variable

		private static CDsBsUnit _dsUnit;
		private static CDsBsUnit dsUnit
		{
			get
			{
				if(_dsUnit==null)
				{
					CDsBsUnit ds=new CDsBsUnit();
					// The first call to either public method triggers this load, and later edits
					// to the unit data go unseen until the cache is rebuilt.
					IBizBase bizUnit=(IBizBase)CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsUnit");
					ds.Merge(bizUnit.Select(""));
					_dsUnit=ds;
				}
				return _dsUnit;
			}

		}		
		#endregion


		#region public method
		/// <summary>
		/// 获取转换关系，其结果值= 来源单位 ／ 标准单位
		/// </summary>
		/// <param name="sourceUnit">来源单位</param>
		/// <param name="targetUnit">标准单位</param>
		/// <returns>数值</returns>
		public static decimal GetUnitRate(string sourceUnit,string targetUnit)
		{
			if(sourceUnit==null || sourceUnit=="" 
				|| targetUnit==null || targetUnit=="" )
				return 0;
			if(sourceUnit==targetUnit)
				return 1 ;
			//不同单位，进行转换
			DataRow[] rows=dsUnit.InnerTable.Select("unit_code='"+sourceUnit.Replace("'","''")+"'");	//来源单位
			if(rows.Length==0)
				return 0;
			
			DataRow[] targetRows=dsUnit.InnerTable.Select("unit_code='"+targetUnit.Replace("'","''")+"'");	//目标单位
			if(targetRows.Length==0)
				return 0;
			//判断单位类型是否相同
			if(rows[0]["unit_base"].ToString().ToUpper() != targetRows[0]["unit_base"].ToString().ToUpper())
				return 0;
			//计算转换值
			try
			{
				// Both rows share a unit_base, so dividing their unit_rate values gives the rate:
				// a source rate of 1000 over a target rate of 1 gives 1000; a zero target rate
				// throws, and the catch returns 0.
				decimal result =Convert.ToDecimal(rows[0]["unit_rate"])/Convert.ToDecimal(targetRows[0]["unit_rate"]);
				return result;
			}
			catch
			{
				return 0;
			}

		}	
		/// <summary>
		/// 获取单位类型(A/G/V)
		/// </summary>
		/// <param name="unit">单位代码</param>
		/// <returns>单位类型(A/G/V)</returns>
		public static string GetUnitType(string unit)
		{
			if(unit==null || unit=="" )
				return "";
			DataRow[] rows=dsUnit.InnerTable.Select("unit_code='"+unit.Replace("'","''")+"'");
			if(rows.Length<1)
				return "";

			return rows[0]["unit_type"].ToString().ToUpper();
		}
		#endregion

	}
}
