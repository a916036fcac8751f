/*
 * Turns table rows into XML according to a layout document that GetFormat builds from the format
 * text. ExportQualifier and ExportUsingStringQualifier join the layout's Where and Filter
 * conditions with the caller's condition, fetch through a fresh ObjectContext sorted by GetSorts,
 * and return the XML text. The two public Export overloads convert objects that are already loaded
 * and return an XmlDocument. In every path, the layout root's name becomes the output root,
 * GetColumns picks the columns, and AppendRow writes one element per row. The only state kept
 * between calls is the optional debug log.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Xml;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.NeoWrapper;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Exports the rows of a table as XML: one element per row, named after the table, with a
    /// column per attribute, under a root named after the format.
    /// A format is either a name (all columns of the table) or an export layout:
    /// &lt;Layout Table="..." Where="qualifier" OrderBy="column [desc], ..."&gt; with optional
    /// &lt;Column Name="..."/&gt; (which columns; all when none), &lt;Filter Column="..." Value="..."/&gt;
    /// (equalities added to the qualifier) and &lt;Sort Column="..." Descending="true"/&gt; children.
    /// </summary>
    public class InterfaceExport : IDisposable
    {
        /// <summary>
        /// Null unless debug was asked for; every log write is skipped through the
        /// null-conditional.
        /// </summary>
        private readonly StringBuilder _debugLog;

        public InterfaceExport() : this(false)
        {
        }

        /// <summary>With debug set, every fetch is noted in DebugLog (XML fragments).</summary>
        public InterfaceExport(bool debug)
        {
            _debugLog = debug ? new StringBuilder() : null;
        }

        /// <summary>
        /// Empty rather than null when debugging is off.
        /// </summary>
        public string DebugLog => _debugLog?.ToString() ?? string.Empty;

        /// <summary>
        /// The qualifier goes to GetFilters by ref, so a caller's DynamicQualifier object gets the
        /// layout's Filter conditions appended to it. A null one is replaced only when the layout
        /// has filters.
        /// </summary>
        public string ExportQualifier(IDBContext dbContext, string format, string tableName, DynamicQualifier qualifier, bool singleResult = false)
        {
            var layout = GetFormat(format, tableName, out var table, out var where, out var orderBy);
            GetFilters(layout, ref qualifier);
            var condition = Qualifier.And(qualifier?.Qualifer, string.IsNullOrEmpty(where) ? null : Qualifier.Format(where));
            return Export(dbContext, layout, table, condition, orderBy, singleResult);
        }

        /// <summary>
        /// The string qualifier is parsed with Qualifier.Format like the layout's Where. Empty
        /// texts are left out of the And.
        /// </summary>
        public string ExportUsingStringQualifier(IDBContext dbContext, string format, string tableName, string qualifier, bool singleResult)
        {
            var layout = GetFormat(format, tableName, out var table, out var where, out var orderBy);
            // Starts as null, so a layout without Filter children adds no filter part.
            DynamicQualifier filters = null;
            GetFilters(layout, ref filters);
            var condition = Qualifier.And(filters?.Qualifer,
                string.IsNullOrEmpty(where) ? null : Qualifier.Format(where),
                string.IsNullOrEmpty(qualifier) ? null : Qualifier.Format(qualifier));
            return Export(dbContext, layout, table, condition, orderBy, singleResult);
        }

        /// <summary>One object exported by a layout (or all its columns when the layout is a name).</summary>
        public XmlDocument Export(string format, IEntityObject entity)
        {
            // The entity's table is the default table. Where and OrderBy are discarded because the
            // object is already loaded.
            var layout = GetFormat(format, entity.EntityMap.TableName, out var table, out _, out _);
            var output = new XmlDocument();
            output.AppendChild(output.CreateElement(XmlConvert.EncodeLocalName(layout.DocumentElement.Name)));
            AppendRow(output, GetColumns(layout, entity.EntityMap), table, entity.Row);
            return output;
        }

        /// <summary>The objects of a list exported by a layout (or all their columns when the layout is a name), one element each.</summary>
        public XmlDocument Export(string format, IEntityObjectList entities)
        {
            var output = new XmlDocument();
            XmlDocument layout = null;
            foreach (IEntityObject entity in entities)
            {
                if (layout == null)
                {
                    // The first entity's layout sets the root once and supplies the Column list
                    // for every later entity.
                    layout = GetFormat(format, entity.EntityMap.TableName, out _, out _, out _);
                    output.AppendChild(output.CreateElement(XmlConvert.EncodeLocalName(layout.DocumentElement.Name)));
                }
                // GetFormat runs again per entity only to get the element name: the layout's
                // Table, else that entity's own table. A mixed list therefore gets differently
                // named elements.
                GetFormat(format, entity.EntityMap.TableName, out var table, out _, out _);
                AppendRow(output, GetColumns(layout, entity.EntityMap), table, entity.Row);
            }
            // An empty list still gets a root element. It is "Export" for a layout or a blank
            // format, else the format text as given.
            if (layout == null)
                output.AppendChild(output.CreateElement(XmlConvert.EncodeLocalName(string.IsNullOrWhiteSpace(format) || format.TrimStart().StartsWith("<") ? "Export" : format)));
            return output;
        }

        /// <summary>
        /// The layout of a format: an export layout as given, or for a format name (or none) a
        /// layout of all columns of the table under a root of that name.
        /// </summary>
        protected XmlDocument GetFormat(string format, string tableName, out string table, out string where, out string orderBy)
        {
            var layout = new XmlDocument();
            // A format starting with "<" after leading whitespace is parsed as a layout, and
            // LoadXml throws on malformed XML. Anything else is a root name only, so all columns
            // are exported.
            if (!string.IsNullOrWhiteSpace(format) && format.TrimStart().StartsWith("<"))
            {
                layout.LoadXml(format);
            }
            else
            {
                layout.AppendChild(layout.CreateElement(XmlConvert.EncodeLocalName(string.IsNullOrWhiteSpace(format) ? tableName : format.Trim())));
            }
            var root = layout.DocumentElement;
            // Attribute maps an empty attribute to null, so Table="" falls back to tableName just
            // like a missing attribute.
            table = Attribute(root, "Table") ?? tableName;
            where = Attribute(root, "Where");
            orderBy = Attribute(root, "OrderBy");
            if (string.IsNullOrEmpty(table))
                throw new ImportExportException("The export names no table.");
            return layout;
        }

        /// <summary>Adds the layout's Filter equalities to the qualifier (made when there is none).</summary>
        protected void GetFilters(XmlDocument layout, ref DynamicQualifier qualifier)
        {
            // Only direct Filter children of the root count. Each one is joined as an equality
            // condition, and the qualifier is created on the first one.
            foreach (XmlElement filter in layout.DocumentElement.SelectNodes("Filter"))
            {
                qualifier = qualifier ?? new DynamicQualifier();
                qualifier.AppendCondition(Attribute(filter, "Column"), DynamicQualifier.ComparisonType.Equal, ToValue(Attribute(filter, "Value")));
            }
        }

        /// <summary>The sort order of the layout: its Sort children, then its OrderBy attribute.</summary>
        protected List<PropertyComparer> GetSorts(XmlDocument layout)
        {
            // Sort children come first, so they outrank the columns named in OrderBy.
            var sorts = new List<PropertyComparer>();
            foreach (XmlElement sort in layout.DocumentElement.SelectNodes("Sort"))
            {
                // Only "true", in any case, means descending; any other value or a missing one
                // means ascending.
                var descending = string.Equals(Attribute(sort, "Descending"), "true", StringComparison.OrdinalIgnoreCase);
                sorts.Add(new PropertyComparer(Attribute(sort, "Column"), descending ? SortDirection.Descending : SortDirection.Ascending));
            }
            var orderBy = Attribute(layout.DocumentElement, "OrderBy");
            if (!string.IsNullOrEmpty(orderBy))
            {
                // Example: "Name, Created desc" gives Name ascending, then Created descending. A
                // second word other than "desc", such as "asc", means ascending.
                foreach (var part in orderBy.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var words = part.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    var descending = words.Length > 1 && words[1].Equals("desc", StringComparison.OrdinalIgnoreCase);
                    sorts.Add(new PropertyComparer(words[0], descending ? SortDirection.Descending : SortDirection.Ascending));
                }
            }
            return sorts;
        }

        private string Export(IDBContext dbContext, XmlDocument layout, string table, Qualifier condition, string orderBy, bool singleResult)
        {
            // Times both the fetch and the XML building; the elapsed milliseconds go to the debug
            // log.
            var watch = Stopwatch.StartNew();
            // A fresh context is used per export and disposed on return; the rows are fully read
            // into a list before that.
            using (var objectContext = ObjectContextFactory.CreateDefaultObjectContext(dbContext, nameof(InterfaceExport)))
            {
                var map = ObjectContext.EntityMapFactory.GetMap(table);
                var fetch = new FetchSpecification(map, condition);
                var sorts = GetSorts(layout);
                // Sort orderings are set only when the layout names some, so an empty layout
                // leaves the fetch's default order.
                if (sorts.Count > 0)
                    fetch.SortOrderings = sorts.ToArray();
                // A single result caps the fetch at one row; with a sort, that is the first row in
                // sort order.
                if (singleResult)
                    fetch.FetchLimit = 1;
                var rows = objectContext.GetObjects(fetch).Cast<IEntityObject>().ToList();

                var output = new XmlDocument();
                output.AppendChild(output.CreateElement(XmlConvert.EncodeLocalName(layout.DocumentElement.Name)));
                // The column list is worked out once and used for every row.
                var columns = GetColumns(layout, map);
                foreach (var row in rows)
                    AppendRow(output, columns, table, row.Row);

                // The table name is escaped because it is written inside an XML attribute of the
                // log.
                _debugLog?.AppendFormat("<Fetch Table=\"{0}\" Rows=\"{1}\" Duration=\"{2}\"/>", XmlEscape(table), rows.Count, watch.ElapsedMilliseconds);
                return output.OuterXml;
            }
        }

        /// <summary>A filter's text as the value it stands for: a flag, a uid, a whole number or text.</summary>
        private static object ToValue(string text)
        {
            // The tries run in order: bool first, so "true" becomes a flag; then Guid; then long,
            // so "42" and "007" both become 42. Text such as "1.5" stays a string.
            if (text == null)
                return null;
            if (bool.TryParse(text, out var flag))
                return flag;
            if (Guid.TryParse(text, out var uid))
                return uid;
            if (long.TryParse(text, out var number))
                return number;
            return text;
        }

        private static string[] GetColumns(XmlDocument layout, IEntityMap map)
        {
            // Column children without a Name are ignored; when none is left, every column of the
            // map is exported.
            var named = layout.DocumentElement.SelectNodes("Column").Cast<XmlElement>().Select(c => Attribute(c, "Name")).Where(n => !string.IsNullOrEmpty(n)).ToArray();
            return named.Length > 0 ? named : map.Columns;
        }

        private static void AppendRow(XmlDocument output, string[] columns, string table, DataRow row)
        {
            var element = output.CreateElement(XmlConvert.EncodeLocalName(table));
            foreach (var column in columns)
            {
                // A column the row's table lacks, including one named by a layout Column, stops
                // the export with an ImportExportException.
                if (!row.Table.Columns.Contains(column))
                    throw new ImportExportException("The table " + table + " has no column " + column + ".");
                var value = row[column];
                // Null and DBNull values get no attribute, so a missing attribute stands for a
                // null column.
                if (value == null || value == DBNull.Value)
                    continue;
                // Names are encoded to be valid XML: "First Name" becomes "First_x0020_Name".
                element.SetAttribute(XmlConvert.EncodeLocalName(column), ToText(value));
            }
            output.DocumentElement.AppendChild(element);
        }

        private static string ToText(object value)
        {
            switch (value)
            {
                // DateTime must come before the IFormattable case, which it would also match.
                // Unspecified mode writes ISO 8601 form with no time zone offset.
                case DateTime date:
                    return XmlConvert.ToString(date, XmlDateTimeSerializationMode.Unspecified);
                // Written as lowercase "true" or "false".
                case bool flag:
                    return XmlConvert.ToString(flag);
                // Binary columns are written as Base64 text.
                case byte[] bytes:
                    return Convert.ToBase64String(bytes);
                // Invariant culture keeps a number such as 1.5 as "1.5" whatever the server's
                // culture.
                case IFormattable formattable:
                    return formattable.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
                default:
                    return value.ToString();
            }
        }

        /// <summary>
        /// GetAttribute gives an empty string for a missing attribute; both missing and empty
        /// become null here.
        /// </summary>
        private static string Attribute(XmlElement element, string name)
        {
            var value = element.GetAttribute(name);
            return string.IsNullOrEmpty(value) ? null : value;
        }

        private static string XmlEscape(string text) => System.Security.SecurityElement.Escape(text);

        /// <summary>
        /// Nothing is held between calls, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
