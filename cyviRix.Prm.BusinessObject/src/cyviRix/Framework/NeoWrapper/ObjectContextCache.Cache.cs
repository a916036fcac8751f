using System.Linq;
using Neo.Core;

namespace cyviRix.Framework.NeoWrapper
{
    public partial class ObjectContextCache
    {
        /// <summary>
        /// Drops the cached rows of the named tables (of every table when none is named) so that they are read
        /// again on next use; keepChanges leaves a table that holds unsaved changes.
        /// </summary>
        public void ClearCache(bool keepChanges, params string[] tableNames)
        {
            if (tableNames == null || tableNames.Length == 0)
                tableNames = DataSet.Tables.Cast<System.Data.DataTable>().Select(t => t.TableName).ToArray();
            foreach (var tableName in tableNames)
                RemoveTable(tableName, keepChanges);
        }

        /// <summary>
        /// Whether the object may be deleted: no object of its to-many relations refers to it.
        /// </summary>
        public bool VerifyDelete(IEntityObject entityObject)
        {
            var map = entityObject.EntityMap;
            foreach (var relationName in map.Relations)
            {
                var info = map.GetRelationInfo(relationName);
                if (info.ParentType != map.ObjectType || info.ChildType == map.ObjectType)
                    continue;
                if (entityObject.GetManyRelation(relationName).Count > 0)
                    return false;
            }
            return true;
        }
    }
}
