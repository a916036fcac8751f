// Members whose types come from 049 (cyviRix.Prm.BusinessObject, cyviRix.Framework.Context): compiled when
// WithBusinessObjects is true (see the project file).

namespace AppService.Core.Services.Security
{
    public partial interface IPatientPortalSecurityRepository
    {
        global::cyviRix.Prm.BusinessObject.WebRegistration CreateWebRegistration(global::Neo.Core.ObjectContext objectContext, global::AppService.Core.Models.Security.PersonWebInfoDto personWebInfoDto, global::AppService.Core.Models.Security.ActivatePatientPortalRequestDto activationPatientPortalRequestDto);
    }
}
