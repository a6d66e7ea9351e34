using System.Data;
using PrivoVik.WebService.Proxy;
using PrivoVik.BaseData.Common;

namespace PrivoVik.BaseData.Server {
    /// <summary>
    /// CBizStatusOperator 数据业务类。
    /// </summary>
    public class CBizStatusOperator : CSoapClientProxy, IBizStatusOperator {
        /// <summary>
        /// Must equal the server type name so Run reaches the right class.
        /// </summary>
        public const string TYPE_NAME = "PrivoVik.BaseData.Socket.CBizStatusOperator";
        #region IBizStatus 成员

        /// <summary>
        /// Takes no input, yet still clears parameters so none from a prior call are sent.
        /// </summary>
        public DataSet GetStatusDefine() {
            ClearParameters();
            System.Collections.Hashtable oResult = Run("CBizStatusOperator::GetStatusDefine", TYPE_NAME, "GetStatusDefine_1");
            return (DataSet)(oResult["!ReturnValue"]);
        }

        /// <summary>
        /// 保存数据，为状态类型、状态项目及其关系的数据集
        ///	表结构级关系如下		
        ///	     |-1:1->					   |-1:*->
        ///    BsStatusType ---评估状状态服务：故障|---> BsStatusItem ---可以显示此状态组合指标:故障|---> BsStatusExtend
        ///					 ---评估状态服务实施：正常|---> BsStatusItem
        ///详细请见BsStatus_Struct.jpg
        ///提交内容如下：
        ///总的数据集为：dsStatus
        ///其所代表的类型描述：类型反映了一定的分类维度，如服务维度，经济维度，技术维度等，一般不太变化。
        ///  这样一种维度下，我们需要一些组合的状态来表示被评估者的状态，如服务维度下有:服务实施，服务质量，服
        ///  务态度三种。我们把这三种维度表达为一个有关联关系的数据集，table有三个，
        ///	其中dsStatus.Table[0]内容如下：
        ///	  StatusTypeID = TEST001
        ///	  TypeDescription = 这是一个测试
        ///	  StatusItemID = 1
        ///	dsStatus.Table[1]:状态项目集
        ///   status_type_id = TEST001
        ///   StatusItemID = 1
        ///   StatusValue = 绿色通道
        ///   StatusIcoIndex	= 2
        ///   Color =　绿色
        /// 
        /// dsStatus.Table[2]:状态可选属性集
        ///   StatusTypeID = TEST001
        ///   StatusItemID = 1
        ///   key = 评估人
        ///   value = test
        ///   Order = 1
        /// </summary>
        /// <param name="dsStatus"></param>
        public DataSet SaveData(DataSet dsStatus) {
            // Tables are sent in the order the summary lists: types, then items, then optional
            // attributes.
            ClearParameters();
            // The name dsStatus must match the server parameter name.
            AddParameter("dsStatus", dsStatus);
            System.Collections.Hashtable oResult = Run("CBizStatusOperator::SaveData", TYPE_NAME, "SaveData_2");
            return (DataSet)(oResult["!ReturnValue"]);
        }


        /// <summary>
        /// 取得当前的业务状态组合
        /// </summary>
        /// <param name="typeId">状态类别</param>
        /// <param name="bizId">业务类别</param>
        /// <returns>当前的状态组合，具体数据格式参考CurrentStatus_Struct.jpg</returns>
        public DataSet GetBizStatus(string typeId, string bizId) {
            // Both ids go by name, so their order here does not matter to the server.
            ClearParameters();
            AddParameter("typeId", typeId);
            AddParameter("bizId", bizId);
            System.Collections.Hashtable oResult = Run("CBizStatusOperator::GetBizStatus", TYPE_NAME, "GetBizStatus_3");
            return (DataSet)(oResult["!ReturnValue"]);
        }


        /// <summary>
        /// 保存数据，为当前状态数据集
        ///	表结构级关系如下		
        ///	     |-1:1->					  |-1:*->
        ///    BsstausCurrent ---标准健康体检额|---> BsStatusValue
        ///详细请参见CurrentStatus_Struct.jpg
        ///提交内容如下：
        ///总的数据集为：dsCurrentStatus
        ///其所代表的类型描述：类型反映了一定的分类维度，如服务维度，经济维度，技术维度等，一般不太变化。
        ///  这样一种维度下，我们需要一些组合的状态来表示被评估者的状态，如服务维度下有:服务实施，服务质量，服
        ///  务态度三种。我们把这三种维度表达为一个有关联关系的数据集，table有三个，
        ///	其中dsStatus.Table[0]内容如下：
        ///	  BizID = 标准健康体检额
        ///	  TypeID = TEST001
        ///	  CurrentStatusID = 0000000001
        ///	  ViolationComment = 空
        ///	  BussinessDate = 2002-08-07
        ///	  BizName = 业务1
        ///	  BizStatus = C
        ///	dsStatus.Table[1]:状态值集
        ///   CurrentStatusID = 0000000001
        ///   BizID = 标准健康体检额
        ///   TypeId = TEST001
        ///   StatusValueId = 空
        ///   StatusValue = 绿色
        ///   StatusItemId = 1
        ///   StatusItemBizKey = 绿色
        /// </summary>
        /// <param name="dsCurrentStatus"></param>
        public DataSet SaveCurrentStatus(DataSet dsCurrentStatus) {
            // Expects the current-status table first and its value rows second, linked by
            // CurrentStatusID.
            ClearParameters();
            AddParameter("dsCurrentStatus", dsCurrentStatus);
            System.Collections.Hashtable oResult = Run("CBizStatusOperator::SaveCurrentStatus", TYPE_NAME, "SaveCurrentStatus_4");
            return (DataSet)(oResult["!ReturnValue"]);
        }


        /// <summary>
        /// 根据传入的状态类型，设置其当前状态
        /// 被要求进行状态类型扩展的类应从CBaseView继承有关属性，选择状态类型时选择IBaseDescriptor类型
        /// 设置当前状态需满足的规则为：
        /// 选择当前表示的业务和当前所有状态的组合
        /// </summary>
        /// <param name="typeId">状态类型</param>
        /// <param name="dtBiz">业务数据集，只需要BizID就就够了</param>
        public void GenerateStatus(string typeId, DataTable dtBiz) {

            // Returns nothing; any reply value is ignored, so callers learn of failure only if Run
            // throws.
            ClearParameters();
            AddParameter("typeId", typeId);
            // Only BizID is needed from dtBiz, per the summary, but the whole table is sent.
            AddParameter("dtBiz", dtBiz);
            System.Collections.Hashtable oResult = Run("CBizStatusOperator::GenerateStatus", TYPE_NAME, "GenerateStatus_5");
        }
        #endregion
    }
}
