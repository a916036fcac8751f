/*
 * Extends PersonSearchRequest with an active filter, care provider ID, medical facility code and a
 * list of patient IDs.
 */
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using Dralerex.ServiceContracts.CodeMaps;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PatientSearchRequest : PersonSearchRequest
    {
        /// <summary>
        /// Unlike ClaimCaseSearchRequest.IsActive, this flag is nullable, so null is a third state
        /// besides true and false.
        /// </summary>
        public bool? IsActive { get; set; }

        public string CareProviderID { get; set; }

        public string MedicalFacilityCode { get; set; }

        public System.Collections.Generic.IList<string> PatientIDs { get; set; }
    }
}
