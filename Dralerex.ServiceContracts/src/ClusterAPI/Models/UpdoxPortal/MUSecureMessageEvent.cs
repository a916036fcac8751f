/*
 * Records one secure-message event: patient, sender name, and its time held both as a long value
 * and as a DateTime.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.MUSecureMessageEvent"/>
    public class MUSecureMessageEvent
    {
        public string PatientID { get; set; }

        public long Time { get; set; }

        public DateTime DateTime { get; set; }

        public string SenderName { get; set; }
    }
}
