using System.Data;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// DataMember class hands the data of a report on, naming the report it is meant for.
    /// </summary>
    public class DataMember
    {
        #region Instance Variables

        private ReportObjectType reportType;
        private string           reportName;
        private DataSet          dataSource;

        #endregion

        #region Constructors

        /// <summary>
        /// Attribute-based constructor, initializing the DataMember class with
        /// ReportObjectType, ReportName and DataSource.
        /// </summary>
        /// <param name="type">Report object type.</param>
        /// <param name="name">Report name.</param>
        /// <param name="data">Data of the report.</param>
        public DataMember(ReportObjectType type, string name, DataSet data)
        {
            reportType = type;
            reportName = name;
            dataSource = data;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets the type of the report.
        /// </summary>
        /// <value></value>
        public ReportObjectType ReportObjectType
        {
            get { return reportType; }
        }

        /// <summary>
        /// Gets the name of the report.
        /// </summary>
        /// <value></value>
        public string ReportName
        {
            get { return reportName; }
        }

        /// <summary>
        /// Gets the data of the report.
        /// </summary>
        /// <value></value>
        public DataSet DataSource
        {
            get { return dataSource; }
        }

        #endregion
    }
}
