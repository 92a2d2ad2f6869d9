using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Bralerio.Shared.Report.Crystal
{
    /// <summary>
    /// Interface definition for ReportSource class.
    /// </summary>
    public interface IReportSource 
    {
        /// <summary>
        /// Gets or sets the name of the assembly.
        /// </summary>
        /// <remarks>
        /// <para>
        /// Must fully qualify the name of the file to include in the given directory or
        /// directory path.
        /// </para>
        ///	<para>
        ///	If AssemblyName is omitted, the calling assembly is the executing assembly,
        ///	the system directory, the application directory, the application base directory,
        ///	and the current directory are searched.
        ///	</para>
        ///	<para>
        ///	If AssemblyName is a fully qualified name, only that location is probed.
        ///	</para>
        ///	<para>
        ///	If AssemblyName is a simple name, the policy is to probe the following locations
        ///	for the assembly:
        ///	</para>
        /// 
        /// <para>
        ///	1.Original application directory.
        /// </para>
        /// 
        ///	<para>
        ///	2.Additional application directory path components available from the
        ///	Assembly Binding section of the Visual Studio .NET IDE configuration settings
        ///	in the Build Tab or the application configuration files.
        ///	</para>
        ///	<para>
        /// 3.The application base path specified with AppDomainSetup.ApplicationBase.
        ///	</para>
        ///	<para>
        /// 4.The private binpath specified with AppDomainSetup.PrivateBinPath.
        ///	</para>
        /// 
        ///	<para>
        /// If differences in the processor or the associated platform are detected, subsequent
        /// probes append these values to the path being checked. An example would be appending
        /// "MSIL" (Microsoft Intermediate Language) to the path on a machine with an Intel
        /// Pentium chip running Windows, or appending "win32-x86" (or similar) on a UNIX
        /// system using a Mono platform.
        ///	</para>  
        /// </remarks>
        string AssemblyName
        {
            // This names the assembly that holds the report class to open.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name under which a DataSourceAttribute custom attribute is
        /// defined for the Report Assembly.
        /// </summary>
        string ClassName
        {
            // This names the class to open from the assembly.
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the name of the report.
        /// </summary>
        string ReportName
        {
            get;
            set;
        }
        
        /// <summary>
        /// Gets or sets the report source type.
        /// </summary>
        ReportSourceType SourceType
        {
            // The source type decides how the report is opened.
            get;
            set;
        }
    
        /// <summary>
        /// Opens the report from the class type defined with the property of this class.
        /// </summary>
        /// <returns>ReportDocument</returns>
        ReportDocument OpenReport();

        /// <summary>
        /// Opens the report.
        /// </summary>
        /// <param name="reportName">Report name.</param>
        /// <returns>ReportDocument</returns>
        ReportDocument OpenReport(string reportName);
    
        /// <summary>
        /// Opens the report.
        /// </summary>
        /// <param name="assemblyName">name of the assembly to load.</param>
        /// <param name="className">name of the assembly class.</param>
        /// <param name="reportName">Report name.</param>
        /// <returns>ReportDocument</returns>
        ReportDocument OpenReport(string assemblyName, string className, string reportName);
    }
}
