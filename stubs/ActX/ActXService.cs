// Stands in for the ActX service (is the patient enrolled there), an outside service that can't be had here: no patient
// is reported as active in it.
using System;
using System.Threading.Tasks;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    public static class ActXService
    {
        public static Task<bool> GetPatientStatus(ObjectContext objectContext, Guid personUid)
        {
            return Task.FromResult(false);
        }
    }
}
