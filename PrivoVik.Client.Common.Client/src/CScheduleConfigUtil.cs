/*
 * Reads the schedule configuration table from a server business object and looks up single items
 * by config id and column name. The dataset is fetched on first use and cached in the instance.
 * CurrentConfig hands out one shared instance, so every caller through it sees the same cache for
 * the life of the process.
 */
using System;
using PrivoVik.Common;
using System.Data;
using PrivoVik.BaseData.Common;

namespace PrivoVik.Client.Common.Client
{
    public class CScheduleConfigUtil
    {
        private IBizBase m_bizScheduleConfig;
        private IBizBase bizScheduleConfig
        {
            get
            {
                if (m_bizScheduleConfig == null)
                {
                    // Created by class name through CApp on first access and reused afterwards.
                    m_bizScheduleConfig = (IBizBase)PrivoVik.Common.CApp.CreateObject("PrivoVik.BaseData.Server.CBizBsScheduleConfig");
                }
                return m_bizScheduleConfig;
            }
        }
        private CDsBsScheduleConfig m_dsScheduleConfig;
        public CDsBsScheduleConfig dsScheduleConfig
        {
            get
            {
                if (m_dsScheduleConfig == null)
                {
                    CDsBsScheduleConfig dsConfig = new CDsBsScheduleConfig();
                    // Loaded once with an empty filter. A load that returns null or throws is not
                    // kept, so the next read asks the server again.
                    DataSet ds = bizScheduleConfig.Select(""); 
                    if (ds == null)
                    {
                        return dsConfig;
                    }
                    dsConfig.Merge(ds);
                    m_dsScheduleConfig = dsConfig;
                }
                return m_dsScheduleConfig;
            }
        }
        public DataRow GetConfigDataRow(string configId)
        {
            // Returns null for a missing or empty id, or when the cached dataset has no
            // bs_schedule_config table; reading dsScheduleConfig here may trigger the server load.
            if (configId == null || configId == "" || dsScheduleConfig == null || !dsScheduleConfig.Tables.Contains("bs_schedule_config"))
            {
                return null;
            }
            // Single quotes are doubled so the id fits inside the filter literal, e.g. a'b becomes
            // config_id='a''b'; only the first matching row is returned.
            DataRow[] rows = dsScheduleConfig.InnerTable.Select("config_id='" + configId.Replace("'", "''") + "'");
            if (rows.Length > 0)
            {
                return rows[0];
            }
            return null;
        }

        public string GetConfigItem(string configId, string itemName)
        {
            if (configId == null || configId == "" || itemName == null || itemName == "")
            {
                return "";
            }
            DataRow drw = GetConfigDataRow(configId);
            if (drw == null)
            {
                return "";
            }
            // Blank ids or names and an unknown config id give an empty string, and a database
            // null also prints as empty; an item name that is not a column of the row makes the
            // DataRow indexer throw.
            return drw[itemName].ToString();
        }

        private static CScheduleConfigUtil m_CurrentConfig;
        public static CScheduleConfigUtil CurrentConfig
        {
            get
            {
                if (m_CurrentConfig == null)
                {
                    m_CurrentConfig = new CScheduleConfigUtil();
                }
                return m_CurrentConfig;
            }
        }
    }
}
