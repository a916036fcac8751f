using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.Framework.Context
{
    /// <summary>
    /// The user signed on to the client (ClientRuntimeContext.SetUser).
    /// </summary>
    [Serializable]
    public class PRMUserContext : IPRMUserContext
    {
        public PRMUserContext(Guid userGuid, string login, Guid clinicCenterUid, Guid providerGuid, bool isCacheUser)
        {
            UserGuid = userGuid;
            Login = login;
            ClinicCenterUid = clinicCenterUid;
            ProviderGuid = providerGuid;
            IsCacheUser = isCacheUser;
        }

        public Guid UserGuid { get; }

        public string Login { get; }

        public Guid ClinicCenterUid { get; }

        /// <summary>The user when the user is a provider, else empty.</summary>
        public Guid ProviderGuid { get; }

        public bool IsCacheUser { get; }
    }
}
