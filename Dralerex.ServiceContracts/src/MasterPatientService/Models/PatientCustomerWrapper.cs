using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.MasterPatientService.Models
{
    /// <summary>
    /// Result list of patient customers plus a flag telling whether any are inactive.
    /// </summary>
    [Serializable]
    [DataContract]
    public class PatientCustomerWrapper
    {
        /// <summary>
        /// the list of the patient customers
        /// </summary>
        [DataMember]
        public List<PatientCustomer> PatientCustomerCollection { get; set; }

        /// <summary>
        /// used to state wether or not the result contains at least
        /// one patient that is inactive
        /// </summary>
        [DataMember]
        public int IsInactivePresent { get; set; }
    }
}
