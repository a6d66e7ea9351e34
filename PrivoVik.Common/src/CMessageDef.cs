using System;
using System.Resources;

namespace PrivoVik.Common
{
    /// <summary>
    /// 类，系统消息的处理
    /// </summary>
    public class CMessageDef
    {
        /// <summary>
        /// 要求用户确认是否修改
        /// </summary>
        public const String ModifyWhenNo = "PrivoVikCommon_001";
        /// <summary>
        /// 不能为空
        /// </summary>
        public const String IsNullOrEmpty = "PrivoVikCommon_002";
        /// <summary>
        /// {0}不合法
        /// </summary>
        public const String IsInvalidly = "PrivoVikCommon_003";
        /// <summary>
        /// 要求用户确认是否删除
        /// </summary>
        public const String DeleteWhenYes = "PrivoVikCommon_004";
        /// <summary>
        /// 保存成功
        /// </summary>
        public const String SaveSuccessfully = "PrivoVikCommon_005";
        /// <summary>
        /// 修改的对象有变动!
        /// </summary>
        public const String ModifyIsInvalidly = "PrivoVikCommon_006";
        /// <summary>
        /// 引用的对象有变动!
        /// </summary>
        public const String ReferenceIsInvalidly = "PrivoVikCommon_007";
        /// <summary>
        /// 没有找到相关的记录!
        /// </summary>
        public const String NoRecordsFound = "PrivoVikCommon_008";
        /// <summary>
        /// {0}必须为数值
        /// </summary>
        public const String ValueMustBeNum = "PrivoVikCommon_009";
        /// <summary>
        /// 只有管理员操作
        /// </summary>
        public const String OnlySystem = "PrivoVikCommon_010";
        /// <summary>
        /// {0}不存在
        /// </summary>
        public const String ValueNotExist = "PrivoVikCommon_011";
        /// <summary>
        /// 用户权限不足，请联系其它用户为您授权
        /// </summary>
        public const String NoRight = "PrivoVikCommon_012";
        /// <summary>
        /// 操作已完成
        /// </summary>
        public const String OperateSuccessfully = "PrivoVikCommon_013";
        /// <summary>
        /// 未找到文件
        /// </summary>
        public const String NotFoundFile = "PrivoVikCommon_014";
        /// <summary>
        /// {0}必须大于{1}!
        /// </summary>
        public const String Value1MustGreaterThanValue2 = "PrivoVikCommon_015";
        /// <summary>
        /// 还没有创建记录类型!
        /// </summary>
        public const String NoTypeOfRecordsFound = "PrivoVikCommon_016";
        /// <summary>
        /// 保存失败!
        /// </summary>
        public const String SaveIsInvalid = "PrivoVikCommon_017";
        /// <summary>
        /// 退出系统失败!
        /// </summary>
        public const String Logoutfailed = "PrivoVikCommon_018";
        /// <summary>
        /// 没有验证过,用户请求不存在!
        /// </summary>
        public const String SessionNotExist = "PrivoVikCommon_019";
        /// <summary>
        /// 请重新登录,用户授权已超时!
        /// </summary>
        public const String SessionExpired = "PrivoVikCommon_020";
        /// <summary>
        /// 无效的用户或别名！
        /// </summary>
        public const String InvalidUserOrPassword = "PrivoVikCommon_021";
        /// <summary>
        /// 未输入用户或别名！
        /// </summary>
        public const String UserNameIsEmpty = "PrivoVikCommon_022";
        /// <summary>
        /// 密码为空不能进行此操作！
        /// </summary>
        public const String PasswordIsEmpty = "PrivoVikCommon_023";
        /// <summary>
        /// 该记录无相关数据!
        /// </summary>
        public const String NoRelationInfo = "PrivoVikCommon_024";
        /// <summary>
        /// 请选择一个服务器!
        /// </summary>
        public const String SelectServer = "PrivoVikCommon_025";
        /// <summary>
        /// 工作任务用时超过定义的时限，请管理员调整处理时间限制定义!
        /// </summary>
        public const String TaskTimeExceedLimit = "PrivoVikCommon_026";
        /// <summary>
        /// 提示          
        /// </summary>
        public const String Title_Information = "PrivoVikCommon_027";
        /// <summary>
        /// 错误
        /// </summary>
        public const String Title_Error = "PrivoVikCommon_028";
        /// <summary>
        /// 警告
        /// </summary>
        public const String Title_Warning = "PrivoVikCommon_029";
        /// <summary>
        /// 询问
        /// </summary>
        public const String Title_Question = "PrivoVikCommon_030";
        /// <summary>
        /// 无效的用户名或未激活
        /// </summary>
        public const String UserNonexistent = "PrivoVikCommon_031";
        /// <summary>
        /// 密码不正确
        /// </summary>
        public const String PasswordIncorrect = "PrivoVikCommon_032";
        /// <summary>
        /// 用户没有设置动态口令
        /// </summary>
        public const String UserHasNoLoginKey = "PrivoVikCommon_033";

        /// <summary>
        /// Keys follow PrivoVikCommon_ plus a three-digit running number, and a new key takes the
        /// next unused number so none collide. Being const, each value is copied into calling
        /// assemblies at compile time, so changing one means rebuilding those callers.
        /// </summary>
        public const String CS_NotLessThan = "PrivoVikCommon_034";

        /// <summary>
        /// Each key string must stay unique across this class, because two constants with the same
        /// value would resolve to the same message.
        /// </summary>
        public const String GridViewGroupPanelText = "PrivoVikCommon_035";

        /// <summary>
        /// Keys are compared as exact strings, so the number must stay zero-padded to three digits.
        /// </summary>
        public const String ExitFreight = "PrivoVikCommon_036";

        public const String ExitFreightWithError = "PrivoVikCommon_037";
    }
}
