/*
 * Shows pending schedule reminders and email notifications as popup windows, tracking open popups
 * in static slot arrays sized by MaxPopCount. When schedule rows outnumber free slots they go to a
 * single list form instead. It also opens the business form or method tied to a schedule row,
 * choosing how from the open_type and open_parameter items that CScheduleConfigUtil holds for the
 * row's biz_type. Server objects, the schedule edit form and its EditSchedule method are created
 * by name or reflection on first use and cached in static fields.
 */
using System;
using System.Collections;
using PrivoVik.BaseData.Common;
using System.Data;
using PrivoVik.Common;
using PrivoVik.Client.Controls;
using PrivoVik.Client.Common.Client;
using System.Reflection;

namespace PrivoVik.Client.Common.Client
{
    public class CSchedulePopUtil
    {
        private static IBizScheduleOperator m_bizScheduleOperator = null;
        /// <summary>
        /// Server operator that supplies pending popups and postpones schedules; created by class
        /// name on first use and shared by all instances.
        /// </summary>
        private static IBizScheduleOperator bizScheduleOperator
        {
            get
            {
                if (m_bizScheduleOperator == null)
                {
                    m_bizScheduleOperator = (IBizScheduleOperator)CApp.CreateObject("PrivoVik.BaseData.Server.CBizScheduleOperator");
                }
                return m_bizScheduleOperator;
            }
        }
        /// <summary>
        /// Slot arrays for open popups: a null entry is a free slot, and the slot index is handed
        /// to the form in ShowForm.
        /// </summary>
        private static FrmSchedulePop[] m_frmPops = null;
        /// <summary>
        /// Not constant: GetPopEmail raises it when a batch has more rows, which also enlarges the
        /// schedule slots that GetPopSchedule scans.
        /// </summary>
        private static int MaxPopCount = 6;
        internal static FrmSchedulePop[] frmPops
        {
            get
            {
                if (m_frmPops == null)
                {
                    m_frmPops = new FrmSchedulePop[MaxPopCount];
                }
                return m_frmPops;
            }
        }
        private static FrmEmailPop[] m_frmEmailPops = null;
        internal static FrmEmailPop[] frmEmailPops
        {
            get
            {
                if (m_frmEmailPops == null)
                {
                    m_frmEmailPops = new FrmEmailPop[MaxPopCount];
                }
                return m_frmEmailPops;
            }
        }
        /// <summary>
        /// One list form per instance, reused for every overflow batch.
        /// </summary>
        private FrmSchedulePopList m_frmPopList = null;
        private FrmSchedulePopList frmPopList
        {
            get
            {
                if (m_frmPopList == null)
                {
                    m_frmPopList = new FrmSchedulePopList();
                }
                return m_frmPopList;
            }
        }
        /// <summary>
        /// The edit form is created once and EditSchedule is looked up on its runtime type, so
        /// every ViewSchedule call reuses the same form object.
        /// </summary>
        private static object m_EditScheduleType = null;
        private static object EditScheduleType
        {
            get
            {
                if (m_EditScheduleType == null)
                {
                    m_EditScheduleType = CApp.CreateObject("PrivoVik.BaseData.Client.FrmScheduleEdit");
                }
                return m_EditScheduleType;
            }
        }
        private static System.Reflection.MethodInfo m_EditScheduleMethodInfo = null;
        private static MethodInfo EditScheduleMethodInfo
        {
            get
            {
                if (m_EditScheduleMethodInfo == null)
                {
                    Type t = EditScheduleType.GetType();
                    m_EditScheduleMethodInfo = t.GetMethod("EditSchedule");
                }
                return m_EditScheduleMethodInfo;
            }
        }
        /// <summary>
        /// Must be set before ViewBiz or ViewEmailBiz, which use it without a null check.
        /// </summary>
        private frmMainForm m_frmMain;
        public frmMainForm frmMain
        {
            get
            {
                return m_frmMain;
            }
            set
            {
                m_frmMain = value;
            }
        }
        /// <summary>
        /// Objects created for open type S, keyed by class name, so later calls for the same class
        /// reuse one object.
        /// </summary>
        private Hashtable htClassObject = new Hashtable();

