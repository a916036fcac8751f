using System;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// The user signed on to the PRM client.
    /// </summary>
    public interface IPRMUserContext
    {
        Guid UserGuid { get; }

        string Login { get; }

        Guid ClinicCenterUid { get; }
    
        /// <summary>The user when the user is a provider, else empty.</summary>
        Guid ProviderGuid { get; }
}
}
