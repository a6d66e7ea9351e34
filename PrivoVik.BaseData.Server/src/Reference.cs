/*
 * Client-side proxies that turn local method calls into remote calls through the inherited SOAP
 * client base. Every method follows the same three steps: clear the parameter set held by the
 * base, add each argument under its own name, then call Run with a 'Class::Method' label, the
 * class's TYPE_NAME and a per-overload tag. Results are read from the Hashtable that Run returns.
 * The return value comes from the '!ReturnValue' key and any out parameter from a key named after
 * it, each cast to the declared type. Eight classes share one set of data-access overloads that
 * return DataSet, while the license class takes no arguments.
 */
namespace PrivoVik.BaseData.Server {
    
    
    /// <summary>
    /// Proxy for the remote type named by TYPE_NAME. Its eight methods number their Run tags 1 to 8
    /// in declaration order. Within one method label the tag is the only Run argument that differs
    /// between overloads, so each tag must stay unique in the class.
    /// </summary>
    public class CBizBsAboutme : global::PrivoVik.WebService.Proxy.CSoapClientProxy, PrivoVik.Common.IBizBase {
        
        /// <summary>
        /// Sent as the second Run argument by every method below, so changing it changes what all
        /// eight calls send. It names a type in a Socket namespace rather than this class's own
        /// namespace.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsAboutme";
        
