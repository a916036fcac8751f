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
    }
}
