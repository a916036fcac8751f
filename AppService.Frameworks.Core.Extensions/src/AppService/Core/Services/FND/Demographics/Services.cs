/*
 * Declares one patient demographics fetch. Callers pass hasLicense, a string-to-bool license
 * check, and a nullable visit date.
 */
namespace AppService.Core.Services.FND.Demographics
{
    public interface IFndDemographicsService
    {
        global::AppService.Frameworks.Validation.CommandResult<global::AppService.Core.Models.FND.Demographics.FndDemographicsDto> GetDemographics(global::Neo.Core.ObjectContext objectContext, global::System.Guid patientId, global::System.Func<string, bool> hasLicense, global::System.DateTime? visitDate);
    }
}
