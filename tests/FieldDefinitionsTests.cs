/*
 * Checks FieldDefinitions indexing, removal and filtering against a four-entry sample that mixes
 * report types, field types and report names, including an empty name and a null name. Names joins
 * the field names that remain, so each result compares as one string.
 */
using Xunit;

namespace Bralerio.Shared.Report.Crystal.Tests
{
    public class FieldDefinitionsTests
    {
        private static FieldDefinitions Sample()
        {
            FieldDefinitions defs = new FieldDefinitions();
            defs.Add(new FieldDefinition(ReportObjectType.MainReport, "A", ReportFieldType.Parameter, "p0", null));
            defs.Add(new FieldDefinition(ReportObjectType.SubReport, "A", ReportFieldType.Formula, "p1", null));
            defs.Add(new FieldDefinition(ReportObjectType.SubReport, "", ReportFieldType.Parameter, "p2", null));
            defs.Add(new FieldDefinition(ReportObjectType.SubReport, null, ReportFieldType.Formula, "p3", null));
            return defs;
        }

        private static string Names(FieldDefinitions defs)
        {
            string names = "";
            foreach (FieldDefinition def in defs)
            {
                names += def.ReportFieldName + " ";
            }
            return names.Trim();
        }

        [Fact]
        public void ItemAndRemove_IgnoreAnIndexOutOfRange()
        {
            FieldDefinitions defs = Sample();

            // Removing index 1 drops p1, so p2 moves into index 1.
            defs.Remove(1);
            Assert.Equal("p2", defs.Item(1).ReportFieldName);

            // Only three entries remain at this point, so index 3 is past the end and -1 is
            // negative; neither call removes anything.
            defs.Remove(3);
            defs.Remove(-1);
            Assert.Equal("p0 p2 p3", Names(defs));
        }

        [Fact]
        public void Filter_ByTypeNameFieldTypeAndAllThree()
        {
            FieldDefinitions defs = Sample();

            Assert.Equal("p1 p2 p3", Names(defs.Filter(ReportObjectType.SubReport)));
            Assert.Equal("p0", Names(defs.Filter(ReportObjectType.MainReport)));
            Assert.Equal("p0 p1", Names(defs.Filter("A")));
            // An empty name matches only p2's empty name, while a null name acts as no filter and
            // keeps all four entries.
            Assert.Equal("p2", Names(defs.Filter("")));
            Assert.Equal("p0 p1 p2 p3", Names(defs.Filter((string) null)));
            Assert.Equal("p1 p3", Names(defs.Filter(ReportFieldType.Formula)));
            Assert.Equal("p0 p2", Names(defs.Filter(ReportFieldType.Parameter)));
            // All three criteria together leave p1 as the only match.
            Assert.Equal("p1", Names(defs.Filter(ReportObjectType.SubReport, "A", ReportFieldType.Formula)));
        }
    }
}
