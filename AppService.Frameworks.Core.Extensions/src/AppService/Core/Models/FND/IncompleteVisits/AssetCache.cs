using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.IncompleteVisits
{
    /// <summary>
    /// Values looked up once while one list is built (a provider's licence status).
    /// </summary>
    public partial class AssetCache
    {
        private readonly Dictionary<Guid, bool> _licenses = new Dictionary<Guid, bool>();

        public bool TryGetLicense(Guid providerId, out bool licensed)
        {
            return _licenses.TryGetValue(providerId, out licensed);
        }

        public void AddLicense(Guid providerId, bool licensed)
        {
            _licenses[providerId] = licensed;
        }
    }
}
