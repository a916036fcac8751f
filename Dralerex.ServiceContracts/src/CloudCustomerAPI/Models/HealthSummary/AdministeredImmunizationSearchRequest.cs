/*
 * Reuses the historical immunization search fields and their PatientID-or-IDs validation
 * unchanged, under a separate type.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class AdministeredImmunizationSearchRequest
        : HistoricalImmunizationSearchRequest
    {

    }
}
