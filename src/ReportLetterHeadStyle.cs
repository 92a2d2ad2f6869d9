namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Contains enumerated letter head styles.
    /// </summary>
    public enum ReportLetterHeadStyle
    {
        /// <summary>
        /// The default style of LetterHead.
        /// </summary>
        Standard
    }
}
