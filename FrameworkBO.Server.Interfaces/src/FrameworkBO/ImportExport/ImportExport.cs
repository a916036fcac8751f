/*
 * Moves the rows of one business object out to, and back in from, a DataSet XML string. Export
 * reads the objects through a Neo ObjectContext and writes their rows with an inline schema,
 * stamping the owner table and uid as dataset properties. Import reads such a string back, refuses
 * one whose stamps differ from the caller's owner, and adds or updates each row by its primary key
 * before saving. ExportGeneric passes straight to Export.
 */
using System;
using System.Data;
using System.IO;
using cyviRix.Framework.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Server task behind a find's export and import: objects of a business object go out as a
    /// DataSet XML tagged with the owning table and uid, and come back into the same list.
    /// </summary>
    public class ImportExport
    {
        public string Export(IDBContext dbContext, string businessObjectName, Guid uid, string ownerTable, Guid ownerUid, bool includeSystemObjects)
        {
            using (ObjectContext context = dbContext.GetObjectContext(typeof(ImportExport).Name, true))
            {
                IEntityMap map = ObjectContext.EntityMapFactory.GetMap(businessObjectName);
                // Guid.Empty exports every object of the map; any other uid exports only the
                // object whose first primary key column equals it.
                FetchSpecification fs = uid == Guid.Empty ? new FetchSpecification(map)
                    : new FetchSpecification(map, Qualifier.Format(map.PrimaryKeyColumns[0] + " = {0}", uid));
                DataSet ds = new DataSet("Export");
                ds.ExtendedProperties["OwnerTable"] = ownerTable;
                ds.ExtendedProperties["OwnerUid"] = ownerUid.ToString();
                DataTable table = null;
                // When nothing matches, no table is added and the XML holds only the dataset and
                // its owner properties.
                foreach (IEntityObject eo in context.GetObjects(fs))
                {
                    if (table == null)
                    {
                        // The first object's table is cloned for its columns only; ImportRow then
                        // copies each row, the first included, into it.
                        table = eo.Row.Table.Clone();
                        // Naming the table after the business object lets Import find the entity
                        // map again from the table name.
                        table.TableName = businessObjectName;
                        ds.Tables.Add(table);
                    }
                    table.ImportRow(eo.Row);
                }
                using (StringWriter writer = new StringWriter())
                {
                    // WriteSchema puts the column types into the XML, so ReadSchema in Import
                    // restores them instead of inferring strings.
                    ds.WriteXml(writer, XmlWriteMode.WriteSchema);
                    return writer.ToString();
                }
            }
        }

        public string ExportGeneric(IDBContext dbContext, string businessObjectName, Guid uid, string ownerTable, Guid ownerUid, bool includeSystemObjects)
        {
            return Export(dbContext, businessObjectName, uid, ownerTable, ownerUid, includeSystemObjects);
        }

        /// <summary>Adds or updates the exported objects; answers the uid of the first one.</summary>
        public Guid Import(IDBContext dbContext, string ownerTable, Guid ownerUid, string xml)
        {
            DataSet ds = new DataSet();
            using (StringReader reader = new StringReader(xml))
            {
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            }
            // Both stamps are compared as strings, so the owner uid must match the Guid.ToString
            // form Export wrote.
            if ((string)ds.ExtendedProperties["OwnerTable"] != ownerTable || (string)ds.ExtendedProperties["OwnerUid"] != ownerUid.ToString())
                throw new ImportExportException("The file is not an export of this list");
            Guid result = Guid.Empty;
            using (ObjectContext context = dbContext.GetObjectContext(typeof(ImportExport).Name, true))
            {
                foreach (DataTable table in ds.Tables)
                {
                    IEntityMap map = ObjectContext.EntityMapFactory.GetMap(table.TableName);
                    string keyColumn = map.PrimaryKeyColumns[0];
                    foreach (DataRow row in table.Rows)
                    {
                        object key = row[keyColumn];
                        // An existing object with the row's key is updated; otherwise one is
                        // created with that same key, so imported objects keep their exported
                        // uids.
                        IEntityObject eo = context.GetObject(new FetchSpecification(map, Qualifier.Format(keyColumn + " = {0}", key)))
                            ?? context.CreateObject(map.ObjectType, key);
                        foreach (DataColumn column in table.Columns)
                        {
                            // The key is skipped because the object already carries it; columns
                            // the current table lacks are ignored.
                            if (column.ColumnName != keyColumn && eo.Row.Table.Columns.Contains(column.ColumnName))
                                eo.Row[column.ColumnName] = row[column];
                        }
                        // Only the first Guid key across all tables and rows becomes the result:
                        // rows keyed A then B answer A.
                        if (result == Guid.Empty && key is Guid) result = (Guid)key;
                    }
                }
                context.SaveChanges();
            }
            return result;
        }
    }
}
