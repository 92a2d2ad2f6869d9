/*
 * Builds a letterhead with company, address and logo values and attaches a one-table DataSet. It
 * then prints the parameter definitions meant for the letterhead subreport, followed by the data
 * member handed to that subreport.
 */
using System;
using System.Data;
using Bralerio.Shared.Report.Crystal;

// Fill a letterhead, then show what a report engine would receive for the SRLetterHead subreport.
LetterHead letterHead = new LetterHead();
letterHead.CompanyName = "Harbour Trading Ltd";
letterHead.CompanySubHeading = "Wholesale Division";
letterHead.AddressLine1 = "12 Harbour Road";
letterHead.AddressLine2 = "Port Town 4410";
letterHead.LogoType = 2;

DataSet data = new DataSet("LetterHeadData");
data.Tables.Add("Company");
letterHead.DataSource = data;

// Filtering on report type, report name and field type together keeps only the subreport's
// parameter entries and drops the main-report copies.
FieldDefinitions subReportParameters = letterHead.ToParameterFieldDefinitions()
    .Filter(ReportObjectType.SubReport, Constants.SUB_REPORT_LETTERHEAD, ReportFieldType.Parameter);
foreach (FieldDefinition def in subReportParameters)
{
    Console.WriteLine($"{def.ReportName} / {def.ReportFieldName} = {def.ReportFieldValue}");
}

DataMember member = letterHead.ToDataMember();
Console.Write($"DataMember: {member.ReportObjectType} / {member.ReportName}, tables:");
// This prints the single "Company" table added above, because the member carries the DataSet
// assigned to DataSource.
foreach (DataTable table in member.DataSource.Tables)
{
    Console.Write(" " + table.TableName);
}
Console.WriteLine();
