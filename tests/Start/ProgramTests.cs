using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PrivoVik.Tests.BaseData;
using Xunit;

namespace PrivoVik.Tests.Start
{
    /// <summary>The program's start (018 Program.Main) up to its login window.</summary>
    [Collection("Start")]
    public class ProgramTests
    {
        // The check against a second running copy reads the names of the running processes: processes that end
        // meanwhile (short commands started all the time here) don't stop the start before the login window.
        [Fact]
        public void StartReachesTheLoginWhileProcessesComeAndGo()
        {
            MethodInfo main = Type.GetType("PrivoVik.MainConsole.Program, PrivoVik.MainConsole").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            bool done = false;
            Thread[] spawners = Enumerable.Range(0, 3).Select(i => new Thread(() =>
            {
                while (!done)
                    using (Process p = Process.Start(new ProcessStartInfo("true") { UseShellExecute = false })) p.WaitForExit();
            })).ToArray();
            foreach (Thread t in spawners) t.Start();
            try
            {
                for (int i = 0; i < 10; i++)
                {
                    string shown = null;
                    Ui.Dialogs(() => main.Invoke(null, new object[] { null }), f => { shown = f.GetType().Name; f.DialogResult = DialogResult.Cancel; });
                    Assert.Equal("FrmLogin", shown);
                }
            }
            finally
            {
                done = true;
                foreach (Thread t in spawners) t.Join();
            }
        }
    }
}
