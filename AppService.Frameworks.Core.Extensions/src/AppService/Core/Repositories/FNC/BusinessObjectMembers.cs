/*
 * Adds Dx-saving members that use business object types to IDxRepository and
 * IHCCDiseaseRepository. SaveDiagnoses and AddDx both take a patient, a visit and a list of DxDto,
 * and return a Task of CommandResult<SaveDiagnosesResultDto>. AutoAddDxFromProcedureMapping is
 * synchronous and works with a caller-supplied ObjectContext and current user.
 */
namespace AppService.Core.Repositories.FNC
{
    public partial interface IDxRepository
    {
        global::AppService.Frameworks.Validation.CommandResult<bool> AutoAddDxFromProcedureMapping(global::Neo.Core.ObjectContext objectContext, global::cyviRix.Framework.Context.CurrentUserDto user, global::System.Guid visitId);
        /// <summary>
        /// checkExists defaults to true, so callers must pass false explicitly to turn it off.
        /// </summary>
        global::System.Threading.Tasks.Task<global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FNC.SaveDiagnosesResultDto>> SaveDiagnoses(global::System.Guid patientId, global::System.Guid visitId, global::System.Collections.Generic.IList<global::cyviRix.Prm.BusinessObject.DxDto> selectedDiagnoses, bool checkExists = true);
    }

    public partial interface IHCCDiseaseRepository
    {
        global::System.Threading.Tasks.Task<global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FNC.SaveDiagnosesResultDto>> AddDx(global::System.Guid patientId, global::System.Guid visitId, global::System.Collections.Generic.IList<global::cyviRix.Prm.BusinessObject.DxDto> dxs);
    }
}
