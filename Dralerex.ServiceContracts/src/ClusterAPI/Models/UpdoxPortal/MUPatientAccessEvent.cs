/*
 * Records one patient-access event: patient, document, and its time held both as a long value and
 * as a DateTime.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUPatientAccessEvent"/>
    public class MUPatientAccessEvent
    {
        public string PatientID { get; set; }

        public long Time { get; set; }

        public DateTime DateTime { get; set; }

        public string DocumentID { get; set; }
    }
}
