namespace PrivoVik.Report.Excel
{
    /// <summary>
    /// 脚本命令: one step run against a workbook opened in an ExcelObject.
    /// </summary>
    public interface IScriptCommand
    {
        void Excute(PrivoVik.Report.ExcelCommon.ExcelObject excelObject);
    }
}
