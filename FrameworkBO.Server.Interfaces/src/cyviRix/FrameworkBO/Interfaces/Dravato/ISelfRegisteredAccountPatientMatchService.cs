using cyviRix.FrameworkBO.DravaTo.Models;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface ISelfRegisteredAccountPatientMatchService
    {
        /// <summary>The patients the self-registered account may be (MatchedPatientGuids); null when none could be looked for.</summary>
        NewSelfRegistrationDto GetPatient(ObjectContext objectContext, DravaToAccountDto account);
    }
}
