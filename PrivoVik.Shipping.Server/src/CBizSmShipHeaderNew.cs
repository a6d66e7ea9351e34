/*
 * Forwards calls for shipping header records to a remote service. It covers the eight generic
 * query and update operations, plus save, search, print, delete, write-back and account
 * operations. Every method follows the same sequence: ClearParameters, one AddParameter per
 * argument by name, Run with a method label, TYPE_NAME and a keyed suffix, and then, for methods
 * with a result, a cast of the Hashtable entry "!ReturnValue". The extra operations number their
 * keys from _1 again, which stays distinct from the generic keys because the method names differ.
 * The DEBUG symbol defined here applies to this file only.
 */
#define DEBUG
using System;
using System.Collections;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Shipping.Common;
using PrivoVik.WebService.Proxy;

namespace PrivoVik.Shipping.Server {
	public class CBizSmShipHeaderNew	: CSoapClientProxy, IBizShip, IBizBase
	{
		/// <summary>
		/// Every Run call in this class passes this string as the type name, including the calls
		/// made by the non-IBizBase methods further down.
		/// </summary>
		public const  string	TYPE_NAME = "PrivoVik.Shipping.Socket.CBizSmShipHeaderNew";

		// 查询  1
		public DataSet Select(String criteriaString)
		{
			ClearParameters();
			AddParameter("criteriaString",	criteriaString);
			// The label is shared by the three Select overloads; the suffix Select_1 selects this
			// one-argument form, which reads no record count.
			Hashtable returnValue = Run("CBizSmShipHeaderNew::Select", TYPE_NAME, "Select_1");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  2
		public DataSet Select(String criteriaString, out Int32 totalRecords)
		{
			ClearParameters();
			AddParameter("criteriaString",	criteriaString);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::Select", TYPE_NAME, "Select_2");
			// A missing "totalRecords" entry comes back from the Hashtable as null, and unboxing
			// it to Int32 throws NullReferenceException, so this overload needs the count to come
			// back under that key.
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 查询  3
		public DataSet Select(String[] cols, String criterias, out Int32 totalRecords)
		{
			ClearParameters();
			AddParameter("cols",	cols);
			AddParameter("criterias",	criterias);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::Select", TYPE_NAME, "Select_3");
			totalRecords = (Int32) returnValue["totalRecords"];
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   4
		public DataSet SelectById(Object keyValue)
		{
			ClearParameters();
			AddParameter("keyValue",	keyValue);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::SelectById", TYPE_NAME, "SelectById_4");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回一条记录   5
		public DataSet SelectById(String[] fields, Object keyValue)
		{
			ClearParameters();
			AddParameter("fields",	fields);
			AddParameter("keyValue",	keyValue);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::SelectById", TYPE_NAME, "SelectById_5");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   6
		public DataSet SelectByField(String fieldName, Object fieldValue)
		{
			ClearParameters();
			AddParameter("fieldName",	fieldName);
			AddParameter("fieldValue",	fieldValue);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::SelectByField", TYPE_NAME, "SelectByField_6");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 返回某字段等于某值的记录   7
		public DataSet SelectByField(String[] fields, String fieldName, Object fieldValue)
		{
			ClearParameters();
			AddParameter("fields",	fields);
			AddParameter("fieldName",	fieldName);
			AddParameter("fieldValue",	fieldValue);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::SelectByField", TYPE_NAME, "SelectByField_7");
			return (DataSet) returnValue["!ReturnValue"];
		}

		// 修改  8
		public DataSet Update(DataSet ds)
		{
			ClearParameters();
			AddParameter("ds",	ds);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::Update", TYPE_NAME, "Update_8");
			return (DataSet) returnValue["!ReturnValue"];
		}


        /// <summary>
        /// dsTmp is sent whole under the name "dsTmp", and the result is read from the returned
        /// Hashtable rather than from dsTmp.
        /// </summary>
        public DataSet SaveData(DataSet dsTmp)// 保存操作
		{
			this.ClearParameters();
            this.AddParameter("dsTmp", dsTmp);
			Hashtable returnValue = this.Run("CBizSmShipHeaderNew::SaveData", TYPE_NAME, "SaveData_1");
			return (DataSet) returnValue["!ReturnValue"];
		}

        //此方法也可以放入BASoft.Shipping.Server.CBizSmShipSkuNew类中
        public DataSet SearchSvSku(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            // The key suffix _2 continues the numbering begun by SaveData_1 for the operations
            // outside IBizBase.
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::SearchSvSku", TYPE_NAME, "SearchSvSku_2");
            return (DataSet)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// Same shape as SearchSvSku: one filter string goes in and a DataSet comes out; only the
        /// method label and the key differ.
        /// </summary>
        public DataSet GetPrintData(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::GetPrintData", TYPE_NAME, "GetPrintData_3");
            return (DataSet)returnValue["!ReturnValue"];
        }

        public DataSet SearchShippingList(string filter)// 查询装运资料
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::SearchShippingList", TYPE_NAME, "SearchShippingList_4");
            return (DataSet)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// Unboxing "!ReturnValue" to bool throws NullReferenceException when the entry is missing
        /// or null, whereas the DataSet casts elsewhere just yield null.
        /// </summary>
        public bool DeleteShippingList(string shipHeaderId)
        {
            this.ClearParameters();
            this.AddParameter("shipHeaderId", shipHeaderId);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::DeleteShippingList", TYPE_NAME, "DeleteShippingList_5");
            return (bool)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// Both strings are sent under exactly these parameter names, SoNo and SkuID, with their
        /// casing kept.
        /// </summary>
        public DataSet DelWriteBack(string SoNo, string SkuID)
        {
            this.ClearParameters();
            this.AddParameter("SoNo", SoNo);
            this.AddParameter("SkuID", SkuID);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::DelWriteBack", TYPE_NAME, "DelWriteBack_6");
            return (DataSet)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// The DataTable dtList is sent as a parameter on its own, not inside a DataSet as in
        /// Update and SaveData; the method gives the caller no result.
        /// </summary>
        public void UpdatePoSkuState(string poNo, DataTable dtList)//此方法也可以放入BASoft.Shipping.Server.CBizSmShipSkuNew类中
		{
			ClearParameters();
			AddParameter("poNo",	poNo);
			AddParameter("dtList",	dtList);
			Hashtable returnValue = Run("CBizSmShipHeaderNew::UpdatePoSkuState", TYPE_NAME, "UpdatePoSkuState_7");
		}

        /// <summary>
        /// Like UpdatePoSkuState this returns nothing, so a caller learns of a failure only through
        /// an exception thrown by Run.
        /// </summary>
        public void GenerateAccountRec(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::GenerateAccountRec", TYPE_NAME, "GenerateAccountRec_8");
        }

        /// <summary>
        /// 查询装箱资料
        /// </summary>
        /// <param name="filter">查询条件</param>
        /// <returns>装箱资料</returns>
        public DataSet SearchBoxInfo(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::SearchBoxInfo", TYPE_NAME, "SearchBoxInfo_9");
            return (DataSet)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// Follows the filter-string pattern of the other searches and uses the key
        /// ShipProgressSearch_10.
        /// </summary>
        public DataSet ShipProgressSearch(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::ShipProgressSearch", TYPE_NAME, "ShipProgressSearch_10");
            return (DataSet)returnValue["!ReturnValue"];
        }

        /// <summary>
        /// 出货通知查询
        /// </summary>
        /// <param name="filter"></param>
        /// <returns></returns>
        public DataSet SearchShipInfo(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            // SearchShipInfo_11 is the last key in this class's own numbering, which runs from 1
            // to 11 alongside the IBizBase keys 1 to 8.
            Hashtable returnValue = this.Run("CBizSmShipHeaderNew::SearchShipInfo", TYPE_NAME, "SearchShipInfo_11");
            return (DataSet)returnValue["!ReturnValue"];
        }
	}
}
