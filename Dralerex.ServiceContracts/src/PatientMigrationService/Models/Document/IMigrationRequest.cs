/*
 * Adds a person entity ID to the customer and clinic fields.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    public interface IMigrationRequest : IBaseRequest
    {
        string PersonEntityID { get; set; }
    }
}
