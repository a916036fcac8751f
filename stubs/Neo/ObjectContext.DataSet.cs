// Stands in for the Neo ORM: rows a server task answered as a data set, taken into the context as fetched rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core.Util;
using Neo.Framework;

namespace Neo.Core
{
    public partial class ObjectContext
    {
        /// <summary>
        /// Copies the rows of the data set's tables (named after entity tables) into the context as a fetch does
        /// (overwriteChanges: rows changed here take the set's values; markAsLoaded: the tables count as loaded, so
        /// later fetches of them are answered here) and gives the objects of the first table's rows.
        /// </summary>
        public IEntityObjectList FetchEntityList(DataSet dataSet, bool overwriteChanges, bool markAsLoaded)
        {
            CheckNotDisposed();
            IEntityObjectList first = null;
            foreach (DataTable fetched in dataSet.Tables)
            {
                var map = MapOfTable(fetched.TableName);
                if (map == null)
                    throw new ArgumentException("The data set's table " + fetched.TableName + " is no entity table.", nameof(dataSet));
                MergeRows(map, fetched, overwriteChanges);
                if (markAsLoaded) MarkAsLoaded(map.TableName);
                if (first == null) first = ObjectsOfRows(map, fetched);
            }
            return first;
        }

        /// <summary>
        /// Takes a stored procedure's result sets: those named after entity tables are merged as fetched rows; answers the
        /// objects of the wanted map's first result set (of the first entity result set when none is wanted), else none.
        /// </summary>
        internal IEntityObjectList TakeResultSets(DataSet result, EntityMap wanted, bool overwriteChanges)
        {
            IEntityObjectList answer = null;
            foreach (DataTable fetched in result.Tables)
            {
                var map = MapOfTable(fetched.TableName);
                if (map == null) continue;
                MergeRows(map, fetched, overwriteChanges);
                if (answer == null && (wanted == null || string.Equals(map.TableName, wanted.TableName, StringComparison.OrdinalIgnoreCase)))
                    answer = ObjectsOfRows(map, fetched);
            }
            return answer ?? (wanted != null ? ToList(wanted, new DataRow[0]) : new EntityObjectList());
        }

        /// <summary>The context's objects of the fetched rows, in their order.</summary>
        private IEntityObjectList ObjectsOfRows(EntityMap map, DataTable fetched)
        {
            var table = Table(map);
            var pk = map.PrimaryKeyColumns;
            var rows = new List<DataRow>();
            foreach (DataRow source in fetched.Rows)
            {
                if (source.RowState == DataRowState.Deleted) continue;
                var row = pk.Length > 0 && pk.All(fetched.Columns.Contains)
                    ? FindLocalRow(table, map, pk.Select(c => source[c]).ToArray())
                    : null;
                if (row != null && !rows.Contains(row)) rows.Add(row);
            }
            return ToList(map, rows);
        }
    }
}
