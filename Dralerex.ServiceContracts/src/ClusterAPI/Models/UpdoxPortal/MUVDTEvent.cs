/*
 * Records one event for a patient, with its time held both as a long value and as a DateTime.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUVDTEvent"/>
    public class MUVDTEvent
    {
        public string PatientID { get; set; }

        public long Time { get; set; }

        public DateTime DateTime { get; set; }
    }
}
