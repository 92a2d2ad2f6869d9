/*
 * Holds the string keys that report code uses to name Crystal selection formulas, the main report,
 * the letterhead subreport and the letterhead parameters. LetterHead adds each letterhead
 * parameter twice, once under MAIN_REPORT_NAME and once under SUB_REPORT_LETTERHEAD, so the same
 * value is set in both reports.
 */
using System.Collections.Generic;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Use class for constant definition.
    /// </summary>
    public class Constants 
    {
        #region Crystal Dictionary Selection Formula

        public const string RECORD_SELECTION_FORMULA = "Record Selection Formula";
        public const string GROUP_SELECTION_FORMULA = "Group Selection Formula";

        #endregion

        #region Report Constants & Constant Parameter

        /// <summary>
        /// FieldDefinitions.Filter(string) compares report names with case-sensitive string Equals,
        /// so "mainreport" would not select these entries.
        /// </summary>
        public const string MAIN_REPORT_NAME = "MainReport";
        public const string SUB_REPORT_LETTERHEAD = "SRLetterHead";

        /// <summary>
        /// LetterHead fills this parameter and those through PARAM_REPORT_LOGO_TYPE from its own
        /// properties, apart from the two report title names.
        /// </summary>
        public const string PARAM_COMPANY_NAME         = "pLHMainHeading";
        public const string PARAM_COMPANY_SUB_HEADING  = "pLHSubHeading";

        public const string PARAM_ADDRESS_LINE_1       = "pLHAddress1";
        public const string PARAM_ADDRESS_LINE_2       = "pLHAddress2";
        public const string PARAM_ADDRESS_LINE_3       = "pLHAddress3";
        public const string PARAM_ADDRESS_LINE_4       = "pLHAddress4";

        public const string PARAM_REPORT_TITLE         = "pReportTitle";
        public const string PARAM_REPORT_SUB_TITLE     = "pReportSubTitle";
        public const string PARAM_REPORT_LOGO_TYPE     = "pLogoType";
        #endregion


        /// <summary>
        /// Private constructor
        /// </summary>
        private Constants() {}
    }
}
