// Stands in for the Neo ORM: rows a server task answered as a data set, taken into the context as fetched rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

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
                if (first != null) continue;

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
                first = ToList(map, rows);
            }
            return first;
        }
    }
}
