/*
 * Forwards LC list operations to a remote service rather than running them locally. Every method
 * follows the same order on the inherited proxy: clear the parameter set, add its arguments by
 * name, then call Run with a label, TYPE_NAME and a numbered tag (the method name plus 1 to 6).
 * The three query methods cast the "!ReturnValue" entry of the Hashtable that Run returns to a
 * DataSet. The confirm, cancel and delete methods read nothing back.
 */
using System.Data;
using System.Collections;
using PrivoVik.WebService.Proxy;
using PrivoVik.Shipping.Common;
namespace PrivoVik.Shipping.Server
{	
	public class CBizLcList : CSoapClientProxy, IBizLcOp
	{
		public CBizLcList()
		{
		}
		/// <summary>
		/// Type name passed to every Run call in this class. It is a fixed literal, so renaming or
		/// moving this class does not change what is sent.
		/// </summary>
		public const string TYPE_NAME = "PrivoVik.Shipping.Socket.CBizLcList";
		#region IBizLcOp 成员
        /// <summary>
        /// 查询LC明细
        /// </summary>
        public System.Data.DataSet SearchLcList(string filters)
        {
            // Clearing comes first in every method, so the set that Run sends holds only this
            // call's named arguments.
            ClearParameters();
            AddParameter("filters", filters);
            Hashtable _ht = Run("CBizLcList::SearchLcList", TYPE_NAME, "SearchLcList_1");
            // If the result has no "!ReturnValue" entry, this cast yields null instead of
            // throwing. A value of any other type throws InvalidCastException.
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        /// <summary>
        /// 查询LC实体
        /// </summary>
        public System.Data.DataSet GetLcById(string lcid)
        {
            ClearParameters();
            AddParameter("lcid", lcid);
            Hashtable _ht = Run("CBizLcList::GetLcById", TYPE_NAME, "GetLcById_2");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }
        /// <summary>
        /// 获取SO总金额
        /// </summary>
        public System.Data.DataSet GetSoAmount()
        {
            // No arguments are added, so Run gets an empty parameter set after the clear.
            ClearParameters();
            Hashtable _ht = Run("CBizLcList::GetSoAmount", TYPE_NAME, "GetSoAmount_3");
            return (System.Data.DataSet)(_ht["!ReturnValue"]);
        }

        /// <summary>
        /// 确认LC
        /// </summary>
        public void ConfirmLcList(string Lcids, bool confirm)
        {
            ClearParameters();
            AddParameter("Lcids", Lcids);
            // CancelConfirmLcList sends these same two parameter names. Only the label and tag
            // differ, so how the confirm flag is read is decided on the remote side.
            AddParameter("confirm", confirm);
            Hashtable _ht = Run("CBizLcList::ConfirmLcList", TYPE_NAME, "ConfirmLcList_4");
        }

        /// <summary>
        /// 取消确认L/C
        /// </summary>
        public void CancelConfirmLcList(string Lcids, bool confirm)
        {
            ClearParameters();
            AddParameter("Lcids", Lcids);
            AddParameter("confirm", confirm);
            Hashtable _ht = Run("CBizLcList::CancelConfirmLcList", TYPE_NAME, "CancelConfirmLcList_5");
        }

        /// <summary>
        /// 删除Lclist
        /// </summary>
        public void DeleteLclist(string lcids)
        {
            ClearParameters();
            AddParameter("lcids", lcids);
            // The Hashtable is assigned but not read, so the caller gets no result from the
            // delete.
            Hashtable _ht = Run("CBizLcList::DeleteLclist", TYPE_NAME, "DeleteLclist_6");
        }
        #endregion
	}
}
