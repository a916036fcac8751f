/*
 * No explicit values, so members take 0 to 3 in declaration order, and Guarantor is the default.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    public enum PatientRelationshipType
    {
        Guarantor,
        InsurancePolicyHolder,
        EmergencyContact,
        DefaultProvider
    }
}
