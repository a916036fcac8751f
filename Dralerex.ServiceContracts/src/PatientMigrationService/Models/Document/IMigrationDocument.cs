/*
 * Adds raw file content to the person migration request.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    public interface IMigrationDocument : IMigrationRequest
    {
        byte[] FileBytes { get; set; }
    }
}
