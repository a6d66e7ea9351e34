/*
 * Client classes that each stand for one business type and forward every call to the inherited Run
 * instead of doing any work locally. Each method clears the parameter list, adds its arguments
 * under their own names, and calls Run with a "Class::Method" label, the class's TYPE_NAME and a
 * key that tells overloads apart. The method then reads "!ReturnValue" from the returned
 * Hashtable, plus "totalRecords" for the counting Select forms, and casts each to the declared
 * type. Seven classes repeat the same eight operations and differ only in label prefix and
 * TYPE_NAME. BizCusLinkmanSelect has one lookup, EmailCancelFlag forwards each IComparable,
 * IFormattable and IConvertible member, and EmailGloble holds only its TYPE_NAME.
 */
namespace PrivoVik.EmailManage.Server
{
    using PrivoVik.Common;
    using PrivoVik.EmailManage.Common;
    using System;
    using System.Collections;
    using System.Data;

    /// <summary>
    /// 业务逻辑:CBizEmEmailsetting
    /// </summary>
    public class CBizEmEmailsetting : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// This names a type in the Socket namespace, not this Server class. All eight Run calls
        /// below pass it as their second argument, so changing it retargets every method of the
        /// class at once.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailsetting";
        /// <summary>
        /// Plain query: criteriaString goes to Run unchanged, and whatever sits under
        /// "!ReturnValue" comes back. A null there is returned as a null DataSet, while a value of
        /// any other type throws InvalidCastException at the cast.
        /// </summary>
        public System.Data.DataSet Select(string criteriaString)
        {
            // Every method in the document calls ClearParameters before its first AddParameter,
            // including methods that add nothing, so this call must stay first.
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // All three Select overloads share the label "CBizEmEmailsetting::Select". Only the
            // third argument, "Select_1", "Select_2" or "Select_3", separates them, so each suffix
            // must stay unique within the class.
            Hashtable outParas = this.Run("CBizEmEmailsetting::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Counting form of Select(string). It sends the same single parameter but uses key
        /// "Select_2", and it also hands back a total through the out parameter.
        /// </summary>
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmailsetting::Select", TYPE_NAME, "Select_2");
            // The total is unboxed before the DataSet is read. If "totalRecords" is missing, the
            // Hashtable indexer yields null and unboxing throws NullReferenceException. A boxed
            // long or other non-int value throws InvalidCastException. In both cases the method
            // throws before it returns anything.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Column-limited counting query. Note that the criteria parameter is named "criterias"
        /// here, not "criteriaString" as in the other two Select overloads, so the two names are
        /// not interchangeable.
        /// </summary>
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            // The whole array is added as one parameter value, not one entry per column. Null or
            // empty arrays are passed through as they are.
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable outParas = this.Run("CBizEmEmailsetting::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// The key is typed object, so integers, strings or Guids all reach Run without any
        /// conversion or check in this method.
        /// </summary>
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmailsetting::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Same label as SelectById(object), with the extra fields array added before the key. Key
        /// "SelectById_5" is what tells the two apart.
        /// </summary>
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmailsetting::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Filters on one named column. fieldName and fieldValue travel as separate parameters, and
        /// nothing here checks that fieldName is non-null or non-empty.
        /// </summary>
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmEmailsetting::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Column-limited form of SelectByField. It adds fields first, then the same fieldName and
        /// fieldValue pair, under key "SelectByField_7".
        /// </summary>
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmEmailsetting::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Sends ds as a single parameter and returns the DataSet found under "!ReturnValue". ds
        /// itself is not touched in this method before it is added.
        /// </summary>
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // "Update_8" ends the numbering that runs 1 to 8 through the class in declaration
            // order. A new overload would need its own unused suffix.
            Hashtable outParas = this.Run("CBizEmEmailsetting::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:CBizEmEmail
    /// </summary>
    public class CBizEmEmail : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Only the "CBizEmEmail::" label prefix and this constant differ from CBizEmEmailsetting.
        /// A method copied between these classes needs both changed, or it calls the wrong target.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmail";
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // Example: Select("x") calls Run with label "CBizEmEmail::Select", this TYPE_NAME and
            // key "Select_1", carrying one parameter, criteriaString = "x".
            Hashtable outParas = this.Run("CBizEmEmail::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmail::Select", TYPE_NAME, "Select_2");
            // As in every counting overload, a missing or non-int total throws here, before the
            // DataSet cast runs.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            // Parameters are added in this order: cols, then criterias.
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable outParas = this.Run("CBizEmEmail::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            // The single-key lookup uses key "SelectById_4". It is numbered after the three Select
            // overloads because the suffixes follow declaration order.
            Hashtable outParas = this.Run("CBizEmEmail::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmail::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // The result may be null if Run stores null under "!ReturnValue". Callers must check
            // before using tables.
            Hashtable outParas = this.Run("CBizEmEmail::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // Three parameters for the column-limited field lookup: fields, fieldName, fieldValue.
            Hashtable outParas = this.Run("CBizEmEmail::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // The returned DataSet is whatever Run reports. The ds argument is only read when it
            // is added as a parameter.
            Hashtable outParas = this.Run("CBizEmEmail::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }
 
    /// <summary>
    /// 业务逻辑:CBizEmEmailFilter
    /// </summary>
    public class CBizEmEmailFilter : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for the filter entity. It follows the same "PrivoVik.EmailManage.Socket."
        /// prefix as the other classes, with this class's own name appended.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailFilter";
        /// <summary>
        /// Same shape as the other entity classes' Select(string). Only the label
        /// "CBizEmEmailFilter::Select" and TYPE_NAME change the target.
        /// </summary>
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmailFilter::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmailFilter::Select", TYPE_NAME, "Select_2");
            // The total comes from its own "totalRecords" key, separate from "!ReturnValue", so
            // one Run call yields both results.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            // Key "Select_3" again marks the overload that sends cols and criterias.
            Hashtable outParas = this.Run("CBizEmEmailFilter::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            // The label prefix must match this class name exactly, as every other label in the
            // class does.
            Hashtable outParas = this.Run("CBizEmEmailFilter::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmailFilter::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // Two parameters, fieldName and fieldValue, under key "SelectByField_6".
            Hashtable outParas = this.Run("CBizEmEmailFilter::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmEmailFilter::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // Update keeps key "Update_8", matching the numbering used in the other entity
            // classes.
            Hashtable outParas = this.Run("CBizEmEmailFilter::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:CBizEmEmailTemplet
    /// </summary>
    public class CBizEmEmailTemplet : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for the template entity, passed to each Run in this class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailTemplet";
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // Each Select overload here uses the label "CBizEmEmailTemplet::Select". The keys
            // "Select_1" to "Select_3" pick the overload.
            Hashtable outParas = this.Run("CBizEmEmailTemplet::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmailTemplet::Select", TYPE_NAME, "Select_2");
            // Unboxing to int needs a boxed int under "totalRecords". Any other numeric type
            // throws InvalidCastException.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable outParas = this.Run("CBizEmEmailTemplet::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            // keyValue may be null. It is added as is, and nothing in the method checks it.
            Hashtable outParas = this.Run("CBizEmEmailTemplet::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmailTemplet::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // Returns null rather than throwing when "!ReturnValue" holds null, because DataSet is
            // a reference type.
            Hashtable outParas = this.Run("CBizEmEmailTemplet::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmEmailTemplet::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // The DataSet read back replaces nothing in ds. The method returns whatever Run
            // stored.
            Hashtable outParas = this.Run("CBizEmEmailTemplet::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:BizCusLinkmanSelect
    /// </summary>
    public class BizCusLinkmanSelect : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.EmailManage.Common.IBizCusLinkmanSelect
    {
        #region 业务方法开始
        /// <summary>
        /// Unlike the entity classes, this class implements IBizCusLinkmanSelect and exposes one
        /// method, not the eight-method set.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.BizCusLinkmanSelect";
        /// <summary>
        /// Sends the filter string as the single parameter "filter" and returns the DataSet from
        /// "!ReturnValue". A null filter is passed through unchanged.
        /// </summary>
        public System.Data.DataSet GetCusLinkman(string filter)
        {
            this.ClearParameters();
            this.AddParameter("filter", filter);
            // Key "GetCusLinkman_1" follows the same name-plus-number scheme, numbered from 1
            // because this is the class's only method.
            Hashtable outParas = this.Run("BizCusLinkmanSelect::GetCusLinkman", TYPE_NAME, "GetCusLinkman_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:CBizEmServertype
    /// </summary>
    public class CBizEmServertype : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for the server-type entity, used by all eight methods below.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmServertype";
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // The label prefix "CBizEmServertype::" and TYPE_NAME are the only differences from
            // the other entity classes' Select(string).
            Hashtable outParas = this.Run("CBizEmServertype::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmServertype::Select", TYPE_NAME, "Select_2");
            // Throws before returning if the total is missing or not a boxed int.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable outParas = this.Run("CBizEmServertype::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmServertype::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // The fields array comes before keyValue, under key "SelectById_5".
            Hashtable outParas = this.Run("CBizEmServertype::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmServertype::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmServertype::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // Update sends the DataSet as "ds" and returns the one under "!ReturnValue".
            Hashtable outParas = this.Run("CBizEmServertype::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:CBizEmEmailbox
    /// </summary>
    public class CBizEmEmailbox : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for the mailbox entity, used by all eight methods here.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizEmEmailbox";
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // Key "Select_1" with only criteriaString.
            Hashtable outParas = this.Run("CBizEmEmailbox::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizEmEmailbox::Select", TYPE_NAME, "Select_2");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            // Key "Select_3" carries cols and criterias, and the total is read from
            // "totalRecords".
            Hashtable outParas = this.Run("CBizEmEmailbox::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizEmEmailbox::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // Two-parameter id lookup under label "CBizEmEmailbox::SelectById".
            Hashtable outParas = this.Run("CBizEmEmailbox::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizEmEmailbox::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // Column-limited field lookup with three parameters, under key "SelectByField_7".
            Hashtable outParas = this.Run("CBizEmEmailbox::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            Hashtable outParas = this.Run("CBizEmEmailbox::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// 业务逻辑:CBizVwBsUser
    /// </summary>
    public class CBizVwBsUser : PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for this class, with the same Socket prefix as the rest. It is used by all
        /// eight methods below.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.CBizVwBsUser";
        public System.Data.DataSet Select(string criteriaString)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            // Same request shape as the other entity Select(string) methods, aimed through this
            // class's label and TYPE_NAME.
            Hashtable outParas = this.Run("CBizVwBsUser::Select", TYPE_NAME, "Select_1");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string criteriaString, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("criteriaString", criteriaString);
            Hashtable outParas = this.Run("CBizVwBsUser::Select", TYPE_NAME, "Select_2");
            // Counting overload: the total must be a boxed int, or the method throws.
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords)
        {
            this.ClearParameters();
            this.AddParameter("cols", cols);
            this.AddParameter("criterias", criterias);
            Hashtable outParas = this.Run("CBizVwBsUser::Select", TYPE_NAME, "Select_3");
            totalRecords = (int)outParas["totalRecords"];
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("keyValue", keyValue);
            Hashtable outParas = this.Run("CBizVwBsUser::SelectById", TYPE_NAME, "SelectById_4");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectById(string[] fields, object keyValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("keyValue", keyValue);
            // Key "SelectById_5": fields, then keyValue.
            Hashtable outParas = this.Run("CBizVwBsUser::SelectById", TYPE_NAME, "SelectById_5");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            Hashtable outParas = this.Run("CBizVwBsUser::SelectByField", TYPE_NAME, "SelectByField_6");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue)
        {
            this.ClearParameters();
            this.AddParameter("fields", fields);
            this.AddParameter("fieldName", fieldName);
            this.AddParameter("fieldValue", fieldValue);
            // fields, fieldName and fieldValue, under key "SelectByField_7".
            Hashtable outParas = this.Run("CBizVwBsUser::SelectByField", TYPE_NAME, "SelectByField_7");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }
        public System.Data.DataSet Update(System.Data.DataSet ds)
        {
            this.ClearParameters();
            this.AddParameter("ds", ds);
            // Update returns what Run reports under "!ReturnValue". A null there yields null.
            Hashtable outParas = this.Run("CBizVwBsUser::Update", TYPE_NAME, "Update_8");
            System.Data.DataSet ret = (System.Data.DataSet)outParas["!ReturnValue"];
            return ret;
        }

        #endregion 业务方法结束
    }

    /// <summary>
    /// Each interface member is forwarded to Run, and none is computed locally. The key numbers
    /// restart per interface: CompareTo_1, ToString_1, then GetTypeCode_1 through ToType_17 for
    /// IConvertible.
    /// </summary>
    public class EmailCancelFlag : PrivoVik.WebService.Proxy.CSoapClientProxy, System.IComparable, System.IFormattable, System.IConvertible
    {
        #region 业务方法开始
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.EmailCancelFlag";
        /// <summary>
        /// The comparison result must come back as a boxed int. Null or another type under
        /// "!ReturnValue" throws instead of yielding a comparison.
        /// </summary>
        public int CompareTo(object obj)
        {
            this.ClearParameters();
            this.AddParameter("obj", obj);
            Hashtable outParas = this.Run("EmailCancelFlag::CompareTo", TYPE_NAME, "CompareTo_1");
            int ret = (int)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Both ToString overloads share the label "EmailCancelFlag::ToString". This one is told
        /// apart by key "ToString_1", the other by "ToString_16".
        /// </summary>
        public string ToString(string format, System.IFormatProvider formatProvider)
        {
            this.ClearParameters();
            this.AddParameter("format", format);
            this.AddParameter("formatProvider", formatProvider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToString", TYPE_NAME, "ToString_1");
            string ret = (string)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Clears the parameter list even though nothing is added, so the call carries no arguments
        /// of its own.
        /// </summary>
        public System.TypeCode GetTypeCode()
        {
            this.ClearParameters();
            Hashtable outParas = this.Run("EmailCancelFlag::GetTypeCode", TYPE_NAME, "GetTypeCode_1");
            // The enum cast unboxes whatever Run stored. A null there throws
            // NullReferenceException.
            System.TypeCode ret = (System.TypeCode)outParas["!ReturnValue"];
            return ret;
        }
        public bool ToBoolean(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            // As with every value-type result here, a null or mismatched boxed value throws at the
            // cast rather than defaulting.
            Hashtable outParas = this.Run("EmailCancelFlag::ToBoolean", TYPE_NAME, "ToBoolean_2");
            bool ret = (bool)outParas["!ReturnValue"];
            return ret;
        }
        public char ToChar(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToChar", TYPE_NAME, "ToChar_3");
            char ret = (char)outParas["!ReturnValue"];
            return ret;
        }
        public sbyte ToSByte(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToSByte", TYPE_NAME, "ToSByte_4");
            // Unboxing needs a boxed sbyte exactly. A boxed int holding a small number still
            // throws InvalidCastException.
            sbyte ret = (sbyte)outParas["!ReturnValue"];
            return ret;
        }
        public byte ToByte(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToByte", TYPE_NAME, "ToByte_5");
            // A boxed byte is required here, for the same reason as the sbyte case above.
            byte ret = (byte)outParas["!ReturnValue"];
            return ret;
        }
        public short ToInt16(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToInt16", TYPE_NAME, "ToInt16_6");
            // Only a boxed short unboxes here.
            short ret = (short)outParas["!ReturnValue"];
            return ret;
        }
        public ushort ToUInt16(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToUInt16", TYPE_NAME, "ToUInt16_7");
            // Only a boxed ushort unboxes here.
            ushort ret = (ushort)outParas["!ReturnValue"];
            return ret;
        }
        public int ToInt32(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToInt32", TYPE_NAME, "ToInt32_8");
            // A boxed int, same rule as CompareTo.
            int ret = (int)outParas["!ReturnValue"];
            return ret;
        }
        public uint ToUInt32(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToUInt32", TYPE_NAME, "ToUInt32_9");
            // Only a boxed uint unboxes here. A boxed int throws even if non-negative.
            uint ret = (uint)outParas["!ReturnValue"];
            return ret;
        }
        public long ToInt64(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToInt64", TYPE_NAME, "ToInt64_10");
            // A boxed long is required, so a boxed int such as 5 throws rather than widening.
            long ret = (long)outParas["!ReturnValue"];
            return ret;
        }
        public ulong ToUInt64(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToUInt64", TYPE_NAME, "ToUInt64_11");
            // A boxed ulong is required.
            ulong ret = (ulong)outParas["!ReturnValue"];
            return ret;
        }
        public float ToSingle(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToSingle", TYPE_NAME, "ToSingle_12");
            // A boxed float is required here. A boxed double throws even if the value would fit.
            float ret = (float)outParas["!ReturnValue"];
            return ret;
        }
        public double ToDouble(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToDouble", TYPE_NAME, "ToDouble_13");
            // A boxed double is required.
            double ret = (double)outParas["!ReturnValue"];
            return ret;
        }
        public decimal ToDecimal(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToDecimal", TYPE_NAME, "ToDecimal_14");
            // A boxed decimal is required.
            decimal ret = (decimal)outParas["!ReturnValue"];
            return ret;
        }
        public System.DateTime ToDateTime(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToDateTime", TYPE_NAME, "ToDateTime_15");
            // A boxed DateTime is required. A null throws.
            System.DateTime ret = (System.DateTime)outParas["!ReturnValue"];
            return ret;
        }
        public string ToString(System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("provider", provider);
            // Key "ToString_16" separates this provider-only overload from ToString(string,
            // IFormatProvider).
            Hashtable outParas = this.Run("EmailCancelFlag::ToString", TYPE_NAME, "ToString_16");
            string ret = (string)outParas["!ReturnValue"];
            return ret;
        }
        /// <summary>
        /// Sends both the target Type and the provider. The result is returned uncast, so no
        /// conversion happens in this method.
        /// </summary>
        public object ToType(System.Type conversionType, System.IFormatProvider provider)
        {
            this.ClearParameters();
            this.AddParameter("conversionType", conversionType);
            this.AddParameter("provider", provider);
            Hashtable outParas = this.Run("EmailCancelFlag::ToType", TYPE_NAME, "ToType_17");
            // No cast here, so a null or any object type is returned as is, unlike the other
            // conversions.
            object ret = outParas["!ReturnValue"];
            return ret;
        }
        #endregion 业务方法结束
    }

    /// <summary>
    /// Declares no methods, only its TYPE_NAME. Any other behaviour comes from the base class.
    /// </summary>
    public class EmailGloble : PrivoVik.WebService.Proxy.CSoapClientProxy
    {
        #region 业务方法开始
        /// <summary>
        /// Target name for this class, following the same Socket prefix. No method in the class
        /// uses it.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.EmailManage.Socket.EmailGloble";
        #endregion 业务方法结束
    }

}
