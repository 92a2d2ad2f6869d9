namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Summary description for IReport.
    /// </summary>
    public interface IReport 
    {
        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        string ReportName
        {
            // Field definitions for the main report use the name MainReport.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the report source.
        /// </summary>
        IReportSource ReportSource
        {
            get;
            set;
        }
                
        /// <summary>
        /// Gets or sets the report header.
        /// </summary>
        ILetterHead LetterHead
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the data source.
        /// </summary>
        /// <remarks>
        /// This is diffrent from the previous (downlevel application). Data source will be provided without wrapper
        /// something like a DataTable or DataSet.
        /// </remarks>
        DataMembers DataSource
        {
            // Data is passed as DataMembers, each naming its target report.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the report field definition.
        /// </summary>
        FieldDefinitions ReportFieldDefinitions
        {
            // The shown LetterHead adds its parameters to a collection of this type.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the report page format.
        /// </summary>
        ReportPageFormat PageFormat
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the report title.
        /// </summary>
        string ReportTitle
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the report subtitle.
        /// </summary>
        string ReportSubTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether to show the report title.
        /// </summary>
        bool ShowReportTitle
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets whether to show the report subtitle.
        /// </summary>
        bool ShowReportSubTitle
        {
            get;
            set;
        }
    }
}
