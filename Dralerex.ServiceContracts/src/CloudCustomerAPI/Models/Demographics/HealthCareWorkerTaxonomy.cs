/*
 * Attaches a Taxonomy to a health care worker and flags whether it is that worker's primary
 * specialty.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class HealthCareWorkerTaxonomy
    {
        public string HealthCareWorkerTaxonomyID { get; set; }
        public string HealthCareWorkerID { get; set; }
        public Taxonomy Taxonomy { get; set; }
        public bool IsPrimarySpecialty { get; set; }
    }
}
