using System;
using cyviRix.FrameworkBO.Interfaces.Messages;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Messages
{
    /// <summary>
    /// The patient's outstanding orders, as the patient's open orders list them (ViewOutstandingOrders): the orders
    /// not yet resulted and not deleted.
    /// </summary>
    public class PatientOrdersService : IPatientOrdersService
    {
        public int HasOutstandingOrders(ObjectContext objectContext, Guid id)
        {
            return new ViewOutstandingOrdersFactory(objectContext).Find("PatientUid = {0} AND Resulted = 0 AND IsDelete = 0", id).Count;
        }
    }
}
