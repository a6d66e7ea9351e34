using System;
using Xunit;

namespace PrivoVik.Tests.CRM
{
    /// <summary>
    /// The workbook readers that go through the OleDb Jet/ACE providers, which Mono's System.Data lacks: each reports
    /// the provider's error, and no half-built connection is left whose finalizer would end the program.
    /// </summary>
    [Collection("BaseData")]
    public class CrmImportTests
    {
        private static string Workbook(string folder)
        {
            string file = System.IO.Path.Combine(folder, "Info.xls");
            using (var stream = System.IO.File.Create(file))
            {
                var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
                book.CreateSheet("Sheet1").CreateRow(0).CreateCell(0).SetCellValue("客户名称");
                book.Write(stream);
            }
            return file;
        }

        // The readers run in a process of their own, by Mono's C# shell: the test host keeps running after an exception
        // on the finalizer thread (legacy policy), the program does not. The import button of the customer and the
        // supplier import dialogs and CCltUtil.ExcelToDataSet each show the provider's error, and the process outlives
        // the collection after them.
        [Fact]
        public void ImportsReportTheProviderErrorAndTheProgramStaysUp()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "crm-import-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(folder);
            try
            {
                string file = Workbook(folder), script = System.IO.Path.Combine(folder, "import.csx");
                System.IO.File.WriteAllText(script, @"using System.Reflection;
using System.Windows.Forms;
var timer = new Timer { Interval = 50 };
timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f.Modal) { Console.WriteLine(f.GetType().GetField(""msgbox_text"", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)); f.DialogResult = DialogResult.OK; break; } };
timer.Start();
foreach (Form form in new Form[] { new PrivoVik.CRM.Client.FrmImportCust(), new PrivoVik.CRM.Client.FrmImportSupplier() })
{
    form.Show();
    form.Controls.Find(""bteFilePath"", true)[0].Text = @""" + file + @""";
    ((Button)form.Controls.Find(""btnImport"", true)[0]).PerformClick();
}
Console.WriteLine(PrivoVik.Client.Common.Client.CCltUtil.ExcelToDataSet(@""" + file + @""", ""[Sheet1$]"") == null);
for (int i = 0; i < 3; i++) { GC.Collect(); GC.WaitForPendingFinalizers(); }
Console.WriteLine(""survived"");
");
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                var start = new System.Diagnostics.ProcessStartInfo("csharp", "-r:System.Windows.Forms -r:PrivoVik.CRM.Client.dll -r:PrivoVik.Client.Common.Client.dll " + script)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true, WorkingDirectory = bin };
                start.EnvironmentVariables["MONO_PATH"] = bin;
                using (var child = System.Diagnostics.Process.Start(start))
                {
                    child.StandardInput.Close();
                    string output = child.StandardOutput.ReadToEnd(), errors = child.StandardError.ReadToEnd();
                    Assert.True(child.WaitForExit(60000));
                    Assert.Equal("OleDb is not implemented.\nOleDb is not implemented.\nOleDb is not implemented.\nTrue\nsurvived", output.Trim().Replace("\r", ""));
                    Assert.DoesNotContain("Exception", errors);
                    Assert.Equal(0, child.ExitCode);
                }
            }
            finally { System.IO.Directory.Delete(folder, true); }
        }
    }
}
