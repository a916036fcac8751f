/*
 * Adds file path, name, extension, category and an attempt counter to a document request.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models.Document
{
    public interface IMigrated : IMigrationDocument
    {
        string FilePath { get; set; }
        string FileName { get; set; }
        string FileExtension { get; set; }
        string DocumentCategoryID { get; set; }
        int AttemptCount { get; set; }
    }
}
