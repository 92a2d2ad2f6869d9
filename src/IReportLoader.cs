using Bralerio.Shared;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// The IReportLoader interface defines what are the required calls that the ReportLoader will need.
    /// The IReportLoader must be from "Clerical/Generic/Calling Reporting Module" perspective of invoking calls.
    /// </summary>
    public interface IReportLoader
    {
        /// <summary>
        /// Gets or sets CrystalReportGenerator.
        /// </summary>
        IReportEngine ReportEngine
        {
            get;
            set;
        }

        /// <summary>
        /// Causes execution of printing cancellation. Set by user by doing something like progress bar
        /// to end the process.
        /// </summary>
        bool CancelExecution
        {
            // The caller sets this to stop a run that is in progress.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the MDI parent.
        /// </summary>
        /// <value>The MDI parent.</value>
        object MDIParent
        {
            // Typed as object, so this assembly needs no reference to the UI form type.
            get;
            set;
        }

        /// <summary>
        /// Executes the report.
        /// </summary>
        /// <param name="executionType">Execution type.</param>
        void ExecuteReport(ExecutionType executionType);

        /// <summary>
        /// Gets or sets the report form caption.
        /// </summary>
        /// <value>string</value>
        string ReportViewerCaption 
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the Bralerio.Shared.Privileges
        /// </summary>
        /// <value>The privileges.</value>
        UserPrivileges Privileges
        {
            get;
            set;
        }
    }
}
