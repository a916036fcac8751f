/*
 * Adds an organization entity ID to customer and clinic fields.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Organization
{
    public interface IBaseOrganizationRequest : IBaseRequest
    {
        string OrganizationEntityID { get; set; }
    }
}
