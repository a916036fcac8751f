/*
 * Holds one patient visit as plain settable values: its class, location, attending and referring
 * providers, admit and discharge times, financial class, and the visit ID with its type code and
 * assigning authority.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.InterfaceMessaging
{
    /// <summary>
    /// Visit data taken from a message. The admit and discharge times are null when absent.
    /// </summary>
    public class PatientVisit
    {
        public string SetID { get; set; }

        public string PatientClass { get; set; }

        public AssignedPatientLocation PatientLocation { get; set; }

        public Provider AttendingProvider { get; set; }

        public Provider ReferringProvider { get; set; }

        public DateTime? AdmitTime { get; set; }

        public DateTime? DischargeTime { get; set; }

        public string PatientFinancialClassCode { get; set; }

        public string VisitIDNumber { get; set; }

        public string VisitIDTypeCode { get; set; }

        /// <summary>
        /// This is a plain string, unlike the location's facility, which is an AssigningAuthority
        /// object.
        /// </summary>
        public string VisitIDAssigningAuthority { get; set; }
    }
}
