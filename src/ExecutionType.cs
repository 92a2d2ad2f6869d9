namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Contains enumerated report execution types.
    /// Use in ReportLoader.
    /// </summary>
    public enum ExecutionType
    {
        /// <summary>
        /// The values 0 to 2 are fixed and may be stored or compared as numbers.
        /// </summary>
        Preview = 0,
        Print   = 1,
        Export  = 2
    }
}
