/*
 * Adds to HealthCareWorker a read-only ClinicalStaffID of exactly 10 characters and a
 * certification from CodeMapName.ClinicalStaffCertification.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class ClinicalStaff : HealthCareWorker
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string ClinicalStaffID { get; set; }

        public CodeMapName.ClinicalStaffCertification Certification { get; set; }
    }
}
