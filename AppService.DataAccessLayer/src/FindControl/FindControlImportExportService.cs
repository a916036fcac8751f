/*
 * Turns a list's rows into XML text and reads such text back into the same list. Export and
 * ExportAll both start from NewDocument, which stamps the root with the table name, the find
 * table's key and whether the generic layout is used. Each row then goes through Row or
 * GenericRow, which turn column values into invariant text through Text. Import checks those root
 * attributes before touching any data, then finds each row by its primary key column. It converts
 * the text back through Parse by the column's data type and saves once at the end.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>
    /// A list's items as XML files: a FindControlExport document of the business object's rows (one element per row, one
    /// child element per column), which Import reads back into the list it came from; a view's rows, which can't be
    /// imported, go out in the generic format (one Field element per column).
    /// </summary>
    public class FindControlImportExportService : IFindControlImportExportService
    {
        /// <summary>
        /// Import refuses any document whose root element has another name.
        /// </summary>
        private const string RootName = "FindControlExport";
        /// <summary>
        /// Import skips these columns even when the file carries them, so the file's values for
        /// them are never written back.
        /// </summary>
        private static readonly string[] NotImported = { "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Used only by ShouldUseGenericExportFormat, which opens and disposes its own context from
        /// it.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;

        public FindControlImportExportService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        /// <summary>
        /// Exports one item at most: where no row has the key, the document still has its root but
        /// no rows. A string itemId is turned into a Guid by Key, so a string that isn't one throws
        /// FormatException.
        /// </summary>
        public string Export(ObjectContext context, string businessObjectName, object itemId, Guid findTableUid, bool includeSystemItems, bool useGenericFormat)
        {
            var map = ObjectContext.EntityMapFactory.GetMap(businessObjectName);
            var item = context.GetObjectFromTable(businessObjectName, Key(itemId));
            var document = NewDocument(map, findTableUid, useGenericFormat);
            if (item != null)
            {
                document.DocumentElement.AppendChild(useGenericFormat ? GenericRow(document, map, item) : Row(document, map, item));
            }

            return document.OuterXml;
        }

        public string ExportAll(ObjectContext context, string businessObjectName, Guid findTableUid, bool includeSystemItems)
        {
            var map = ObjectContext.EntityMapFactory.GetMap(businessObjectName);
            // ExportAll always writes the importable layout, whatever the list is.
            var document = NewDocument(map, findTableUid, false);
            foreach (IEntityObject item in context.GetObjects(new FetchSpecification(map)))
            {
                // Where includeSystemItems is false and the table has UserDefined, a row whose
                // value is 0 is left out; a null value counts as 1, so that row goes out. E.g.
                // UserDefined 0 is dropped, while 1 or null is kept.
                if (includeSystemItems || !map.Columns.Contains("UserDefined") || Convert.ToInt32(item.GetProperty("UserDefined") ?? 1) != 0)
                {
                    document.DocumentElement.AppendChild(Row(document, map, item));
                }
            }

            return document.OuterXml;
        }

        /// <summary>The table its items are kept in: the edit business object where the list is a view of it.</summary>
        public string GetExportBusinessObjectName(ListFindControlBehavior find)
        {
            return string.IsNullOrEmpty(find.EditBusinessObject) ? find.BusinessObject : find.EditBusinessObject;
        }

        /// <summary>The column that marks an item licensed from the vendor (not to be exported); null where the list has none.</summary>
        public string GetLicenseCodeColumnName(ListFindControlBehavior find)
        {
            var map = ObjectContext.EntityMapFactory.GetMap(GetExportBusinessObjectName(find));
            return map.Columns.Contains("LicenseCode") ? "LicenseCode" : null;
        }

        public bool ShouldUseGenericExportFormat(string id)
        {
            // The caller passes only the behaviour's id, so the behaviour has to be looked up in a
            // context of this method's own.
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(FindControlImportExportService)))
            {
                var find = FindControlServiceFactory.FindBehavior(context, id);
                // A behaviour that can't be found is treated like a view and gets the generic
                // layout, which Import refuses to read.
                return find == null || ObjectContext.EntityMapFactory.GetMap(find.BusinessObject).IsView;
            }
        }

        /// <summary>Adds or updates each row of an export of the list's find table and saves them; answers the first row's key.</summary>
        public Guid Import(ObjectContext context, Guid findTableUid, XmlDocument document)
        {
            var root = document.DocumentElement;
            // An empty document has no root, so root?.Name is null and fails the check. A generic
            // file, whose rows are Item elements with Field children, is refused here before any
            // of its data is read.
            if (root?.Name != RootName || root.GetAttribute("Generic") == "true")
            {
                throw new InvalidOperationException("The file is not an export of a list.");
            }

            // A missing or malformed FindTableUid attribute fails TryParse and is reported the
            // same way as a file from another list.
            if (!Guid.TryParse(root.GetAttribute("FindTableUid"), out Guid exportedFrom) || exportedFrom != findTableUid)
            {
                throw new InvalidOperationException("The file is an export of another list.");
            }

            // The table comes from the file's BusinessObject attribute; only the find table check
            // above ties it to this list.
            var map = ObjectContext.EntityMapFactory.GetMap(root.GetAttribute("BusinessObject"));
            Guid first = Guid.Empty;
            // Only child elements named after the table count as rows; any other children of the
            // root are ignored.
            foreach (XmlElement rowElement in root.ChildNodes.OfType<XmlElement>().Where(e => e.Name == map.TableName))
            {
                var keyElement = rowElement[map.PrimaryKeyColumn];
                // A row without a key element becomes a new item with a fresh key. A key element
                // that isn't a Guid throws FormatException before anything is saved.
                Guid key = keyElement == null ? Guid.NewGuid() : new Guid(keyElement.InnerText);
                // An existing row with the key is updated in place; otherwise a new object gets
                // the file's key. Importing the same file twice therefore updates the rows rather
                // than adding copies.
                var item = context.GetObjectFromTable(map.TableName, key) ?? context.CreateObject(map.ObjectType, key);
                foreach (XmlElement column in rowElement.ChildNodes.OfType<XmlElement>())
                {
                    // The key was already set by the lookup or creation. Columns that the file
                    // names but the table lacks are skipped silently.
                    if (column.Name != map.PrimaryKeyColumn && !NotImported.Contains(column.Name) && item.Row.Table.Columns.Contains(column.Name))
                    {
                        // Empty text clears a non-string column to null but sets a string column
                        // to "". Columns the export left out because they were null are not
                        // touched at all.
                        item.SetProperty(column.Name, Parse(column.InnerText, item.Row.Table.Columns[column.Name].DataType));
                    }
                }

                // Keeps the first row's key; the answer stays Guid.Empty when the file has no
                // rows.
                if (first == Guid.Empty)
                {
                    first = key;
                }
            }

            // All rows are saved together, so a conversion that throws on any row stops the import
            // before anything is saved.
            context.SaveChanges();
            return first;
        }

        private static XmlDocument NewDocument(EntityMap map, Guid findTableUid, bool generic)
        {
            var document = new XmlDocument();
            var root = document.CreateElement(RootName);
            root.SetAttribute("BusinessObject", map.TableName);
            root.SetAttribute("FindTableUid", findTableUid.ToString());
            // Written as the text true or false, which Import compares with "true".
            root.SetAttribute("Generic", generic ? "true" : "false");
            document.AppendChild(root);
            return document;
        }

        private static XmlElement Row(XmlDocument document, EntityMap map, IEntityObject item)
        {
            // The element takes the table's name, which is how Import picks out rows.
            var row = document.CreateElement(map.TableName);
            foreach (string column in map.Columns)
            {
                string text = Text(item.GetProperty(column));
                // Null and DBNull values get no element at all, so an import leaves those columns
                // unchanged on the target row.
                if (text != null)
                {
                    row.AppendChild(document.CreateElement(column)).InnerText = text;
                }
            }

            return row;
        }

        private static XmlElement GenericRow(XmlDocument document, EntityMap map, IEntityObject item)
        {
            var row = document.CreateElement("Item");
            foreach (string column in map.Columns)
            {
                var field = (XmlElement)row.AppendChild(document.CreateElement("Field"));
                field.SetAttribute("Name", column);
                // Every column gets a Field element, with null as empty text, so this layout can't
                // tell a null from an empty string.
                field.InnerText = Text(item.GetProperty(column)) ?? "";
            }

            return row;
        }

        /// <summary>
        /// Produces invariant text that Parse can read back: dates keep their Kind in round-trip
        /// form, booleans become true or false, and an enum becomes its number (a member with value
        /// 3 becomes "3"). Null, DBNull and a NeoDate without a value give null, so callers can
        /// omit or blank the column.
        /// </summary>
        private static string Text(object value)
        {
            switch (value)
            {
                case null:
                case DBNull _:
                    return null;
                case NeoDate date:
                    return date.HasValue ? XmlConvert.ToString(date.DateTime, XmlDateTimeSerializationMode.RoundtripKind) : null;
                case DateTime time:
                    return XmlConvert.ToString(time, XmlDateTimeSerializationMode.RoundtripKind);
                case bool flag:
                    return XmlConvert.ToString(flag);
                case Enum _:
                    return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
                default:
                    return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        private static object Parse(string text, Type type)
        {
            // String columns take the text as it is, even when empty; for every other type empty
            // text becomes null.
            if (type == typeof(string))
                return text;
            if (string.IsNullOrEmpty(text))
                return null;
            if (type == typeof(Guid))
                return new Guid(text);
            if (type == typeof(bool))
                return XmlConvert.ToBoolean(text);
            if (type == typeof(DateTime))
                return XmlConvert.ToDateTime(text, XmlDateTimeSerializationMode.RoundtripKind);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            // Any other type goes through Convert.ChangeType with the invariant culture, e.g.
            // "12.5" for a decimal column gives 12.5 whatever the server's culture.
            return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }

        private static object Key(object itemId)
        {
            // A string id is parsed as a Guid; any other id is passed on unchanged.
            return itemId is string text ? new Guid(text) : itemId;
        }
    }
}
