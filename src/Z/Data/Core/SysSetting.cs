namespace Z.Data.Core
{
    /// <summary>System settings of the running program (WorkContext.SysSetting).</summary>
    public class SysSetting
    {
        public bool FastSalesInvoice { get; set; }
        public string LayoutReportFolderPath { get; set; }
    }
}
