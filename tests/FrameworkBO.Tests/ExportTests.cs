/*
 * Exports list rows as XML in two ways and reads the result back. ExportQualifier takes a root
 * name, a table name and a DynamicQualifier, and writes every column of the matching rows. An
 * InterfaceExport built with true instead reads a layout that picks columns, fixed filters and
 * sort order, and it adds a string qualifier. AddUrgencies seeds three rows, one of them inactive,
 * for both tests.
 */
using System.Xml;
using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Qualifiers;
using Xunit;

namespace FrameworkBO.Tests
{
    /// <summary>Rows exported as XML, as the web service API's list calls and the claim export read them.</summary>
    public class ExportTests
    {
        private static void AddUrgencies(Database db)
        {
            using (var ctx = db.Open())
            {
                // The display orders put Urgent before Routine. Old is the inactive row, so any
                // filter on Inactive false leaves two rows.
                foreach (var (name, order, inactive) in new[] { ("Routine", 2, false), ("Urgent", 1, false), ("Old", 3, true) })
                {
                    var urgency = new ListMessageUrgencyFactory(ctx).CreateObject();
                    urgency.Name = name;
                    urgency.DisplayOrder = (short)order;
                    urgency.Inactive = inactive;
                }
                ctx.SaveChanges();
            }
        }

        [Fact]
        public void NamedFormatExportsEveryColumnOfTheQualifiedRows()
        {
            using (var db = new Database())
            {
                AddUrgencies(db);
                var dyn = new DynamicQualifier();
                // Matches rows whose Inactive is false, which are Routine and Urgent.
                dyn.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, false);

                var xml = new XmlDocument();
                xml.LoadXml(new InterfaceExport().ExportQualifier(db.Context, "MessageUrgencyList", "ListMessageUrgency", dyn, false));

                Assert.Equal("MessageUrgencyList", xml.DocumentElement.Name);
                var rows = xml.SelectNodes("/MessageUrgencyList/ListMessageUrgency");
                Assert.Equal(2, rows.Count);
                // A filled key attribute shows that columns beyond Name are exported.
                Assert.False(string.IsNullOrEmpty(((XmlElement)rows[0]).GetAttribute("MessageUrgencyUid")));
            }
        }

        [Fact]
        public void LayoutPicksColumnsFiltersAndOrder()
        {
            using (var db = new Database())
            {
                AddUrgencies(db);
                // The layout names the table, sorts by DisplayOrder, exports only Name, and keeps
                // only active rows.
                const string layout = "<Urgencies Table='ListMessageUrgency' OrderBy='DisplayOrder'><Column Name='Name'/><Filter Column='Inactive' Value='false'/></Urgencies>";
                var export = new InterfaceExport(true);

                var xml = new XmlDocument();
                // Urgent matches like 'U%' and Routine matches by name, while Old matches neither.
                // Sorting by DisplayOrder (1 and then 2) gives Urgent first.
                xml.LoadXml(export.ExportUsingStringQualifier(db.Context, layout, null, "Name like 'U%' or Name = 'Routine'", false));

                var rows = xml.SelectNodes("/Urgencies/ListMessageUrgency");
                Assert.Equal(new[] { "Urgent", "Routine" }, new[] { ((XmlElement)rows[0]).GetAttribute("Name"), ((XmlElement)rows[1]).GetAttribute("Name") });
                // Only the Name column is written, so each row has exactly one attribute.
                Assert.Equal(1, rows[0].Attributes.Count);
                // The export's DebugLog records the number of rows it wrote.
                Assert.Contains("Rows=\"2\"", export.DebugLog);

                var single = new XmlDocument();
                // With no string qualifier and the last argument true, exactly one row comes back,
                // although the layout matches two.
                single.LoadXml(export.ExportUsingStringQualifier(db.Context, layout, null, null, true));
                Assert.Single(single.SelectNodes("/Urgencies/ListMessageUrgency"));
            }
        }
    }
}
