/*
 * Declares an outstanding orders check by id that returns an int rather than a bool.
 */
using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Messages
{
    public interface IPatientOrdersService
    {
        int HasOutstandingOrders(ObjectContext objectContext, Guid id);
    }
}
