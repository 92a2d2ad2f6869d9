/*
 * Checks how LetterHead turns its company, address and logo values into parameter definitions, and
 * how it hands its DataSet to the letterhead subreport. Filled sets all seven values, and each
 * test compares the FieldDefinition or DataMember produced field by field.
 */
using System.Data;
using Xunit;

namespace Bralerio.Shared.Report.Crystal.Tests
{
    public class LetterHeadTests
    {
        private static LetterHead Filled()
        {
            return new LetterHead
            {
                CompanyName = "Acme", CompanySubHeading = "Sub", AddressLine1 = "A1",
                AddressLine2 = "A2", AddressLine3 = "A3", AddressLine4 = "A4", LogoType = 2
            };
        }

        [Fact]
        public void ToParameterFieldDefinitions_GivesSevenParametersForEachReport()
        {
            FieldDefinitions defs = Filled().ToParameterFieldDefinitions();

            // Fourteen entries are expected: the seven parameters for the main report first, then
            // the same seven again for the letterhead subreport.
            Assert.Equal(14, defs.Count);
            string[] names = { Constants.PARAM_COMPANY_NAME, Constants.PARAM_COMPANY_SUB_HEADING,
                Constants.PARAM_ADDRESS_LINE_1, Constants.PARAM_ADDRESS_LINE_2,
                Constants.PARAM_ADDRESS_LINE_3, Constants.PARAM_ADDRESS_LINE_4,
                Constants.PARAM_REPORT_LOGO_TYPE };
            // The logo value stays a boxed int 2, so it is compared as an int rather than a
            // string.
            object[] values = { "Acme", "Sub", "A1", "A2", "A3", "A4", 2 };
            // Using i % 7 maps both halves onto the same name and value arrays. For example, i = 9
            // is the third subreport entry and expects PARAM_ADDRESS_LINE_1 with "A1".
            for (int i = 0; i < 14; i++)
            {
                FieldDefinition def = defs.Item(i);
                Assert.Equal(i < 7 ? ReportObjectType.MainReport : ReportObjectType.SubReport, def.ReportObjectType);
                Assert.Equal(i < 7 ? Constants.MAIN_REPORT_NAME : Constants.SUB_REPORT_LETTERHEAD, def.ReportName);
                Assert.Equal(ReportFieldType.Parameter, def.ReportFieldType);
                Assert.Equal(names[i % 7], def.ReportFieldName);
                Assert.Equal(values[i % 7], def.ReportFieldValue);
            }
        }

        [Fact]
        public void ToParameterFieldDefinitions_AppendsToAndReturnsTheGivenCollection()
        {
            FieldDefinitions existing = new FieldDefinitions();
            existing.Add(new FieldDefinition(ReportObjectType.MainReport, "Other", ReportFieldType.Formula, "f", 1));

            // When a collection is passed in, the new definitions are appended to it rather than
            // to a new one. The result is that same object, with the existing entry first and the
            // fourteen new ones after it.
            FieldDefinitions result = Filled().ToParameterFieldDefinitions(existing);

            Assert.Same(existing, result);
            Assert.Equal(15, result.Count);
            Assert.Equal("Other", result.Item(0).ReportName);
        }

        [Fact]
        public void GetParameterFieldDefinition_TargetsSubReportOrTheReportGiven()
        {
            // An empty LetterHead is enough here, because both overloads take the field name and
            // value from their arguments.
            LetterHead letterHead = new LetterHead();

            // The two-argument overload always targets the letterhead subreport, while the
            // four-argument overload below uses the report type and name it is given.
            FieldDefinition sub = letterHead.GetParameterFieldDefinition("p", "v");
            Assert.Equal(ReportObjectType.SubReport, sub.ReportObjectType);
            Assert.Equal(Constants.SUB_REPORT_LETTERHEAD, sub.ReportName);
            Assert.Equal(ReportFieldType.Parameter, sub.ReportFieldType);
            Assert.Equal("p", sub.ReportFieldName);
            Assert.Equal("v", sub.ReportFieldValue);

            FieldDefinition main = letterHead.GetParameterFieldDefinition(ReportObjectType.MainReport, "R", "p", 3);
            Assert.Equal(ReportObjectType.MainReport, main.ReportObjectType);
            Assert.Equal("R", main.ReportName);
            Assert.Equal(ReportFieldType.Parameter, main.ReportFieldType);
            Assert.Equal(3, main.ReportFieldValue);
        }

        [Fact]
        public void ToDataMember_HandsTheDataSetToTheLetterHeadSubReport()
        {
            DataSet data = new DataSet();
            LetterHead letterHead = Filled();
            letterHead.DataSource = data;

            DataMember member = letterHead.ToDataMember();

            Assert.Equal(ReportObjectType.SubReport, member.ReportObjectType);
            Assert.Equal(Constants.SUB_REPORT_LETTERHEAD, member.ReportName);
            // Assert.Same confirms the member holds the very DataSet instance assigned, not a
            // copy.
            Assert.Same(data, member.DataSource);
        }
    }
}
