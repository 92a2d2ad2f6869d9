using System;
using System.Data;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// This class resembles the Letter Head from the Bralerio Level 3 (.NET adapatation).<br/>
    /// Used to generate the DataMember and ParameterFieldDefinitions.
    /// </summary>
    public class LetterHead : ILetterHead    
    {
        #region Instance Variables

        private ReportLetterHeadStyle headerStyle;
        private ReportPageFormat pageFormat;
        private string companyName;
        private string companySubHeading;
        private string addressLine1;
        private string addressLine2;
        private string addressLine3;
        private string addressLine4;
        private bool showLogo1;
        private bool showLogo2;
        /// <summary>
        /// Zero is the default logo type sent to the report when the caller does not set one.
        /// </summary>
        private int    logoType            = 0; 
        private bool showBackgroundImage;
        private bool isVisibile;
        private DataSet dataSource;
        
        #endregion

        #region Constructors
        
        /// <summary>
        /// Default constructor that initializes the properties.
        /// </summary>
        public LetterHead()
        {
            // These defaults are used until the caller overrides them.
            this.headerStyle        = ReportLetterHeadStyle.Standard;
            this.pageFormat         = ReportPageFormat.Portrait;
        
            // Unset text fields stay null and are sent to the report as null parameter values.
            this.companyName        = null;
            this.companySubHeading  = null;
            this.addressLine1       = null;
            this.addressLine2       = null;
            this.addressLine3       = null;
            this.addressLine4       = null;

            // All display flags start on, so a caller must clear them to hide parts.
            this.showLogo1          = true;
            this.showLogo2          = true;
            this.showBackgroundImage= true;
            this.isVisibile         = true;

            this.dataSource         = null;
        }
        #endregion


        #region ILetterHead Members
		/// <summary>
		/// Converts the LetterHead into FieldDefinitions
		/// </summary>
		/// <returns>FieldDefinitions</returns>
        public FieldDefinitions ToParameterFieldDefinitions()
        {
            // With null, a new collection is created and filled with fourteen entries.
            return GenerateParameterFieldDefinitions(null);
        }

		/// <summary>
		/// Converts the LetterHead into FieldDefinitions
		/// Used when having multiple band of header FieldObjects/Indexes for multiple band in the report.
		/// Returns the same instance of FieldDefinitions passed to it.
		/// </summary>
		/// <returns>FieldDefinitions</returns>        
        public FieldDefinitions ToParameterFieldDefinitions(FieldDefinitions fieldDefs)
        {
            // Entries are appended to the given collection, so calling this twice adds each
            // parameter twice.
            return GenerateParameterFieldDefinitions(fieldDefs);
        }

		/// <summary>
		/// Converts the LetterHead into DataMember
		/// </summary>
		/// <returns>DataMember</returns>
        public DataMember ToDataMember()
        {
            return GenerateDataMember();
        }

		/// <summary>
		/// Gets the single FieldDefinition of specific type and name.
		/// </summary>
		/// <param name="parameterName">Parameter Name</param>
		/// <param name="parameterValue">Object Value.</param>
		/// <returns>FieldDefinition</returns>
		public FieldDefinition GetParameterFieldDefinition(string parameterName, object parameterValue)
		{
			// This overload always targets the letterhead subreport and the Parameter field type.
			return new FieldDefinition(ReportObjectType.SubReport, 
				Constants.SUB_REPORT_LETTERHEAD,
				ReportFieldType.Parameter, 
				parameterName, 
				parameterValue);
		}
		
		/// <summary>
		/// Gets the single FieldDefinition of specific type and name.
		/// </summary>
		/// <param name="reportType">Report Type Object (based on enum)</param>
		/// <param name="reportName">Report name</param>
		/// <param name="parameterName">Parameter Name</param>
		/// <param name="parameterValue">Object Value.</param>
		/// <returns>FieldDefinition</returns>
		public FieldDefinition GetParameterFieldDefinition(
            ReportObjectType reportType, 
            string reportName, 
            string parameterName,  
            object parameterValue)
		{
			// The field type is always Parameter; only the target report can vary.
			return new FieldDefinition(reportType, 
				reportName,
				ReportFieldType.Parameter, 
				parameterName, 
				parameterValue);
		}

		/// <summary>
		/// Gets or sets the letter head style.
		/// </summary>
		/// <value>ReportLetterHeadStyle</value>
        public ReportLetterHeadStyle HeaderStyle
        {
            get { return this.headerStyle;  }
            set { this.headerStyle = value; }
        }
        
		/// <summary>
		/// Gets or sets the page format.
		/// </summary>
		/// <value>ReportPageFormat</value>
        public ReportPageFormat PageFormat
        {
            get { return this.pageFormat;  }
            set { this.pageFormat = value; }
        }
        
		/// <summary>
		/// Gets or sets the company name.
		/// </summary>
		/// <value>string</value>
        public string CompanyName
        {
            get { return this.companyName;  }
            set { this.companyName = value; }
        }
        
		/// <summary>
		/// Gets or sets the company subheading.
		/// </summary>
		/// <value>string</value>
        public string CompanySubHeading
        {
            get { return this.companySubHeading;  }
            set { this.companySubHeading = value; }
        }
        
		/// <summary>
		/// Gets or sets the address line 1.
		/// </summary>
		/// <value>string</value>
        public string AddressLine1
        {
            get { return this.addressLine1;  }
            set { this.addressLine1 = value; }
        }

		/// <summary>
		/// Gets or sets the address line 2.
		/// </summary>
		/// <value>string</value>
        public string AddressLine2
        {
            get { return this.addressLine2;  }
            set { this.addressLine2 = value; }
        }
        
		/// <summary>
		/// Gets or sets the adddress line 3.
		/// </summary>
		/// <value>string</value>
        public string AddressLine3
        {
            get { return this.addressLine3;  }
            set { this.addressLine3 = value; }
        }
        
		/// <summary>
		/// Gets or sets the address line 4.
		/// </summary>
		/// <value>string</value>
        public string AddressLine4
        {
            get { return this.addressLine4;  }
            set { this.addressLine4 = value; }
        }
        
		/// <summary>
		/// Gets or sets whether to show Logo 1 or not
		/// </summary>
		/// <value>bool</value>
        public bool ShowLogo1
        {
            get { return this.showLogo1;  }
            set { this.showLogo1 = value; }
        }
        
		/// <summary>
		/// Gets or sets whether to show Logo 2 or not.
		/// </summary>
		/// <value>bool</value>
        public bool ShowLogo2
        {
            get { return this.showLogo2;  }
            set { this.showLogo2 = value; }
        }

        /// <summary>
        /// Gets or sets the type of the logo.
        /// </summary>
        /// <value>The type of the logo.</value>
        public int  LogoType
        {
            get { return logoType;  }
            set { logoType = value; }
        }
		/// <summary>
		/// Gets or sets whether to show the background image or not
		/// </summary>
		/// <value>bool</value>
        public bool ShowBackgroundImage
        {
            get { return this.showBackgroundImage;  }
            set { this.showBackgroundImage = value; }
        }
        
		/// <summary>
		/// Gets or sets whether the LetterHead is visible or not
		/// </summary>
		/// <value>bool</value>
        public bool Visible
        {
            get { return this.isVisibile;  }
            set { this.isVisibile = value; }
        }  

		/// <summary>
		/// Gets or sets whether the schema of the DataSource of the Sub Report LetterHead.
		/// XML equiavalent to \\SchemaInfo_0\Schema.xml
		/// </summary>
		/// <value>string</value>
        public DataSet  DataSource
        {
            get { return dataSource;  }
            set { dataSource = value; }
        }

		/// <summary>
		/// Converts the LetterHead into FieldDefinitions
		/// </summary>
		/// <returns>FieldDefinitions</returns>        
		private FieldDefinitions GenerateParameterFieldDefinitions(FieldDefinitions fieldDefs)
		{
			try 
			{
				// Creating the collection here lets both public overloads share one path.
				if (fieldDefs == null)
				{
					fieldDefs = new FieldDefinitions();
				}

				fieldDefs = GetParameterFieldDefinition(fieldDefs);
			}
			catch (Exception e)
			{
				// throw e resets the stack trace of the rethrown exception.
				throw e;
			}
			return fieldDefs;
		}
        
		/// <summary>
		/// Converts the LetterHead into DataMember
		/// </summary>
		/// <returns>DataMember</returns>        
		private DataMember GenerateDataMember()
		{
			try 
			{
				// The data source can be null if it was never set.
				return new DataMember(ReportObjectType.SubReport, 
					Constants.SUB_REPORT_LETTERHEAD, // Keyword used by CrystalIntegrationSystem to 
                    // determine where to change the definitions. Do not change this. 
					dataSource);
			}
			catch (Exception e)
			{
				throw e;
			}
		}        
        #endregion
    
        #region Private methods

        /// <summary>
        /// Create default LetterHead parameter field definitions for sub report
        /// letter head and main report.
        /// </summary>
        /// <param name="fieldDefs">FieldDefinitions that are populated</param>
        /// <returns>FieldDefinitions</returns>
        public FieldDefinitions GetParameterFieldDefinition(FieldDefinitions fieldDefs)
        {
            //'*======================
            //' For Main Report
            //'*======================	
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_COMPANY_NAME, companyName));
            // Each value is read when this runs, so later changes to the letterhead are not
            // reflected in the collection.
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_COMPANY_SUB_HEADING, companySubHeading));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_ADDRESS_LINE_1, addressLine1));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_ADDRESS_LINE_2, addressLine2));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_ADDRESS_LINE_3, addressLine3));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_ADDRESS_LINE_4, addressLine4));
            // The value is boxed from int, so a report parameter expecting a number receives it.
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.MainReport, Constants.MAIN_REPORT_NAME, Constants.PARAM_REPORT_LOGO_TYPE, logoType));

            //'*======================
            //' For Sub Report Letter Head
            //'*======================
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_COMPANY_NAME, companyName));
            // These are the same seven values as for the main report, giving fourteen entries with
            // equal names in two reports.
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_COMPANY_SUB_HEADING, companySubHeading));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_ADDRESS_LINE_1, addressLine1));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_ADDRESS_LINE_2, addressLine2));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_ADDRESS_LINE_3, addressLine3));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_ADDRESS_LINE_4, addressLine4));
            fieldDefs.Add(GetParameterFieldDefinition(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, Constants.PARAM_REPORT_LOGO_TYPE, logoType));



            // The collection passed in is returned after having been changed.
            return fieldDefs;
        }
        #endregion
    
    }
}
