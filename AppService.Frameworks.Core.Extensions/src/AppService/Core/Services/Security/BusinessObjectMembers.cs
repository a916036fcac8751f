/*
 * Adds to the partial portal security repository the creation of a cyviRix WebRegistration from
 * person web info and an activation request, within the caller's ObjectContext.
 */
namespace AppService.Core.Services.Security
{
    public partial interface IPatientPortalSecurityRepository
    {
        global::cyviRix.Prm.BusinessObject.WebRegistration CreateWebRegistration(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Security.PersonWebInfoDto personWebInfoDto, global::AppService.Core.Models.Security.ActivatePatientPortalRequestDto activationPatientPortalRequestDto);
    }
}
