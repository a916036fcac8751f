/*
 * Adds to HealthCareWorker a read-only ProviderID of exactly 10 characters and a certification
 * from CodeMapName.ProviderCertification.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class Provider : HealthCareWorker
    {
        [System.ComponentModel.ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string ProviderID { get; set; }

        public CodeMapName.ProviderCertification Certification { get; set; }
    }
}
