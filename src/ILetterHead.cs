using System;
using System.Data;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// The ILetterHead interface declarations. 
    /// </summary>
    public interface ILetterHead
    {
        /// <summary>
        /// Gets or sets the letter head style.
        /// </summary>
        /// <value>ReportLetterHeadStyle</value>
        ReportLetterHeadStyle HeaderStyle
        {
            // The shown LetterHead defaults this to Standard.
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the company name.
		/// </summary>
		/// <value>string</value>
        string CompanyName
        {
            // The shown LetterHead sends this as parameter pLHMainHeading to both the main report
            // and the subreport.
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the company subheading.
		/// </summary>
		/// <value>string</value>
        string CompanySubHeading
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the address line 1.
		/// </summary>
		/// <value>string</value>
        string AddressLine1
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the address line 2.
		/// </summary>
		/// <value>string</value>
        string AddressLine2
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the adddress line 3.
		/// </summary>
		/// <value>string</value>
        string AddressLine3
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets the address line 4.
		/// </summary>
		/// <value>string</value>
        string AddressLine4
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets whether to show Logo 1 or not
		/// </summary>
		/// <value>bool</value>
        bool ShowLogo1
        {
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets whether to show Logo 2 or not.
		/// </summary>
		/// <value>bool</value>
        bool ShowLogo2
        {
            get;
            set;
        }
        /// <summary>
        /// Gets or sets the type of the logo.
        /// </summary>
        /// <value>The type of the logo.</value>
        int LogoType
        {
            // The shown LetterHead sends this as parameter pLogoType with a default of zero.
            get;
            set;
        }
		/// <summary>
		/// Gets or sets whether to show the background image or not
		/// </summary>
		/// <value>bool</value>
        bool ShowBackgroundImage
        {
            // The shown LetterHead does not emit parameters for the logo, background or visibility
            // flags.
            get;
            set;
        }
        
		/// <summary>
		/// Gets or sets whether the LetterHead is visible or not
		/// </summary>
		/// <value>bool</value>
        bool Visible
        {
            get;
            set;
        }        

		/// <summary>
		/// Gets or sets whether the schema of the DataSource of the Sub Report LetterHead.
		/// XML equiavalent to \\SchemaInfo_0\Schema.xml
		/// </summary>
		/// <value>string</value>
        DataSet DataSource
        {
            // This becomes the data of the SRLetterHead subreport in the DataMember.
            get;
            set;
        }        

		/// <summary>
		/// Converts the LetterHead into FieldDefinitions
		/// </summary>
		/// <returns>FieldDefinitions</returns>
        FieldDefinitions ToParameterFieldDefinitions();

		/// <summary>
		/// Converts the LetterHead into FieldDefinitions
		/// Used when having multiple band of header FieldObjects/Indexes for multiple band in the report.
		/// Returns the same instance of FieldDefinitions passed to it.
		/// </summary>
		/// <returns>FieldDefinitions</returns>        
        FieldDefinitions ToParameterFieldDefinitions(FieldDefinitions fieldDefs);

		/// <summary>
		/// Gets the single FieldDefinition of specific type and name.
		/// </summary>
		/// <param name="parameterName">Parameter Name</param>
		/// <param name="parameterValue">Object Value.</param>
		/// <returns>FieldDefinition</returns>
		FieldDefinition GetParameterFieldDefinition(
			string parameterName, 
			object parameterValue);

		/// <summary>
		/// Converts the LetterHead into DataMember
		/// </summary>
		/// <returns>DataMember</returns>
		DataMember ToDataMember();
    }
}
