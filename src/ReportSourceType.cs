namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Contains enumerated report source types.
    /// Use in IReportSource; the implementing program decides how each type is opened.
    /// </summary>
    public enum ReportSourceType
    {
    }
}
