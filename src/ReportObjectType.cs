namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Contains enumerated report object types.
    /// Use in FieldDefinition and DataMember to name the target report.
    /// </summary>
    public enum ReportObjectType
    {
        /// <summary>
        /// FieldDefinitions casts these values to short and takes -1 as no filter, so the values
        /// are fixed and none may be -1.
        /// </summary>
        MainReport = 0,
        SubReport  = 1
    }
}
