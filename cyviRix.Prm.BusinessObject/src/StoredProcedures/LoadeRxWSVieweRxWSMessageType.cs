// The database's stored procedure LoadeRxWSVieweRxWSMessageType, written for the data-file store (SQL Server runs the database's T-SQL):
// the eRx web service message type @eRxWSMessageTypeUid of the clearinghouse @eRxWSPharmacyClearinghouseUid as a row of VieweRxWSMessageType:
// the message type's names and the classes that transmit and generate it and read its interface details, with its clearinghouse's name,
// state and interface details; none when the clearinghouse has no such message type.
using System;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadeRxWSVieweRxWSMessageType : StoredProcedure
    {
        public LoadeRxWSVieweRxWSMessageType() : base("LoadeRxWSVieweRxWSMessageType", "@eRxWSPharmacyClearinghouseUid", "@eRxWSMessageTypeUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            var rows = ViewTable.Empty(typeof(VieweRxWSMessageType));
            ListeRxWSMessageType messageType = new ListeRxWSMessageTypeFactory(call.Context).FindObject(call.Get<Guid>("eRxWSMessageTypeUid"));
            ListeRxWSPharmacyClearinghouse clearinghouse = messageType?.eRxWSPharmacyClearinghouse;
            if (clearinghouse != null && clearinghouse.eRxWSPharmacyClearinghouseUid == call.Get<Guid>("eRxWSPharmacyClearinghouseUid"))
            {
                DataRow row = rows.NewRow();
                foreach (DataColumn column in rows.Columns)
                    if (messageType.Row.Table.Columns.Contains(column.ColumnName))
                        row[column] = messageType.Row[column.ColumnName];
                row["MessageType"] = messageType.Name;
                row["PharmacyClearingHouse"] = clearinghouse.Name;
                row["Inactive"] = clearinghouse.Inactive;
                row["InterfaceDetails"] = clearinghouse.InterfaceDetails;
                rows.Rows.Add(row);
            }
            call.Return(rows);
        }
    }
}
