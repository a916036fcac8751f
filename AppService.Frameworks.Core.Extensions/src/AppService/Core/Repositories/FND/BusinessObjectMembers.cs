/*
 * Adds a check to IDSTRepository of whether a DxDto is discontinued for a visit.
 */
namespace AppService.Core.Repositories.FND
{
    public partial interface IDSTRepository
    {
        global::AppService.Frameworks.Validation.CommandResult<bool> IsDiagnosisDiscontinued(global::System.Guid visitId, global::cyviRix.Prm.BusinessObject.DxDto diagnosis);
    }
}
