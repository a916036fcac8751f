/*
 * Data contract for one audit record: the customer, portal user context, login, facility, patient
 * and patient representative involved, the action type and message, the module, and when it
 * happened.
 */
using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    [DataContract]
    public class AuditDetails
    {
        [DataMember]
        public int CustomerID { get; set; }
        [DataMember]
        public int PortalUserContext { get; set; }
        [DataMember]
        public string LoginID { get; set; }
        [DataMember]
        public string FacilityID { get; set; }
        [DataMember]
        public string PatientID { get; set; }
        [DataMember]
        public string PatientRepresentativeID { get; set; }
        [DataMember]
        public string ActionAuditTypeID { get; set; }
        [DataMember]
        public string ActionAuditMessage { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the time's UTC offset; not nullable, so an unset value is
        /// DateTimeOffset.MinValue.
        /// </summary>
        [DataMember]
        public DateTimeOffset ActionAuditDateTime { get; set; }
        [DataMember]
        public string ModuleID { get; set; }
    }
}
