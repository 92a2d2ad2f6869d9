using CrystalDecisions.CrystalReports.Engine;
namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// The IReportEngine interface declares the required for an engine to be passed to.
    /// ReportLoader.
    /// </summary>
    public interface IReportEngine
    {
        /// <summary>
        /// Gets or sets the value of IReport.
        /// </summary>
        /// <value></value>
        IReport Report
        {
            // The engine builds its ReportDocument from this report.
            get;
            set;
        }

        /// <summary>
        /// Generates the report.
        /// </summary>
        /// <returns>ReportDocument</returns>
        ReportDocument GenerateReport();

        /// <summary>
        /// Generates the report based on IReport declaration.
        /// </summary>
        /// <param name="report">Report interface.</param>
        /// <returns>ReportDocument object.</returns>
        ReportDocument GenerateReport(IReport report);
    }
}
