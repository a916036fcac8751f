using System;
using System.Threading.Tasks;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Stand-in for the ActX service (is the patient enrolled there); that outside service can't be had here,
    /// so no patient is reported as active in it.
    /// </summary>
    public static class ActXService
    {
        public static Task<bool> GetPatientStatus(ObjectContext objectContext, Guid personUid)
        {
            return Task.FromResult(false);
        }
    }
}
