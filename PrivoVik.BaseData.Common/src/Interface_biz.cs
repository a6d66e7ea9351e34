using System;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Common.About;

namespace PrivoVik.BaseData.Common
{
	#region 工作台数据服务接口
	/// <summary>
	/// 工作台数据服务接口
	/// </summary>
	public interface IBizWorkDesk
	{
		/// <summary>
		/// 获取工作台数据集合
		/// </summary>
		DataSet GetWorkDeskData();
		/// <summary>
		/// Further read methods for the work desk. Each one returns its own DataSet.
		/// </summary>
		DataSet GetWorkDeskData2();
		/// <summary>
		/// Gets performance figures for one user within one office.
		/// </summary>
		DataSet GetUserPerformance(string userId,string officeid);
		/// <summary>
		/// Both update methods take the open time and the user, office and client-grade values as
		/// plain strings, and return an int result.
		/// </summary>
		int UpdateContact(string OPENTIME,string user_id,string username ,string officeid ,string officename,string custgrade,string IsCustGrade);
		int CustUpdateContact(string OPENTIME,string user_id,string username ,string officeid ,string officename,string custgrade,string IsCustGrade);
		DataSet GetWorkDeskDataSets();
		DataSet get_desk_checkcount();
	}	
	#endregion

	#region 用户登录服务接口
	/// <summary>
	/// 用户登录服务接口
	/// </summary>
	public interface IBizUserLogin
	{
		/// <summary>
		///登录,取得当前用户信息及后台有用信息。仅返回：userid,password,employee_name,buttonnote,tablename
		/// </summary>
		DataSet Login(string code,string pass,string language,out string Message);
		/// <summary>
		/// 退出登录
		/// </summary>
		bool Logout();
		/// <summary>
		/// 修改密码
		/// </summary>
		/// <param name="oldPwd">旧密码</param>
		/// <param name="newPwd">新密码</param>
		/// <param name="Message">消息</param>
		void ChangePassword(string oldPwd,string newPwd,out string Message);

	}
	#endregion		

	#region 服务器工具服务接口
	/// <summary>
	/// 服务器工具服务接口
	/// </summary>
	public interface IBizServerUtil
	{
		/// <summary>
		/// Returns the server clock, so callers can use server time instead of the local clock.
		/// </summary>
		System.DateTime GetServerTime();

		/// <summary>
		/// Switches the server to the database named by DBConfigName.
		/// </summary>
		void ChangeDB(string DBConfigName);
	}
	#endregion

	#region 验客归并服务接口
	/// <summary>
	/// 验客归并服务接口
	/// </summary>
	public interface IClientVerifyOperate
	{
		/// <summary>
		/// 按照主键查找客户
		/// </summary>
        /// <returns>返回操作过后的AE结果集</returns>
		DataSet GetClientById(string clientId);

        /// <summary>
        /// 删除联系人
        /// </summary>
        void DeleteClientById(string clientIds);

		/// <summary>
		/// 保存数据
		/// </summary>
		/// <returns>返回操作过后的AE结果集</returns>
		DataSet SaveData(DataSet dsClient);

		/// <summary>
		/// 锁定联系人
		/// </summary>
		void LockClientById(string clientIds);

		/// <summary>
		/// 查询重复数据
		/// </summary>
		DataSet SearchClient(string filters);

		/// <summary>
		/// 根据字段查找重复客户
		/// </summary>
		DataSet GetClientByField(string fieldname, object fieldvalue);
	}
	#endregion

    #region ICheckLicense 接口
    /// <summary>
    /// License service.
    /// </summary>
    public interface IBizCheckLicense
    {
        /// <summary>
        /// 获取Licensse主要信息
        /// </summary>
        NorleNex GetLicense();

        /// <summary>
        /// 获取登陆用户数
        /// </summary>
        int GetUserCount();

        /// <summary>
        /// 检查Licensse
        /// </summary>
        string CheckLicense();
    }
    #endregion

    /// <summary>
    /// 序列号生成接口
    /// </summary>
    public interface IBizGetBillSequence
    {
        /// <summary>
        /// 生成编码序列
        /// </summary>
        /// <param name="systemNo">内部编码</param>
        /// <param name="officeId">部门Id</param>
        /// <param name="replace">替换字符串数据</param>
        /// <param name="msg">返回生成编码序列服务的信息</param>
        /// <returns>返回编码序列</returns>
        string GetBillSequence(string systemNo, string officeId, string replace, out string msg);

