// Stand-in for the Crystal Reports runtime (a renderer that no registry serves here).
// It holds only what this library uses: the ReportDocument type named by IReportEngine and
// IReportSource, whose members no line calls. It renders nothing.
namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>
    /// Stand-in for the Crystal report document returned by the report engine and source.
    /// </summary>
    public class ReportDocument
    {
    }
}
