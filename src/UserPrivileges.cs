namespace Bralerio.Shared
{
    /// <summary>
    /// The privileges of the user running a report.
    /// Use in IReportLoader; the calling program fills it.
    /// </summary>
    public class UserPrivileges
    {
    }
}
