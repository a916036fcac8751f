using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Macros;
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.WebServices.RestClients.Dralano.Macros
{
    /// <summary>
    /// The macros of the text editors, and the patient the property macros read, from the web API.
    /// </summary>
    public interface ILegacyMacroRepository
    {
        Task<IList<MacroDefinitionDto>> GetListAsync(IClientRuntimeContext runtimeContext, Guid patientUid);
        Task<MacroPatientDto> GetPatientAsync(IClientRuntimeContext runtimeContext, Guid patientUid);
    }
}
