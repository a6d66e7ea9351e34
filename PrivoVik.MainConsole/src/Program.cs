/*
 * Starts the WinForms client in one of two ways. With command-line arguments, the first argument
 * carries a serialized session and an optional second argument replaces the service URL. That
 * session is copied into CApp.CurrentSession, the live-update files are moved, and the init-tool
 * checks decide whether the console opens. Without arguments, the program warns if another copy is
 * already running, shows the login dialog, starts the live update and runs the same checks before
 * the console. CopyDll moves a file, replacing an existing destination only when the source is
 * newer.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using PrivoVik.Common;

namespace PrivoVik.MainConsole
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //通过网页调用SSO单点登录程序的调用参数
            if (args != null && args.Length > 0)
            {
                string sParam = args[0];
                // When no second argument is given, the current CApp.UrlString is written back
                // unchanged.
                string url = args.Length > 1 ? args[1] : CApp.UrlString;
                CApp.UrlString = url;
                string param = sParam.Substring(0, 3);
                {
                    string paramSessionStr;
                    // The session text lies between the first "{" and the first "}", or runs from
                    // index 3 to the end when a brace is missing. For example, "SSO{abc}" gives
                    // Start 4 and End 7, so the text is "abc". A brace at index 0 is treated as
                    // missing because the test is > 0.
                    int Start = sParam.IndexOf("{") > 0 ? sParam.IndexOf("{") + 1 : 3;
                    int End = sParam.IndexOf("}") > 0 ? sParam.IndexOf("}") : sParam.Length;
                    paramSessionStr = sParam.Substring(Start, End - Start);
                    Common.ISession session = null;
                    // If deserialization throws, the error is shown and session stays null. The
                    // block below is then skipped and Main ends without opening any window.
                    try
                    {
                        session = CUtil.DSerializeSessionStr(paramSessionStr);
                    }
                    catch (Exception ex)
                    {
                        CMsgUtil.ShowMessage(ex.Message);
                    }
                    if (session != null)
                    {
                        // The fields are copied one by one into the existing CApp.CurrentSession
                        // object rather than replacing that object.
                        CApp.CurrentSession.Id = session.Id;
                        CApp.CurrentSession.UserId = session.UserId;
                        CApp.CurrentSession.UserCode = session.UserCode;
                        CApp.CurrentSession.UserName = session.UserName;
                        CApp.CurrentSession.OfficeID = session.OfficeID;
                        CApp.CurrentSession.OfficeCode = session.OfficeCode;
                        CApp.CurrentSession.UserNameEn = session.UserNameEn;
                        CApp.CurrentSession.Email = session.Email;
                        CApp.CurrentSession.Tel = session.Tel;
                        CApp.CurrentSession.LastAccessed = session.LastAccessed;

                        // With _delOriginal set to true, these two calls move the live-update
                        // client files from the startup folder into the live-update folder.
                        CopyDll(CApp.StartupPath + @"PrivoVik.LiveUpdate.Client.exe", CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Client.exe", true);

                        CopyDll(CApp.StartupPath + @"PrivoVik.LiveUpdate.Common.dll", CApp.LiveUpdateAppPath + "PrivoVik.LiveUpdate.Common.dll", true);

                        PrivoVik.Client.Common.Client.ClientAuthention objClientAuthention = new PrivoVik.Client.Common.Client.ClientAuthention();

                        // The verify and login checks run only when GetInitTools returns true.
                        // When it returns false, the console opens without them.
                        bool resultinit = objClientAuthention.GetInitTools("System.InitTool");
                        #region 初始化工具显示
                        PrivoVik.Common.EmMsgInfoResult result;
                        if (resultinit)
                        {
                            // A failed verify ends the program silently, while a failed login
                            // check shows a message first.
                            result = objClientAuthention.CheckVerify() ? PrivoVik.Common.EmMsgInfoResult.MIR_Successful : PrivoVik.Common.EmMsgInfoResult.MIR_AccessDenied;
                            if (result != PrivoVik.Common.EmMsgInfoResult.MIR_Successful)
                            {
                                return;
                            }
                            else
                            {
                                result = objClientAuthention.CheckLogin() ? PrivoVik.Common.EmMsgInfoResult.MIR_Successful : PrivoVik.Common.EmMsgInfoResult.MIR_AccessDenied;
                                if (result != PrivoVik.Common.EmMsgInfoResult.MIR_Successful)
                                {
                                    CMsgUtil.ShowMessage("该客户端不允许登陆！");
                                    return;
                                }
                            }
                        }
                        #endregion

                        Application.Run(new PrivoVik.Client.Common.Client.FrmConsole());

                        // This is reached after the console window closes.
                        return;

                    }
                }

            }
            else
            {
                //防止启动多个程序
                String processName = Process.GetCurrentProcess().ProcessName;
                // GetProcessesByName already filters by name, so the loop below only counts the
                // matches. That count includes the current process.
                Process[] pro = Process.GetProcessesByName(processName); //获取已开启的所有进程 
                int i = 0;
                foreach (Process p in pro)
                {
                    if (processName == p.ProcessName)//如果(正在运行的进程名称= =我们指定的进程名称)
                    {
                        i++;
                    }

                }
                // A count above 1 means at least one other process with the same name is running.
                if (i > 1)
                {
                    // Answering No exits; Yes continues to the login dialog.
                    if (MessageBox.Show("示例外贸管理专家正在运行中，是否再启动一个?", "", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }

                //打开登录窗口
                try
                {
                    PrivoVik.Client.Common.Client.FrmLogin frm = new PrivoVik.Client.Common.Client.FrmLogin();
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // The shared wait form is closed once login succeeds, before the live
                        // update starts.
                        PrivoVik.Client.Common.Client.CCltUtil.waitForm.Close();
                        frmMainConsole.StartLiveUpdate();

                        PrivoVik.Client.Common.Client.ClientAuthention objClientAuthention = new PrivoVik.Client.Common.Client.ClientAuthention();

                        bool resultinit = objClientAuthention.GetInitTools("System.InitTool");
                        #region 初始化工具显示
                        PrivoVik.Common.EmMsgInfoResult result;
                        if (resultinit)
                        {
                            result = objClientAuthention.CheckVerify() ? PrivoVik.Common.EmMsgInfoResult.MIR_Successful : PrivoVik.Common.EmMsgInfoResult.MIR_AccessDenied;
                            if (result != PrivoVik.Common.EmMsgInfoResult.MIR_Successful)
                            {
                                return;
                            }
                            else
                            {
                                result = objClientAuthention.CheckLogin() ? PrivoVik.Common.EmMsgInfoResult.MIR_Successful : PrivoVik.Common.EmMsgInfoResult.MIR_AccessDenied;
                                if (result != PrivoVik.Common.EmMsgInfoResult.MIR_Successful)
                                {
                                    CMsgUtil.ShowMessage("该客户端被禁止登陆系统！");
                                    return;
                                }
                            }
                        }
                        #endregion
                        // This is the same gate as the argument path. Only a login dialog result
                        // of OK reaches it; any other result ends Main.
                        Application.Run(new PrivoVik.Client.Common.Client.FrmConsole());
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions from the login, the checks or the console run all end here. The
                    // wait form is closed and the error message is shown.
                    PrivoVik.Client.Common.Client.CCltUtil.waitForm.Close();
                    MessageBox.Show(ex.Message);
                }

            }

        }

        /// <summary>
        /// Does nothing when the source is missing. When _delOriginal is true, the source is
        /// deleted even if the destination was newer and was therefore kept.
        /// </summary>
        static void CopyDll(string _fromFile, string _toFile, bool _delOriginal)
        {
            if (!File.Exists(_fromFile))
                return;

            if (File.Exists(_toFile))
            {
                // An equal or newer destination is left as it is. For example, a source written at
                // 10:00 does not overwrite a destination written at 11:00.
                if (File.GetLastWriteTime(_fromFile) > File.GetLastWriteTime(_toFile))
                {
                    // Clearing read-only lets File.Copy overwrite the destination. Setting Normal
                    // also clears any other attributes the file had.
                    if ((File.GetAttributes(_toFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                    {
                        File.SetAttributes(_toFile, FileAttributes.Normal);
                    }
                    File.Copy(_fromFile, _toFile, true);
                }
            }
            else
            {
                File.Copy(_fromFile, _toFile, true);
            }

            if (_delOriginal)
            {
                // The read-only flag is cleared the same way so that File.Delete can remove the
                // source.
                if ((File.GetAttributes(_fromFile) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                {
                    File.SetAttributes(_fromFile, FileAttributes.Normal);
                }
                File.Delete(_fromFile);
            }
        }
    }
}
