using System;
using System.Collections;
using System.Collections.Generic;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Collection class for FieldDefinition. 
    /// </summary>
    public class FieldDefinitions : CollectionBase
    {
        #region Constants

        /// <summary>
        /// -1 means no filter on type or field type, so no enum member may use -1.
        /// </summary>
        private const short DEFAULT_VALUE = -1;

        #endregion
    
        #region Constructor
        
        /// <summary>
        /// The default factory constructor.
        /// </summary>
        public FieldDefinitions(){}
        #endregion
    
        #region Methods
        /// <summary>
        /// Adds a new FieldDefinition value to the collection.
        /// </summary>
        /// <param name="fieldDefinition">A FieldDefinition value.</param>
        public void Add(FieldDefinition fieldDefinition)
        {
            List.Add(fieldDefinition);
        }
        
        /// <summary>
        /// Removes a FieldDefinition value from the collection from a specified
        /// index (index-based).
        /// </summary>
        /// <param name="index">Index of the value to remove from the collection</param>
        public void Remove(int index)
        {
            // An index out of range is ignored, so nothing is removed and no exception is thrown.
            if (index > Count - 1 || index < 0)
            {
            }
            else
            {
                List.RemoveAt(index);
            }
        }
        
        /// <summary>
        /// Gets a FieldDefinition specifying what object to be retrieved from the specific 
        /// index of the collection.
        /// </summary>
        /// <param name="index">An index specifying which object to retrieve from the collection.</param>
        /// <returns>FieldDefinition</returns>
        public FieldDefinition Item(int index)
        {
            // The appropriate item is retrieved from the List object and
            // explicitly cast to the FieldDefinition type, then returned to the 
            // caller.
            return (FieldDefinition) List[index];
        }
        
        /// <summary>
        /// Filters the collection based on the report type. Report type are enumerated.
        /// See <see cref="ReportObjectType"/>
        /// </summary>
        /// <param name="type">ReportObjectType</param>
        /// <returns>FieldDefinitions</returns>
        public FieldDefinitions Filter(ReportObjectType type)
        {
            // The name is passed as null, so names are not filtered.
            return FilterObject((short) type, null, DEFAULT_VALUE);
        }
        
        /// <summary>
        /// Filters the collection based on the report name.
        /// </summary>
        /// <param name="reportName">string value</param>
        /// <returns>FieldDefinitions</returns>
        public FieldDefinitions Filter(string reportName)
        {
            return FilterObject(DEFAULT_VALUE, reportName, DEFAULT_VALUE);
        }

        /// <summary>
        /// Filters the collection based on field type in a report.
        /// Field types are enumerated. See <see cref="ReportFieldType"/>
        /// </summary>
        /// <param name="fieldType">ReportFieldType</param>
        /// <returns>FieldDefinitions</returns>
        public FieldDefinitions Filter(ReportFieldType fieldType)
        {
            // The field type goes in as a byte, which can never equal -1, so the filter always
            // applies; for example Formula becomes 1.
            return FilterObject(DEFAULT_VALUE, null, (byte) fieldType);
        }
      
        /// <summary>
        /// Filters the collection based on type, name and field type of the report.
        /// </summary>
        /// <param name="type">Report type (see <see cref="ReportObjectType"/>)</param>
        /// <param name="reportName">Report name.</param>
        /// <param name="fieldType">Filed type (see <see cref="ReportFieldType"/>)</param>
        /// <returns>FieldDefinitions</returns>
        public FieldDefinitions Filter(ReportObjectType type, string reportName, ReportFieldType fieldType)
        {
            // All three criteria must match for an entry to be kept.
            return FilterObject((short) type, reportName, (byte) fieldType);
        }
        #endregion
    
        #region Private methods
        
        /// <summary>
        /// Performs filtering based on the passed parameters (reportType, reportName
        /// and ReportFieldType parameters).
        /// </summary>
        /// <param name="reportType">ReportObjectType (short)</param>
        /// <param name="reportName">Report name.</param>
        /// <param name="fieldType">ReportFieldType (byte)</param>
        /// <returns>FieldDefinitions</returns>
        private FieldDefinitions FilterObject(short reportType, string reportName, short fieldType)
        {
    
            // A new collection is always returned, even when it holds no entries, and its entries
            // are the same objects as in this collection.
            FieldDefinitions fieldDefs = new FieldDefinitions();
            // The cast in foreach throws if the list holds anything other than a FieldDefinition.
            foreach (FieldDefinition fieldDef in this)
            {
                bool typeMatched = false;
                bool nameMatched = false;
                bool fieldTypeMatched = false;

                // Invoking Type matching ...
                typeMatched = IsTypeMatched(reportType, fieldDef);

                // Invoking IsNameMatching ...
                nameMatched = IsNameMatched(reportName, fieldDef); 

                // Invoking IsFieldTypeMatched ...
                fieldTypeMatched = IsFieldTypeMatched(fieldType, fieldDef);

                // A criterion that is not given counts as matched, so with no criteria every entry
                // is copied.
                if (typeMatched && nameMatched && fieldTypeMatched)
                {
                    fieldDefs.Add(fieldDef);
                }
            }
            return fieldDefs;
        }
        /// <summary>
        /// Determines if the type property of the FieldDefinition matched the type passed as
        /// as parameter.
        /// </summary>
        /// <param name="type">Report type (see <see cref="ReportObjectType"/>)</param>
        /// <param name="fieldDefs">FieldDefinition object.</param>
        /// <returns>true or false.</returns>
        private bool IsTypeMatched(short type, FieldDefinition fieldDef)
        {
            // The type is compared as an int, so an enum member valued -1 would turn off this
            // filter.
            if (type == DEFAULT_VALUE) // No filter is required. Returns true. 
            {
                return true;
            }
            else if (type == (int) fieldDef.ReportObjectType)
            {
                return true;            
            }
            return false;
        }

        /// <summary>
        /// Determines if the Name property of the FieldDefinition matched the type passed as
        /// as parameter.
        /// </summary>
        /// <param name="name">name string</param>
        /// <param name="fieldDefs">FieldDefinition object.</param>
        /// <returns>true or false.</returns>
        private bool IsNameMatched(string name, FieldDefinition fieldDef)
        {
            // Only null turns off the name filter; an empty string filters for an empty name.
            if (name == null) // No filter is required. Returns true. 
            {
                return true;
            }
            else if (name.Equals(fieldDef.ReportName))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines if the FieldType property of the FieldDefinition matched the type passed as
        /// as parameter.
        /// </summary>
        /// <param name="fieldType">field type enumeration of FieldType type.</param>
        /// <param name="fieldDefs">FieldDefinition object.</param>
        /// <returns>true or false.</returns>
        private bool IsFieldTypeMatched(short fieldType, FieldDefinition fieldDef)
        {
            // The field type arrives as a short widened from a byte, so only -1 skips this check.
            if (fieldType == DEFAULT_VALUE) // No filter is required. Returns true. 
            {
                return true;
            }
            else if (fieldType == (byte) fieldDef.ReportFieldType)
            {
                return true;            
            }
            return false;
        }
        #endregion
    }
}
