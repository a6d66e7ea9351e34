using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using PrivoVik.BaseData.Common;
using PrivoVik.Common;

namespace PrivoVik.Client.Common.Client
{
    /// <summary>
    /// Client machine check at start (bs_clientverify): when the option is on, a machine must be
    /// registered with the code of its hardware and not be disabled. An unknown machine registers
    /// itself disabled, so the administrator enables it in the client management screen.
    /// </summary>
    public class ClientAuthention
    {
        private const string ClientVerifyOperateClass = "PrivoVik.BaseData.Server.CBizClientVerifyOperate";
        private DataRow m_ClientRow;

        /// <summary>
        /// Whether a start tool is switched on: the function config value of key for the user's office is "T".
        /// </summary>
        public bool GetInitTools(string key)
        {
            try
            {
                return CFunctionConfigUtil.CurrentConfig[key, CApp.CurrentSession.OfficeID].ToString().ToUpper() == "T";
            }
            catch (Exception ex)
            {
                LoggerFactory.Instance.Logger.WriteLog(ex);
                return false;
            }
        }

        /// <summary>
        /// True when this machine is registered with its own code. An unregistered machine is
        /// registered now (disabled); a registered one whose code differs is refused.
        /// </summary>
        public bool CheckVerify()
        {
            IClientVerifyOperate op = (IClientVerifyOperate)CApp.CreateObject(ClientVerifyOperateClass);
            string code = MachineCode();
            DataSet ds = op.GetClientByField(CBsClientverifyTags.HostName, Environment.MachineName);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                m_ClientRow = ds.Tables[0].Rows[0];
                return m_ClientRow[CBsClientverifyTags.Verifycode].ToString() == code;
            }
            CDsBsClientverify dsNew = new CDsBsClientverify();
            DataRow row = dsNew.InnerTable.NewRow();
            row[CBsClientverifyTags.ClientId] = CUtil.NewId();
            row[CBsClientverifyTags.HostName] = Environment.MachineName;
            row[CBsClientverifyTags.Username] = CApp.CurrentSession.UserCode;
            row[CBsClientverifyTags.Department] = CApp.CurrentSession.OfficeCode;
            row[CBsClientverifyTags.Verifycode] = code;
            row[CBsClientverifyTags.IsDisable] = "T";
            row[CBsClientverifyTags.Remark] = "";
            dsNew.InnerTable.Rows.Add(row);
            op.SaveData(dsNew);
            m_ClientRow = row;
            return true;
        }

        /// <summary>
        /// True when this machine's record is not disabled.
        /// </summary>
        public bool CheckLogin()
        {
            if (m_ClientRow == null && !CheckVerify())
            {
                return false;
            }
            return m_ClientRow[CBsClientverifyTags.IsDisable].ToString().ToUpper() != "T";
        }

        /// <summary>
        /// Code of this machine: a hash of its name and the address of its first network adapter.
        /// </summary>
        private static string MachineCode()
        {
            string mac = "";
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback && nic.GetPhysicalAddress().GetAddressBytes().Length > 0)
                    {
                        mac = nic.GetPhysicalAddress().ToString();
                        break;
                    }
                }
            }
            catch
            {
            }
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpper() + "|" + mac));
                return BitConverter.ToString(hash, 0, 8).Replace("-", "");
            }
        }
    }
}
