namespace PrivoVik.LiveUpdate.Client
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public static class Program
    {
        /// <summary>
        /// 升级程序入口: started by the client (018 frmMainConsole.StartLiveUpdate) from its LiveUpdate folder.
        /// When the server's option log or module versions differ, the client is stopped and the
        /// update window shown (it downloads the files and starts the client again).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (!ReadArgs(args))
                return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FrmLiveUpdate frm = new FrmLiveUpdate();
            //升级日志相同, 或者各模块都已是最新版本
            if (!frm.NeedUpdate() || frm.GetServerUpdateOption())
                return;
            if (!StopMainProcess())
                return;
            //自动升级: 不等用户点击"下载"
            if (FrmLiveUpdate.autoLiveUpdate.ToLower() == "true")
                frm.Shown += delegate { ((Button)frm.Controls["btnDownLoad"]).PerformClick(); };
            Application.Run(frm);
        }

        /// <summary>
        /// 读取参数: 0 主程序进程名, 1 程序目录, 2 服务地址 (spaces sent as "^"), 3 会话, 4 服务地址, 5 AutoLiveUpdate.
        /// The downloads come from the service's Download folder, as the client reads the option log.
        /// </summary>
        public static bool ReadArgs(string[] args)
        {
            if (args == null || args.Length < 6)
                return false;
            FrmLiveUpdate.MainProcessName = args[0];
            FrmLiveUpdate.LocalAppPath = args[1].Replace("^", " ");
            FrmLiveUpdate.UrlHeader = args[2].Replace("^", " ").Replace("Service.asmx", "Download/");
            FrmLiveUpdate.SessionString = args[3];
            //the second address is sent unescaped: a space in it splits it over several args
            FrmLiveUpdate.UrlString = string.Join(" ", args, 4, args.Length - 5);
            FrmLiveUpdate.autoLiveUpdate = args[args.Length - 1];
            return true;
        }

        /// <summary>
        /// 结束主程序. Under Mono every program carries the runtime's process name, so stopping by name would
        /// stop this updater (and any other Mono program) too: there the client that started the updater
        /// (it waits for it) is stopped by its id.
        /// </summary>
        private static bool StopMainProcess()
        {
            if (Type.GetType("Mono.Runtime") == null || !File.Exists("/proc/self/stat"))
                return FrmLiveUpdate.StopAllPrivoVikApplication();
            string stat = File.ReadAllText("/proc/self/stat");
            int parentId = int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]);
            Process parent = Process.GetProcessById(parentId);
            parent.Kill();
            parent.WaitForExit();
            return true;
        }
    }
}
