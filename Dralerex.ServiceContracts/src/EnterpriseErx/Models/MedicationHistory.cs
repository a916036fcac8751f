/*
 * Stored medication history request for a customer: its request ID, status, date range and request
 * time, with the dispensed medications or an error message.
 */
using Dralerex.ServiceContracts.ErxRoutingApi.Models.InboundMessages;
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class MedicationHistory
    {
        public int CustomerId { get; set; }
        public string ErrorMessage { get; set; }
        /// <summary>
        /// Uses the routing API's MedicationDispensed type. It is named in full because this
        /// namespace has its own MedicationDispensed, which would otherwise win.
        /// </summary>
        public List<Dralerex.ServiceContracts.ErxRoutingApi.Models.InboundMessages.MedicationDispensed> MedicationsDispensed { get; set; }
        public long RequestId { get; set; }
        public MedHistoryStatus Status { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTimeOffset DateRequested { get; set; }
    }
}
