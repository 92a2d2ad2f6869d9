namespace Bralerio.Shared.Report.Crystal
{
	/// <summary>
	/// Enumerated of report field types. Parameter is the default if field type
	/// is not specified in the constructor of FieldDefinition.
	/// </summary>
    public enum ReportFieldType : byte
	{ 
		/// <summary>
		/// Zero is the default, so an unset field type counts as Parameter.
		/// </summary>
		Parameter               = 0,
		Formula                 = 1, 
		RecordSelectionFormula  = 2,
		GroupSelectionFormula   = 3,
        /// <summary>
        /// These values must stay below 256 because the enum is based on byte.
        /// </summary>
        Text                    = 4,
        FieldHeading            = 5 
	};

}
