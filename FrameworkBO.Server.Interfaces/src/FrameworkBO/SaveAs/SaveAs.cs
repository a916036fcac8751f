using System;
using System.Data;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Service;
using Neo.Core;

namespace cyviRix.FrameworkBO
{
    /// <summary>
    /// Server task behind a find's Save As: copies an object under a new uid and name, with the
    /// rows of the additional tables that point at it. Args: original uid, business object
    /// name, save-as business object, new name, prequel tables, name column, additional tables.
    /// Answers the new uid, or Guid.Empty when the original is not found.
    /// </summary>
    public class SaveAs : ISyncTask
    {
        public object Execute(IDBContext dbContext, object[] args)
        {
            Guid origGuid = (Guid)args[0];
            string businessObjectName = (string)args[1];
            string newName = (string)args[3];
            string nameColumn = (string)args[5];
            string[] additionalTables = (string[])args[6];
            using (ObjectContext context = dbContext.GetObjectContext(typeof(SaveAs).Name, true))
            {
                IEntityMap map = ObjectContext.EntityMapFactory.GetMap(businessObjectName);
                string keyColumn = map.PrimaryKeyColumns[0];
                IEntityObject source = context.GetObject(new FetchSpecification(map, Qualifier.Format(keyColumn + " = {0}", origGuid)));
                if (source == null) return Guid.Empty;
                Guid newGuid = Guid.NewGuid();
                IEntityObject copy = CopyObject(context, source, keyColumn, newGuid);
                copy.Row[nameColumn] = newName;
                foreach (string table in additionalTables ?? new string[0])
                {
                    IEntityMap tableMap = ObjectContext.EntityMapFactory.GetMap(table);
                    string tableKey = tableMap.PrimaryKeyColumns[0];
                    foreach (IEntityObject row in context.GetObjects(new FetchSpecification(tableMap, Qualifier.Format(keyColumn + " = {0}", origGuid))))
                    {
                        IEntityObject rowCopy = CopyObject(context, row, tableKey, tableKey == keyColumn ? newGuid : Guid.NewGuid());
                        rowCopy.Row[keyColumn] = newGuid;
                    }
                }
                context.SaveChanges();
                return newGuid;
            }
        }

        private static IEntityObject CopyObject(ObjectContext context, IEntityObject source, string keyColumn, Guid newKey)
        {
            IEntityObject copy = context.CreateObject(source.GetType(), newKey);
            foreach (DataColumn column in source.Row.Table.Columns)
            {
                if (column.ColumnName != keyColumn && copy.Row.Table.Columns.Contains(column.ColumnName))
                    copy.Row[column.ColumnName] = source.Row[column];
            }
            return copy;
        }
    }
}
