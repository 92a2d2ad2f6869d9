namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Interface for FieldDefinition
    /// </summary>
    public interface IFieldDefinition 
    {
        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value></value>
        ReportObjectType ReportObjectType
        {
            // The FieldDefinitions filters cast this to short, so its members must fit that range.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        /// <value></value>
        string ReportName
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the type of the report field.
		/// </summary>
		/// <value></value>
        ReportFieldType ReportFieldType
        {
            // The FieldDefinitions filters cast this to byte for comparison.
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the name of the report field.
		/// </summary>
		/// <value></value>
        string ReportFieldName
        {
            // The name must match the parameter or field name in the Crystal report.
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the value of the report field.
		/// </summary>
		/// <value></value>
        object ReportFieldValue
        {
            get;
            set;
        }
        
    }
}
