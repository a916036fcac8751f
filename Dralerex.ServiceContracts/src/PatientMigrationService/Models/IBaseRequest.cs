/*
 * Customer number and clinic OID shared by the migration requests built on it.
 */
namespace Dralerex.ServiceContracts.PatientMigrationService.Models
{
    public interface IBaseRequest
    {
        int CustomerID { get; set; }
        string ClinicOID { get; set; }
    }
}
