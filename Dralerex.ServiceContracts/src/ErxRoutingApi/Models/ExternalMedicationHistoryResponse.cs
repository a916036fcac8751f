/*
 * Result of an external medication history lookup: the medications dispensed and an error message
 * text.
 */
using System.Collections.Generic;

using Dralerex.ServiceContracts.EnterpriseErx.Models;

namespace Dralerex.ServiceContracts.ErxRoutingApi.Models
{
    public class ExternalMedicationHistoryResponse
    {
        public List<MedicationDispensed> MedicationsDispensed { get; set; }
        public string ErrorMessage { get; set; }
    }
}
