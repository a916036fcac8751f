// The database's view ViewTransmissionOutbound, written for the data-file store (SQL Server computes the database's view): each outbound transmission (TransmissionOutbound) with the settings of its transmission type's configuration (TransmissionConfiguration); a column both have is the transmission's.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures.Views
{
    public class ViewTransmissionOutbound : StoredProcedure
    {
        public ViewTransmissionOutbound() : base("ViewTransmissionOutbound")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            call.Return(Rows(call.Context, typeof(global::cyviRix.Prm.BusinessObject.ViewTransmissionOutbound), new TransmissionOutboundFactory(call.Context).FindAllObjects()));
        }

        /// <summary>The rows of the view type for the transmissions, each with its configuration's columns.</summary>
        internal static DataTable Rows(ObjectContext context, Type viewType, IEnumerable<TransmissionOutbound> outbounds)
        {
            var configurations = new TransmissionConfigurationFactory(context).FindAllObjects();
            DataTable rows = ViewTable.Empty(viewType);
            foreach (TransmissionOutbound outbound in outbounds)
            {
                TransmissionConfiguration configuration = configurations.FirstOrDefault(c => c.TransmissionType == outbound.TransmissionType);
                DataRow row = rows.NewRow();
                foreach (DataColumn column in rows.Columns)
                {
                    if (outbound.Row.Table.Columns.Contains(column.ColumnName))
                        row[column] = outbound.Row[column.ColumnName];
                    else if (configuration != null && configuration.Row.Table.Columns.Contains(column.ColumnName))
                        row[column] = configuration.Row[column.ColumnName];
                }
                rows.Rows.Add(row);
            }
            return rows;
        }
    }
}
