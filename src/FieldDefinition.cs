using System;
using System.Collections.Generic;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// FieldDefinition class provides data regarding an object defined in Crystal Dictionary
    /// </summary>
    public class FieldDefinition : IFieldDefinition
    {
        #region Instance Variables

        private ReportObjectType reportType;
        private string           reportName;
        private ReportFieldType  reportFieldType;
        private string           reportFieldName;
        private object           reportFieldValue;       

        #endregion

        #region Constructors
        
        /// <summary>
        /// Default constructor for FieldDefinition.
        /// </summary>
        public FieldDefinition(){ }
        
        /// <summary>
        /// Attribute-based constructor, initializing the FieldDefinition class with
        /// ReportObjectType, ObjectName and ObjectValue. 
        /// </summary>
        /// <param name="type">Report object type.</param>
        /// <param name="name">Report name.</param>
        /// <param name="fieldType">Object as seen in the Crystal Dictionary.</param>
        /// <param name="objectName">Name as defined in the Crystal Dictionary.</param>
        /// <param name="objectValue">Value of the object.</param>
        public FieldDefinition(ReportObjectType type,string name, ReportFieldType fieldType, 
            string objectName, object objectValue ){
            // No argument is checked, so null names and values are stored as given.
            reportType       = type;
            reportName       = name;
            reportFieldType  = fieldType;
            reportFieldName  = objectName;
            reportFieldValue = objectValue;
        }
        #endregion
        
        #region IFieldDefinition Members

        /// <summary>
        /// Gets or sets the type of the report.
        /// </summary>
        /// <value></value>
        public ReportObjectType ReportObjectType
        {
            // A default-constructed instance holds the enum value zero here until this property is
            // set.
            get { return reportType;  }
            set { reportType = value; }
        }
        
        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        /// <value></value>
        public string ReportName
        {
            // A null report name never matches a non-null name filter.
            get { return reportName;  }
            set { reportName = value; }
        }
        
		/// <summary>
		/// Gets or sets the type of the report field.
		/// </summary>
		/// <value></value>
		public ReportFieldType ReportFieldType
		{
			// The filters compare this value as a byte, so it must stay within the byte range of
			// ReportFieldType.
			get { return reportFieldType;  }
			set { reportFieldType = value; }
		}
		
		/// <summary>
		/// Gets or sets the name of the report field.
		/// </summary>
		/// <value></value>
		public string ReportFieldName
		{
			get { return reportFieldName;  }
			set { reportFieldName = value; }
		}
		
		/// <summary>
		/// Gets or sets the value of the report field.
		/// </summary>
		/// <value></value>
		public object ReportFieldValue
		{
			// This value can be null, since the letterhead stores its unset fields as null.
			get { return reportFieldValue;  }
			set { reportFieldValue = value; }
		}

        #endregion
    }
}
