/*
 * Reports the outcome of creating a portal user: what happened to the master patient and the
 * portal user, the resulting ids and token, and whether an email was queued and under which
 * message id.
 */
using System;

namespace Dralerex.ServiceContracts.PortalAPI
{
    public class PortalUserCreationResponse
    {
        public MasterPatientAction MasterPatientAction { get; set; }
        public PortalUserAction PortalUserAction { get; set; }
        public int MasterPatientId { get; set; }
        public Guid UserId { get; set; }
        public string Token { get; set; }
        public bool WasEmailQueued { get; set; }
        public long MessageId { get; set; }
    }
}
