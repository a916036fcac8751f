/*
 * Declares an ApplicationException subtype that only forwards a message and inner exception.
 */
using System;
namespace ZalmeVan.Warehouse
{
    public class WarehouseEndpointException : ApplicationException
    {
        public WarehouseEndpointException(string message, Exception innerException) : base(message, innerException)
        { }
    }
}