        public void GetPopSchedule()
        {
            try
            {
                // Any exception, such as a result with no tables, is swallowed below and nothing
                // pops up.
                DataSet ds = bizScheduleOperator.GetPopSchedule();
                if (ds == null || ds.Tables[0].Rows.Count < 1)
                {
                    return;
                }
                int restCount = 0;
                ArrayList idx = new ArrayList();
                // Collects free slot indices in ascending order; e.g. with slots 1 and 4 occupied,
                // idx is 0,2,3,5 and restCount is 4.
                for (int i = 0; i < MaxPopCount; i++)
                {
                    if (frmPops[i] == null)
                    {
                        idx.Add(i);
                        restCount++;
                    }
                }

                // With 4 free slots, up to 4 rows each get their own popup in the lowest free
                // slot; 5 rows go to the list form, which receives the whole dataset.
                if (restCount >= ds.Tables[0].Rows.Count) //可弹出数量大于等于数据量，直接弹出
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        FrmSchedulePop frmPop = new FrmSchedulePop();
                        int j = Convert.ToInt32(idx[0]);
                        frmPops[j] = frmPop;
                        frmPop.ShowForm(ds.Tables[0].Rows[i], j);
                        // Removing the head brings the next free index to the front for the next
                        // row.
                        idx.RemoveAt(0);
                    }
                }
                else//可弹出数量小于数据量，用列表展示
                {
                    frmPopList.ShowForm(ds);
                }
            }
            catch
            {
            }
        }

        public void GetPopEmail(DataSet ds)
        {
            try
            {
                int restCount = 0;
                ArrayList idx = new ArrayList();
                // E.g. 8 rows with 6 slots makes MaxPopCount 8 and resizes both slot arrays to 8,
                // so the loop below sees two more free slots; Array.Resize creates the array if it
                // is still null.
                if (ds.Tables[0].Rows.Count > MaxPopCount)
                {
                    MaxPopCount = ds.Tables[0].Rows.Count;
                    Array.Resize(ref m_frmPops, MaxPopCount);
                    Array.Resize(ref m_frmEmailPops, MaxPopCount);
                }
                for (int i = 0; i < MaxPopCount; i++)
                {
                    if (frmEmailPops[i] == null)
                    {
                        idx.Add(i);
                        restCount++;
                    }
                }

                // Unlike GetPopSchedule there is no list form here: if free slots are fewer than
                // rows, nothing is shown.
                if (restCount >= ds.Tables[0].Rows.Count) //可弹出数量大于等于数据量，直接弹出
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        FrmEmailPop frmPop = new FrmEmailPop();
                        int j = Convert.ToInt32(idx[0]);
                        frmEmailPops[j] = frmPop;
                        // Column 3 is read as an integer; when it is 0 the row is shown only if
                        // column 2 contains err in any letter case, and any other value shows it.
                        // A non-numeric value throws, and the catch then skips the remaining rows.
                        if (int.Parse(ds.Tables[0].Rows[i][3].ToString()) == 0)
                        {
                            if (ds.Tables[0].Rows[i][2].ToString().ToLower().Contains("err"))
                            {
                                frmPop.ShowForm(ds.Tables[0].Rows[i], j);
                                // When a row is not shown, idx keeps its head, so the next row is
                                // given the same slot index.
                                idx.RemoveAt(0);
                            }
                        }
                        else
                        {
                            frmPop.ShowForm(ds.Tables[0].Rows[i], j);
                            idx.RemoveAt(0);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        internal void RespiteSchedule(string scheduleId, int minute)
        {
            // Passes the id and minute count unchanged to the server's DespiteSchedule.
            bizScheduleOperator.DespiteSchedule(scheduleId, minute);
        }

        public void ViewSchedule(string scheduleId)
        {
            // Calls EditSchedule(scheduleId, true) on the shared edit form by reflection.
            EditScheduleMethodInfo.Invoke(EditScheduleType, new object[] { scheduleId, true });
        }

        public void ViewBiz(string scheduleId, DataRow drw)
        {
            if (drw == null)
            {
                return;
            }
            // The row's biz_type serves as the config id; open_type is compared without case and
            // must be N, A or S, otherwise a message is shown and nothing opens.
            string openType = CScheduleConfigUtil.CurrentConfig.GetConfigItem(drw["biz_type"].ToString(), "open_type");
            if (openType == null || openType == "" || openType.ToUpper() != "N" && openType.ToUpper() != "A" && openType.ToUpper() != "S")
            {
                CMsgUtil.ShowMessage("未配置业务打开方式，请联系管理员。");
                return;
            }
            string openArg = CScheduleConfigUtil.CurrentConfig.GetConfigItem(drw["biz_type"].ToString(), "open_parameter");
            // Which parsed keys are required depends on the type: formname and args for N,
            // classname and args for A, classname and methodname for S.
            Hashtable argTable = CUtil.ParseFormArgs(openArg);
            string formName = "";
            string args = "";
            string className = "";
            string methodName = "";
            switch (openType.ToUpper())
            {
                case "N":
                    if (argTable.Contains("formname"))
                    {
                        formName = argTable["formname"].ToString();
                    }
                    if (argTable.Contains("args"))
                    {
                        args = argTable["args"].ToString();
                    }
                    if (formName == "" || args == "")
                    {
                        CMsgUtil.ShowMessage("业务打开方式配置有错，请联系管理员。");
                        return;
                    }
                    // Placeholder substitution runs first, then separators are rewritten, e.g.
                    // id|[bizId],mode|1 with biz_id 42 becomes id=42;mode=1; because this follows
                    // substitution, any | or , inside biz_id is converted too.
                    args = args.Replace("[bizId]", drw["biz_id"].ToString()).Replace("|", "=").Replace(",", ";");
                    frmMain.NavigateForm(formName, args);
                    break;
                case "A":
                    if (argTable.Contains("classname"))
                    {
                        className = argTable["classname"].ToString();
                    }
                    if (argTable.Contains("args"))
                    {
                        args = argTable["args"].ToString();
                    }
                    if (className == "" || args == "")
                    {
                        CMsgUtil.ShowMessage("业务打开方式配置有错，请联系管理员。");
                        return;
                    }
                    try
                    {
                        System.Object frmObject = CApp.CreateObject(className);
                        args = args.Replace("[bizId]", drw["biz_id"].ToString()).Replace("|", "=").Replace(",", ";");
                        // An object that is not a Form is passed as null; a creation failure shows
                        // the configuration message.
                        frmMain.AddForm(frmObject as System.Windows.Forms.Form, args, true);
                    }
                    catch
                    {
                        CMsgUtil.ShowMessage("业务打开方式配置有错，请联系管理员。");
                    }
                    break;
                case "S":
                    if (argTable.Contains("classname"))
                    {
                        className = argTable["classname"].ToString();
                    }
                    if (argTable.Contains("methodname"))
                    {
                        methodName = argTable["methodname"].ToString();
                    }
                    if (className == "" || methodName == "")
                    {
                        CMsgUtil.ShowMessage("业务打开方式配置有错，请联系管理员。");
                        return;
                    }
                    try
                    {
                        System.Object frmObject;
                        System.Reflection.MethodInfo mi;
                        // Cached objects are reused; otherwise the constructor taking the main
                        // form is tried first and, if that throws, the parameterless one.
                        if (htClassObject.Contains(className))
                        {
                            frmObject = htClassObject[className];
                        }
                        else
                        {
                            try
                            {
                                frmObject = CApp.CreateObject(className, new object[] { frmMain });
                            }
                            catch
                            {
                                frmObject = CApp.CreateObject(className);
                            }
                            htClassObject[className] = frmObject;
                        }
                        mi = frmObject.GetType().GetMethod(methodName);
                        // The target method receives biz_id as its single string argument; a
                        // missing method or a throwing call ends in the configuration message.
                        mi.Invoke(frmObject, new object[] { drw["biz_id"].ToString() });
                    }
                    catch
                    {
                        CMsgUtil.ShowMessage("业务打开方式配置有错，请联系管理员。");
                    }
                    break;
            }
            // Reached after every branch that did not return early, including after a caught
            // failure in A or S.
            frmMain.BringToFront();
        }

        public void ViewEmailBiz(string scheduleId, DataRow drw)
        {
            if (drw == null)
            {
                return;
            }
            string formName = "PrivoVik.EmailManage.Client.FrmEmailDetail";
            // Always opens the email detail form, passing the row's email_id in the argument
            // string.
            object frmObject = PrivoVik.Common.CApp.CreateObject(formName);
            string emailid = drw["email_id"].ToString();
            string args = "emailid =" + emailid;
            frmMain.AddForm(frmObject as System.Windows.Forms.Form, args, true);
            frmMain.BringToFront();
        }


        private static CSchedulePopUtil m_CurrentUtil;
        /// <summary>
        /// Shared instance, so through it frmPopList, htClassObject and frmMain are shared as well.
        /// </summary>
        public static CSchedulePopUtil CurrentUtil
        {
            get
            {
                if (m_CurrentUtil == null)
                {
                    m_CurrentUtil = new CSchedulePopUtil();
                }
                return m_CurrentUtil;
            }
        }
    }
}
