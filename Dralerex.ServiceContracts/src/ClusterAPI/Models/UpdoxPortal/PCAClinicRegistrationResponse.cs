/*
 * Carries the account ID and an action string returned from clinic registration.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterAPI.Models.UpdoxPortal
{
    /// <inheritdoc cref="Dralerex.ServiceContracts.CloudAPI.Models.UpdoxPortal.PCAClinicRegistrationResponse"/>
    public class PCAClinicRegistrationResponse
    {
        public string AccountID { get; set; }

        public string Action { get; set; }
    }
}
