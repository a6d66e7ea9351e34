/*
 * Column-name constants and a DataTable schema for task records. CBsTaskTags names each of the 27
 * columns, bare and prefixed with "bs_task.", and CDsBsTask.GetStandardTable builds a table of
 * them keyed on task_id. StandardTable keeps no cache and builds a new table on every read, so
 * each caller gets a table no other caller holds. The columns are mostly String ids and codes,
 * plus seven DateTime columns and one Decimal column.
 */
using System;
using System.Data;
using PrivoVik.Common;


namespace PrivoVik.BaseData.Common
{
    /// <summary>
    /// 标签类，适用于表结构BsTask
    /// </summary>
    public sealed class CBsTaskTags
    {
        /// <summary>
        /// 任务标识[String]
        /// </summary>
        public const string TaskId = "task_id";
        /// <summary>
        /// Each BN_ value is the bare column name prefixed with "bs_task."; for example, task_id
        /// becomes bs_task.task_id.
        /// </summary>
        public const string BN_TaskId = "bs_task.task_id";
        /// <summary>
        /// 任务标题[String]
        /// </summary>
        public const string TaskTitle = "task_title";
        public const string BN_TaskTitle = "bs_task.task_title";
        /// <summary>
        /// 录入用户标识[String]
        /// </summary>
        public const string InputUserId = "input_user_id";
        public const string BN_InputUserId = "bs_task.input_user_id";
        /// <summary>
        /// 录入用户代码[String]
        /// </summary>
        public const string InputUserCode = "input_user_code";
        public const string BN_InputUserCode = "bs_task.input_user_code";
        /// <summary>
        /// 录入部门标识[String]
        /// </summary>
        public const string InputOfficeId = "input_office_id";
        public const string BN_InputOfficeId = "bs_task.input_office_id";
        /// <summary>
        /// 录入部门代码[String]
        /// </summary>
        public const string InputOfficeCode = "input_office_code";
        public const string BN_InputOfficeCode = "bs_task.input_office_code";
        /// <summary>
        /// 录入日期[DateTime]
        /// </summary>
        public const string InputDate = "input_date";
        public const string BN_InputDate = "bs_task.input_date";
        /// <summary>
        /// 计划开始日期[DateTime]
        /// </summary>
        public const string PlanStartDate = "plan_start_date";
        public const string BN_PlanStartDate = "bs_task.plan_start_date";
        /// <summary>
        /// 计划完成日期[DateTime]
        /// </summary>
        public const string PlanCompleteDate = "plan_complete_date";
        public const string BN_PlanCompleteDate = "bs_task.plan_complete_date";
        /// <summary>
        /// 委托人标识[String]
        /// </summary>
        public const string PrincipalId = "principal_id";
        public const string BN_PrincipalId = "bs_task.principal_id";
        /// <summary>
        /// 委托人代码[String]
        /// </summary>
        public const string PrincipalCode = "principal_code";
        public const string BN_PrincipalCode = "bs_task.principal_code";
        /// <summary>
        /// 承办人标识[String]
        /// </summary>
        public const string ActorId = "actor_id";
        public const string BN_ActorId = "bs_task.actor_id";
        /// <summary>
        /// 承办人代码[String]
        /// </summary>
        public const string ActorCode = "actor_code";
        public const string BN_ActorCode = "bs_task.actor_code";
        /// <summary>
        /// 等级[String]
        /// </summary>
        public const string Grand = "grand";
        public const string BN_Grand = "bs_task.grand";
        /// <summary>
        /// 任务内容[String]
        /// </summary>
        public const string TaskContent = "task_content";
        public const string BN_TaskContent = "bs_task.task_content";
        /// <summary>
        /// 是否需要提醒[String]
        /// </summary>
        public const string IsNeedRemind = "is_need_remind";
        public const string BN_IsNeedRemind = "bs_task.is_need_remind";
        /// <summary>
        /// 提醒间隔(分钟)[Decimal]
        /// </summary>
        public const string RemindInterval = "remind_interval";
        public const string BN_RemindInterval = "bs_task.remind_interval";
        /// <summary>
        /// 实际开始日期[DateTime]
        /// </summary>
        public const string ActualStartDate = "actual_start_date";
        public const string BN_ActualStartDate = "bs_task.actual_start_date";
        /// <summary>
        /// 实际完成日期[DateTime]
        /// </summary>
        public const string ActualCompleteDate = "actual_complete_date";
        public const string BN_ActualCompleteDate = "bs_task.actual_complete_date";
        /// <summary>
        /// 状态ST00新建,ST05等待执行(任务已经计划好了),ST10正在执行,ST30任务完成,ST35外部结束,ST40任务被放弃;菜单的状态分类：LST10等待阶段BuildUp04,LST20执行阶段Main01,LST30结束ClrUp05;菜单状态子类：LST10执行阶段LST20结束[String]
        /// </summary>
        public const string TaskStatus = "task_status";
        public const string BN_TaskStatus = "bs_task.task_status";
        /// <summary>
        /// 处理结果[String]
        /// </summary>
        public const string DealResult = "deal_result";
        public const string BN_DealResult = "bs_task.deal_result";
        /// <summary>
        /// 关闭日期[DateTime]
        /// </summary>
        public const string CloseDate = "close_date";
        public const string BN_CloseDate = "bs_task.close_date";
        /// <summary>
        /// 取消日期[DateTime]
        /// </summary>
        public const string CancelDate = "cancel_date";
        public const string BN_CancelDate = "bs_task.cancel_date";
        /// <summary>
        /// 委托人办事处标识[String]
        /// </summary>
        public const string PrincipalOfficeId = "principal_office_id";
        public const string BN_PrincipalOfficeId = "bs_task.principal_office_id";
        /// <summary>
        /// 委托人办事处代码[String]
        /// </summary>
        public const string PrincipalOfficeCode = "principal_office_code";
        public const string BN_PrincipalOfficeCode = "bs_task.principal_office_code";
        /// <summary>
        /// 承办人办事处标识[String]
        /// </summary>
        public const string ActorOfficeId = "actor_office_id";
        public const string BN_ActorOfficeId = "bs_task.actor_office_id";
        /// <summary>
        /// 承办人办事处代码[String]
        /// </summary>
        public const string ActorOfficeCode = "actor_office_code";
        public const string BN_ActorOfficeCode = "bs_task.actor_office_code";
        /// <summary>
        /// Must equal the name passed to the DataTable in GetStandardTable, because nothing links
        /// the two literals.
        /// </summary>
        public const string DefaultTableName = "bs_task";
    }

