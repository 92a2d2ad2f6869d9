namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Contains enumerated report page formats.
    /// </summary>
    public enum ReportPageFormat
    {
        /// <summary>
        /// The default page format of LetterHead.
        /// </summary>
        Portrait
    }
}
