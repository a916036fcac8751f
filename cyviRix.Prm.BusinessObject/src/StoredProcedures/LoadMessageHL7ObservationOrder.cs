// The database's stored procedure LoadMessageHL7ObservationOrder, written for the data-file store (SQL Server runs the
// database's T-SQL): answers the observation orders of the HL7 message @MessageUid (the order it names and the orders
// related to it), or the order @ObservationOrderUid, with their values.
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.StoredProcedures
{
    public class LoadMessageHL7ObservationOrder : StoredProcedure
    {
        public LoadMessageHL7ObservationOrder() : base("LoadMessageHL7ObservationOrder", "@MessageUid", "@ObservationOrderUid")
        {
        }

        public override void Run(StoredProcedureCall call)
        {
            Guid messageUid = call.Get<Guid>("MessageUid"), orderUid = call.Get<Guid>("ObservationOrderUid");
            var orderUids = new List<Guid>();
            if (messageUid != Guid.Empty)
            {
                MessageHL7 message = new MessageHL7Factory(call.Context).FindObject(messageUid);
                if (message != null)
                    orderUids.Add(message.ObservationOrderUid);
                orderUids.AddRange(new RelMessageHL7ObservationOrderFactory(call.Context).Find("MessageUid = {0}", messageUid).Cast<RelMessageHL7ObservationOrder>().Select(rel => rel.ObservationOrderUid));
            }
            else
                orderUids.Add(orderUid);
            var orders = orderUids.Where(uid => uid != Guid.Empty).Distinct()
                .Select(uid => new ObservationOrderFactory(call.Context).FindObject(uid)).Where(order => order != null).ToList();
            call.Return(orders);
            call.Return(orders.SelectMany(order => new ObservationValueFactory(call.Context).Find("ObservationOrderUid = {0}", order.ObservationOrderUid).Cast<ObservationValue>()).ToList());
        }
    }
}