        public System.Data.DataSet Select(string criteriaString) {
            // Clearing comes first so each call starts from an empty parameter set. Without it,
            // arguments added by an earlier call on the same proxy instance would be sent along as
            // well.
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // All three Select overloads share the label 'CBizBsAboutme::Select'. Tag Select_1
            // marks the form that sends only criteriaString and reads back no count.
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::Select", TYPE_NAME, "Select_1");
            // r is keyed by name, and '!ReturnValue' holds the result. A missing key gives null
            // from the Hashtable indexer, which this cast passes on as a null DataSet. A value of
            // any other type throws InvalidCastException.
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // Sends exactly the same single parameter as Select_1; only the tag Select_2 differs.
            // Unlike Select_1, this overload also reads totalRecords back from the reply.
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::Select", TYPE_NAME, "Select_2");
            // The count comes from the reply key named after the out parameter and is unboxed with
            // an int cast. For a reply of {totalRecords: 42, !ReturnValue: ds} this sets 42 and
            // returns ds. A missing key throws NullReferenceException, and a boxed long throws
            // InvalidCastException.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            // The cast to object[] is a reference conversion under array covariance, so the same
            // array object is passed and the cast makes no copy. A null cols stays null.
            base.AddParameter("cols", ((object[])(cols)));
            // The parameter is named 'criterias' here, not 'criteriaString' as in the other two
            // Select overloads. The name given to AddParameter always matches the C# argument
            // name.
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            // keyValue is typed object, so an int, Guid or string key reaches AddParameter as is.
            // Nothing here checks it for null or for type.
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            // Both SelectById overloads share the label 'CBizBsAboutme::SelectById'. Tag _4 is the
            // key-only form, and _5 is the form that also sends a field list.
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            // fieldName and fieldValue go out as two separate named parameters, so no condition
            // text is built on the client. The Select overloads, by contrast, take a ready
            // criteria string.
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            // Parameters are added in argument order: fields, fieldName, fieldValue. Each is keyed
            // by its own name, and the same order is used in every class here.
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            // ds is only handed to AddParameter, and this method makes no change to it itself. It
            // returns whatever DataSet the reply holds under '!ReturnValue', which is null if that
            // key is absent.
            base.AddParameter("ds", ds);
            System.Collections.Hashtable r = base.Run("CBizBsAboutme::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// License queries that take no arguments. Each method still calls ClearParameters, so Run goes
    /// out with an empty parameter set rather than with arguments left from an earlier call on this
    /// instance.
    /// </summary>
    public class CBizCheckLicense : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.BaseData.Common.IBizCheckLicense {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizCheckLicense";
        
        public int GetUserCount() {
            base.ClearParameters();
            System.Collections.Hashtable r = base.Run("CBizCheckLicense::GetUserCount", TYPE_NAME, "GetUserCount_1");
            // The int cast unboxes the reply. A null or missing '!ReturnValue' throws
            // NullReferenceException instead of giving 0, and a boxed value of another numeric
            // type, such as long, throws InvalidCastException.
            return ((int)(r["!ReturnValue"]));
        }
        
        /// <summary>
        /// The reply value must be an NorleNex instance. A null reply gives a null result, and any
        /// other type throws InvalidCastException.
        /// </summary>
        public PrivoVik.Common.About.NorleNex GetLicense() {
            base.ClearParameters();
            System.Collections.Hashtable r = base.Run("CBizCheckLicense::GetLicense", TYPE_NAME, "GetLicense_2");
            return ((PrivoVik.Common.About.NorleNex)(r["!ReturnValue"]));
        }
        
        public string CheckLicense() {
            base.ClearParameters();
            System.Collections.Hashtable r = base.Run("CBizCheckLicense::CheckLicense", TYPE_NAME, "CheckLicense_3");
            // A null or missing '!ReturnValue' gives a null string, so callers cannot tell an
            // absent value from an explicit null. A non-string reply throws InvalidCastException.
            return ((string)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Same clear, add and run sequence as CBizBsAboutme. The 'CBizBsAttachment::' prefix in each
    /// Run label has to match this class. A prefix copied from another class would send that
    /// class's label together with this TYPE_NAME.
    /// </summary>
    public class CBizBsAttachment : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsAttachment";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            // criteriaString is passed as given; no parsing or reformatting happens on the client.
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::Select", TYPE_NAME, "Select_2");
            // totalRecords is assigned before the DataSet cast below. If that cast throws, the out
            // value has already been written, but the caller only sees the exception.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            // The array behind this object[] view is still a string[], so storing a non-string
            // element through it would throw ArrayTypeMismatchException.
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            // Tag SelectById_4 has the same number in every data-access proxy here, so the
            // numbering follows the method slot, not the class.
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            // The two-argument SelectByField uses tag _6. The field-list form below uses _7 under
            // the same label.
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            // Update is the only method in these proxies that sends a DataSet as a parameter. The
            // rest send strings, string arrays or object keys.
            System.Collections.Hashtable r = base.Run("CBizBsAttachment::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Data-access proxy with the same eight overloads and tags as CBizBsAboutme. Only the label
    /// prefix and TYPE_NAME differ, and both must name CBizBsAttachmentFolder consistently.
    /// </summary>
    public class CBizBsAttachmentFolder : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        /// <summary>
        /// Being const, it can be read without a proxy instance, for example as
        /// CBizBsAttachmentFolder.TYPE_NAME. Every Run call in this class sends it.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsAttachmentFolder";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::Select", TYPE_NAME, "Select_2");
            // Unboxing needs an exact int in the reply. For example, a boxed short 5 under
            // totalRecords throws InvalidCastException rather than giving 5.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            // A null cols is not blocked here; the null goes to AddParameter as the 'cols' value.
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            // Unlike SelectById_4, this form also sends the 'fields' list, which is added before
            // keyValue.
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::SelectByField", TYPE_NAME, "SelectByField_7");
            // The result is read only from '!ReturnValue'; this method ignores any other keys in
            // the reply.
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            // Like every method here, Update lets any exception thrown by Run or by the cast pass
            // straight to the caller. There is no try or catch in these proxies.
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentFolder::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Data-access proxy identical in shape to CBizBsAboutme. TYPE_NAME and the
    /// 'CBizBsAttachmentPermission::' labels are the only values that differ.
    /// </summary>
    public class CBizBsAttachmentPermission : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsAttachmentPermission";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // Select_1 and Select_2 add the same one parameter under the same name, so the tag
            // passed to Run is what separates them.
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::Select", TYPE_NAME, "Select_2");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            // cols and criterias are added in that order. The Run tag Select_3 marks the
            // column-list form.
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            // keyValue is sent with no conversion, so a caller passing a string for a numeric key
            // sends a string.
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            // Returns null if the reply has no '!ReturnValue' entry, so callers must check for
            // null before reading Tables.
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            // Update_8 is the last of the eight tag numbers and matches the Update slot in every
            // other data-access proxy here.
            System.Collections.Hashtable r = base.Run("CBizBsAttachmentPermission::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Another eight-method proxy in the same pattern. TYPE_NAME names CBizBsMenuitem in the Socket
    /// namespace, and every Run label starts with 'CBizBsMenuitem::'.
    /// </summary>
    public class CBizBsMenuitem : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsMenuitem";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // Run gets three strings: the 'Class::Method' label, TYPE_NAME and the overload tag.
            // All three are constants in this method, so only the added parameters vary between
            // calls.
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::Select", TYPE_NAME, "Select_2");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::Select", TYPE_NAME, "Select_3");
            // The count is whatever the reply holds under totalRecords. The method does not
            // compare it with the row count of the returned DataSet.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            // fields goes first, then keyValue. A null fields array is passed on as null.
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            // fieldValue is typed object, so its boxed type goes to AddParameter as is. For
            // example, passing 5 sends a boxed int, not the string "5".
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            System.Collections.Hashtable r = base.Run("CBizBsMenuitem::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Proxy in the same pattern for the type named by TYPE_NAME.
    /// </summary>
    public class CBizBsCity : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsCity";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // A null criteriaString is neither replaced nor rejected here; it is added as null.
            System.Collections.Hashtable r = base.Run("CBizBsCity::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsCity::Select", TYPE_NAME, "Select_2");
            // If Run's reply lacks totalRecords, the indexer returns null and this unboxing throws
            // NullReferenceException before any DataSet is returned.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsCity::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            // The DataSet comes back unchecked; whether it holds zero, one or several rows for the
            // key is not tested here.
            System.Collections.Hashtable r = base.Run("CBizBsCity::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsCity::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsCity::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsCity::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            // An InvalidCastException from this cast, like any exception from Run, reaches the
            // caller unchanged.
            System.Collections.Hashtable r = base.Run("CBizBsCity::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// A separate proxy from CBizBsCity with its own TYPE_NAME and label prefix, though its methods
    /// and tags are the same. Calls made through this class always send this class's TYPE_NAME,
    /// never CBizBsCity's.
    /// </summary>
    public class CBizVwBsCity : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        /// <summary>
        /// Differs from CBizBsCity.TYPE_NAME, so the same method call sends a different remote type
        /// name.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizVwBsCity";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::Select", TYPE_NAME, "Select_2");
            // The out value is set only from the reply. Its value on entry is never read, as C#
            // out parameters require.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            // fieldName is sent as a plain string. Nothing here checks it against the columns of
            // the returned data.
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            // Sends ds under the 'CBizVwBsCity::Update' label with the same tag number, Update_8,
            // as CBizBsCity.
            System.Collections.Hashtable r = base.Run("CBizVwBsCity::Update", TYPE_NAME, "Update_8");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }

    /// <summary>
    /// Proxy in the same pattern for the type named by TYPE_NAME. Its eight methods and tags match
    /// CBizBsAboutme one for one.
    /// </summary>
    public class CBizBsCheck : global::PrivoVik.WebService.Proxy.CSoapClientProxy, global::PrivoVik.Common.IBizBase {
        
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizBsCheck";
        
        public System.Data.DataSet Select(string criteriaString) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            // r is a local, so nothing from the reply is kept on the proxy after the method
            // returns.
            System.Collections.Hashtable r = base.Run("CBizBsCheck::Select", TYPE_NAME, "Select_1");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string criteriaString, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("criteriaString", criteriaString);
            System.Collections.Hashtable r = base.Run("CBizBsCheck::Select", TYPE_NAME, "Select_2");
            // An out parameter must be assigned on every normal return path. Here it is set from
            // the reply before the DataSet is cast.
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Select(string[] cols, string criterias, out int totalRecords) {
            base.ClearParameters();
            base.AddParameter("cols", ((object[])(cols)));
            base.AddParameter("criterias", criterias);
            System.Collections.Hashtable r = base.Run("CBizBsCheck::Select", TYPE_NAME, "Select_3");
            totalRecords = ((int)(r["totalRecords"]));
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(object keyValue) {
            base.ClearParameters();
            base.AddParameter("keyValue", keyValue);
            System.Collections.Hashtable r = base.Run("CBizBsCheck::SelectById", TYPE_NAME, "SelectById_4");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectById(string[] fields, object keyValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("keyValue", keyValue);
            // Both SelectById overloads return the reply's DataSet unchecked. A null reply value
            // gives null, not an empty DataSet.
            System.Collections.Hashtable r = base.Run("CBizBsCheck::SelectById", TYPE_NAME, "SelectById_5");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            System.Collections.Hashtable r = base.Run("CBizBsCheck::SelectByField", TYPE_NAME, "SelectByField_6");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet SelectByField(string[] fields, string fieldName, object fieldValue) {
            base.ClearParameters();
            base.AddParameter("fields", ((object[])(fields)));
            base.AddParameter("fieldName", fieldName);
            base.AddParameter("fieldValue", fieldValue);
            // The three parameters go out in one Run call. The tag SelectByField_7 is what marks
            // the form with a field list.
            System.Collections.Hashtable r = base.Run("CBizBsCheck::SelectByField", TYPE_NAME, "SelectByField_7");
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
        
        public System.Data.DataSet Update(System.Data.DataSet ds) {
            base.ClearParameters();
            base.AddParameter("ds", ds);
            System.Collections.Hashtable r = base.Run("CBizBsCheck::Update", TYPE_NAME, "Update_8");
            // Returns the reply's DataSet as is; the passed ds is not read again after it is
            // added.
            return ((System.Data.DataSet)(r["!ReturnValue"]));
        }
    }
}