        /// <summary>
        /// 生成编码序列
        /// </summary>
        /// <param name="systemNo">内部编码</param>
        /// <param name="officeId">部门Id</param>
        /// <returns>返回编码</returns>
        string GetBillSequenceid(string systemNo, string officeId);
    }
    /// <summary>
    /// 获取打开窗口的服务
    /// </summary>
    public interface IBizFunctionOP
    {
        /// <summary>
        /// Looks up how to open a window from a bs_schedule_config config_id.
        /// </summary>
        DataSet GetFunctionByID(string config_id);
    }
    #region 日程安排管理接口
    /// <summary>
    /// 日程安排管理接口
    /// </summary>
    public interface IBizScheduleOperator
    {
        /// <summary>
        /// 服务器端查询过滤函数
        /// </summary>
        /// <param name="filter">自定义查询过滤条件</param>
        /// <returns>返回查询DataSet</returns>
        DataSet SearchSchedule(string filter);
        /// <summary>
        /// 删除日程
        /// </summary>
        /// <param name="scheduleId">日程对象ID</param>
        void DeleteSchedule(string scheduleId);
        /// <summary>
        /// 查询待提醒的日程
        /// </summary>
        /// <returns>满足条件的DataSet</returns>
        DataSet GetPopSchedule();
        /// <summary>
        /// 提醒延时
        /// </summary>
        /// <param name="scheduleId">日程对象ID</param>
        /// <param name="minute">延时分钟数</param>
        void DespiteSchedule(string scheduleId, int minute);
        /// <summary>
        /// 批量复制日程
        /// </summary>
        /// <param name="scheduleId">日程对象ID</param>
        /// <param name="userId">用户ID</param>
        DataSet BatchCopySchedule(string scheduleId, string userId);
    }
    #endregion

    #region 查历史记录接口
    /// <summary>
    /// 查历史记录接口
    /// </summary>
    public interface IHistory : IBizBase
    {
        /// <summary>
        /// 保存历史记录
        /// </summary>
        /// <param name="dsTemp">AE结果集</param>
        /// <param name="billid">单据ID</param>
        /// <param name="ModuleName">历史记录描述</param>
        bool SaveHistory(DataSet dsTemp, string billid, string ModuleName);

        /// <summary>
        /// 查询历史记录
        /// </summary>
        DataSet SearchHistory(string filter);
    }
    #endregion

    #region 状态管理接口
    /// <summary>
    /// 状态管理接口
    /// </summary>
    public interface IBizStatusOperator
    {
        /// <summary>
        /// 获取状态定义
        /// </summary>
        /// <returns>返回操作过后的AE结果集</returns>
        DataSet GetStatusDefine();

        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="dsStatus">状态数据集</param>
        /// <returns>返回操作过后的AE结果集</returns>
        DataSet SaveData(DataSet dsStatus);

        /// <summary>
        /// 获取业务状态
        /// </summary>
        /// <param name="typeId">状态类型ID</param>
        /// <param name="bizId">对象ID</param>
        /// <returns>返回当前对象的状态值</returns>
        DataSet GetBizStatus(string typeId, string bizId);

        /// <summary>
        /// 保存当前状态
        /// </summary>
        /// <param name="dsCurrentStatus">当前状态数据集</param>
        /// <returns>返回操作过后的AE结果集</returns>
        DataSet SaveCurrentStatus(DataSet dsCurrentStatus);

        /// <summary>
        /// 产生状态数据
        /// </summary>
        /// <param name="typeId">状态类型ID</param>
        /// <param name="dtBiz">业务数据表</param>
        void GenerateStatus(string typeId, DataTable dtBiz);
    }
    #endregion

    #region  查找附件接口
    /// <summary>
    /// 附件服务端接口
    /// </summary>
    public interface IBizAttachmentOp
    {
        /// <summary>
        /// 下载附件
        /// </summary>
        byte[] DownLoadFile(string attachmentId);

        /// <summary>
        /// 上传附件
        /// </summary>
        void UpLoadFile(DataSet dsAttachment, byte[] fContent);

        /// <summary>
        /// 删除文件夹
        /// </summary>
        void DeleteFolder(string folderId);

        /// <summary>
        /// 删除附件记录
        /// </summary>
        void DeleteFile(string ids);

        /// <summary>
        /// 批量删除附件记录
        /// </summary>
        void DeleteFile(string bizType, string bizId);

        /// <summary>
        /// 查询附件集
        /// </summary>
        DataSet SearchAttachment(string filter);

        /// <summary>
        /// 修改附件
        /// </summary>
        void UpdateAttach(DataSet dsAttach);		
    }
    #endregion

	#region 任务管理接口
	/// <summary>
	/// 任务管理服务接口
	/// </summary>
	public interface IBizTaskOperator
	{
		/// <summary>
		/// 任务查询
		/// </summary>
		/// <param name="filter">查询条件</param>
		/// <returns>任务査询结果集</returns>
		DataSet SearchTask(string filter);

		/// <summary>
		/// 按照ID获取任务
		/// </summary>
		/// <param name="taskId">任务ID</param>
		/// <returns>任务结果集</returns>
		DataSet GetTaskById(string taskId);

		/// <summary>
		/// 保存任务
		/// </summary>
		/// <param name="dsTask">任务结果集</param>
		void SaveTask(DataSet dsTask);

		/// <summary>
		/// 删除任务
		/// </summary>
		/// <param name="taskId">任务ID</param>
		void DeleteTask(string taskId);	
	}
	#endregion
}
