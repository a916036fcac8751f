/*
 * One license number held by a health care worker, with an optional state and a non-nullable
 * license type.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class HealthCareWorkerLicenseNumber
    {
        public string ID { get; set; }
        public string HealthCareWorkerID { get; set; }
        /// <summary>
        /// Validation fails for a value longer than 30 characters; null passes.
        /// </summary>
        [MaxLength(30)]
        public string LicenseNumber { get; set; }
        public LKUPState? State { get; set; }
        public LicenseNumberType LicenseNumberType { get; set; }
    }
}
