namespace MileRex.Report
{
    /// <summary>
    /// The data chooser of a report grid opened for its fixed data: the same window as FormData.
    /// </summary>
    public class FormTemplateData : FormData
    {
        public FormTemplateData(Component.Com_ReportDataGridView dgv, GridViewType gridType)
            : base(dgv, gridType)
        {
        }
    }
}
