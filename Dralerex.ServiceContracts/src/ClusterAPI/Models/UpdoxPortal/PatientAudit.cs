/*
 * Records one transaction by an external system on a patient's data: the system, the patient's ID,
 * name and Mrn, the authorization expiry, the outcome and the transaction date.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PatientAudit"/>
    public class PatientAudit
    {
        public string ExternalSystemName { get; set; }

        public string ExternalSystemDescription { get; set; }

        public string PatientId { get; set; }

        public string PatientName { get; set; }

        public string PatientMrn { get; set; }

        public DateTime AuthorizationExpirationDate { get; set; }

        public bool Success { get; set; }

        public DateTime DateOfTransaction { get; set; }
    }
}