    /// <summary>
    /// BsTask数据集类,用于承载BsTask表的数据
    /// </summary>
    public class CDsBsTask : CDataSetBase
    {

        /// <summary>
        /// 表结构
        /// </summary>
        /// <returns></returns>
        protected override DataTable GetStandardTable()
        {
            DataTable tb = new DataTable("bs_task");
            // BeginInit defers the primary-key assignment below until EndInit, so the key is
            // applied after all columns exist.
            tb.BeginInit();
            DataColumn cl;
            // Add order fixes the ordinals, from task_id at 0 to actor_office_code at 26, and this
            // order matches the tags class.
            cl = new DataColumn("task_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("task_title", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("input_user_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("input_user_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("input_office_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("input_office_code", typeof(String));
            tb.Columns.Add(cl);
            // The DateTime columns allow null, so a row can hold plan dates with no actual dates.
            // No constraint compares them, so a plan_complete_date earlier than plan_start_date is
            // accepted.
            cl = new DataColumn("input_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("plan_start_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("plan_complete_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("principal_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("principal_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("actor_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("actor_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("grand", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("task_content", typeof(String));
            tb.Columns.Add(cl);
            // is_need_remind is a String, not a Boolean, so how the flag's yes and no values are
            // spelled is decided by the code that fills the rows.
            cl = new DataColumn("is_need_remind", typeof(String));
            tb.Columns.Add(cl);
            // remind_interval is Decimal, so fractional values are kept exactly; for example, 7.5
            // stays 7.5 instead of being truncated to 7.
            cl = new DataColumn("remind_interval", typeof(Decimal));
            tb.Columns.Add(cl);
            cl = new DataColumn("actual_start_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("actual_complete_date", typeof(DateTime));
            tb.Columns.Add(cl);
            // task_status is a plain String column with no check against the status codes, so the
            // table accepts any string, including an unknown code.
            cl = new DataColumn("task_status", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("deal_result", typeof(String));
            tb.Columns.Add(cl);
            // close_date and cancel_date are separate nullable columns, and the table does not
            // stop both from being set on the same row.
            cl = new DataColumn("close_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("cancel_date", typeof(DateTime));
            tb.Columns.Add(cl);
            cl = new DataColumn("principal_office_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("principal_office_code", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("actor_office_id", typeof(String));
            tb.Columns.Add(cl);
            cl = new DataColumn("actor_office_code", typeof(String));
            tb.Columns.Add(cl);

            // task_id becomes non-null and unique: a row with a missing or repeated task_id throws
            // when added, and Rows.Find locates rows by task_id.
            tb.PrimaryKey = new DataColumn[] { tb.Columns["task_id"] };
            // EndInit applies the deferred key; returning before it would leave the table without
            // a primary key.
            tb.EndInit();
            return tb;
        }

        /// <summary>
        /// 表结构
        /// </summary>
        static public DataTable StandardTable
        {
            get
            {
                // Each read builds a new instance and a new table, so two reads give two separate
                // DataTables, and rows added to one never appear in the other.
                return new CDsBsTask().GetStandardTable();
            }
        }
    }
}
