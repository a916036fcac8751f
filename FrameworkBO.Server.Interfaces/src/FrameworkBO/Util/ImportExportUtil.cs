/*
 * Writes an entity object and its to-many children as nested XML elements, and reads such XML back
 * into an ObjectContext. ExportKdb starts the recursive Export with one visited set, so each
 * object is written once. ImportObjectContext runs Import on every element below the root, and
 * Import turns attribute text back into column values through Value. ExportedBusinessObject and
 * ImportedBusinessObject are raised per object with its table name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;

namespace FrameworkBO.Util
{
    /// <summary>
    /// Export and import of knowledge base (KDB) items as XML: the item and the objects that belong to it
    /// (its to-many relations, to a few levels), one element per object named after its table, with an
    /// attribute per filled column. Import creates the objects that are not there yet and updates the others
    /// in the given context (the caller saves).
    /// </summary>
    public class ImportExportUtil
    {
        /// <summary>
        /// Levels written, counting the given object: with 4, the item and its children,
        /// grandchildren and great-grandchildren.
        /// </summary>
        private const int ExportDepth = 4;

        public class ImportExportEventArgs : EventArgs
        {
            public ImportExportEventArgs(string businessObject)
            {
                BusinessObject = businessObject;
            }

            public string BusinessObject { get; }
        }

        public delegate void ImportDuplicateEntityObjectHandler(object sender, DuplicateEntityObjectEventArgs e);

        /// <summary>An imported object whose unique index is already held by another; the handler may cancel it or give it a new key.</summary>
        public class DuplicateEntityObjectEventArgs : EventArgs
        {
            public string UniqueIndex { get; set; }
            public IEntityObject EO { get; set; }
            public bool Cancel { get; set; }
            public bool ReplacePrimaryKey { get; set; }
        }

        public event EventHandler<ImportExportEventArgs> ExportedBusinessObject;
        public event EventHandler<ImportExportEventArgs> ImportedBusinessObject;
        public event ImportDuplicateEntityObjectHandler ImportDuplicateEntityObject;

        /// <summary>The item and its objects as XML (root Kdb, attributes Item, ClinicCenterUid, ProviderUid).</summary>
        public XmlDocument ExportKdb(string kdbItem, IEntityObject eo, Guid clinicCenterUid, Guid providerUid)
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = document.CreateElement("Kdb");
            root.SetAttribute("Item", kdbItem ?? string.Empty);
            root.SetAttribute("ClinicCenterUid", clinicCenterUid.ToString());
            root.SetAttribute("ProviderUid", providerUid.ToString());
            document.AppendChild(root);
            Export(root, eo, ExportDepth, new HashSet<IEntityObject>());
            return document;
        }

        /// <summary>Creates or updates the objects of the XML in the context; false when an object could not be imported.</summary>
        public bool ImportObjectContext(XmlDocument doc, ObjectContext ctx, bool defaultData, Guid clinicCenterUid, Guid providerUid)
        {
            try
            {
                foreach (XmlElement element in doc.DocumentElement.SelectNodes(".//*").OfType<XmlElement>())
                    Import(element, ctx);
                return true;
            }
            catch (Exception ex) when (ex is NeoException || ex is ArgumentException || ex is FormatException || ex is InvalidCastException)
            {
                // Only these exception types end the import with false; others propagate. Objects
                // handled before the failure stay changed in ctx, since nothing here undoes them.
                ImportedBusinessObject?.Invoke(this, new ImportExportEventArgs("failed: " + ex.Message));
                return false;
            }
        }

        private void Export(XmlElement parent, IEntityObject eo, int depth, HashSet<IEntityObject> done)
        {
            // An object reached along two relations is written once, under the first parent that
            // reached it.
            if (eo == null || !done.Add(eo))
                return;
            IEntityMap map = eo.EntityMap;
            XmlElement element = parent.OwnerDocument.CreateElement(XmlConvert.EncodeLocalName(map.TableName));
            foreach (string column in map.Columns)
            {
                // A mapped column missing from the row's table counts as empty; empty columns get
                // no attribute.
                object value = eo.Row.Table.Columns.Contains(column) ? eo.Row[column] : null;
                // Base64 for byte arrays and invariant-culture text otherwise, the forms Value
                // parses back.
                if (value != null && value != DBNull.Value)
                    element.SetAttribute(XmlConvert.EncodeLocalName(column), value is byte[] bytes ? Convert.ToBase64String(bytes) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
            }
            parent.AppendChild(element);
            ExportedBusinessObject?.Invoke(this, new ImportExportEventArgs(map.TableName));
            // depth drops by one per level; at 1 the object is written but its relations are not
            // followed.
            if (depth <= 1)
                return;
            foreach (string relation in map.Relations)
            {
                RelationInfo info = map.GetRelationInfo(relation);
                // Only relations where this type is the parent of another type are walked, so
                // self-relations are skipped.
                if (info.ParentType != map.ObjectType || info.ChildType == map.ObjectType)
                    continue;
                foreach (IEntityObject child in eo.GetManyRelation(relation).Cast<IEntityObject>().ToList())
                    Export(element, child, depth - 1, done);
            }
        }

        private void Import(XmlElement element, ObjectContext ctx)
        {
            IEntityMap map = ObjectContext.EntityMapFactory.GetMap(XmlConvert.DecodeName(element.LocalName), false);
            if (map == null)
                return;
            // A missing attribute gives an empty string, which Value turns into null.
            object[] key = map.PrimaryKeyColumns.Select(c => Value(map, c, element.GetAttribute(XmlConvert.EncodeLocalName(c)))).ToArray();
            // With a complete key a one-column key is passed as its single value and a composite
            // key as the array.
            IEntityObject eo = key.All(k => k != null) ? ctx.GetObjectFromTable(map.TableName, key.Length == 1 ? key[0] : key) : null;
            // Not found, or part of the key missing: a new object is created, with the key only
            // when it is complete.
            if (eo == null)
                eo = ctx.CreateObject(map.ObjectType, key.All(k => k != null) ? (key.Length == 1 ? key[0] : key) : null);
            // A column with no attribute keeps its current value, so a column that was empty at
            // export does not clear it; an empty attribute writes DBNull.
            foreach (string column in map.Columns.Where(c => !map.PrimaryKeyColumns.Contains(c)))
            {
                string attribute = XmlConvert.EncodeLocalName(column);
                if (element.HasAttribute(attribute) && eo.Row.Table.Columns.Contains(column))
                    eo.Row[column] = Value(map, column, element.GetAttribute(attribute)) ?? (object)DBNull.Value;
            }
            ImportedBusinessObject?.Invoke(this, new ImportExportEventArgs(map.TableName));
        }

        private static object Value(IEntityMap map, string column, string text)
        {
            if (string.IsNullOrEmpty(text))
                return null;
            // The type of the object type's property named like the column, with nullable
            // unwrapped (int? gives int); with no such property the text stays a string.
            Type type = Nullable.GetUnderlyingType(map.ObjectType.GetProperty(column)?.PropertyType ?? typeof(string)) ?? map.ObjectType.GetProperty(column)?.PropertyType ?? typeof(string);
            if (type == typeof(Guid))
                return Guid.Parse(text);
            if (type == typeof(byte[]))
                return Convert.FromBase64String(text);
            if (type.IsEnum)
                return Enum.Parse(type, text);
            if (type == typeof(NeoDate) || type == typeof(DateTime))
                return DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
            // E.g. "42" for an int property gives 42, and "True" for a bool gives true.
            return type == typeof(string) || !typeof(IConvertible).IsAssignableFrom(type) ? text : Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
