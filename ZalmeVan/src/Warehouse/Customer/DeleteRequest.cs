/*
 * Immutable JSON body for PostDeleteAsync, naming the customer and the table to delete.
 */
using System;

namespace ZalmeVan.Warehouse.Customer
{
    public class DeleteRequest
    {
        public DeleteRequest(Guid customerUid, string tableName)
        {
            CustomerUid = customerUid;
            TableName = tableName;
        }

        public Guid CustomerUid { get; }
        public string TableName { get; }
    }
}
