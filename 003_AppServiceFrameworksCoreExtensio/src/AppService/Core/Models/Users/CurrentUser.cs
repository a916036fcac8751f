using System.Collections.Generic;
using System.Linq;

namespace AppService.Core.Models.Users
{
    public partial class CurrentUser
    {
        /// <summary>
        /// Whether the user's client has the feature; no feature list means none.
        /// </summary>
        public bool IsFeatureSupported(string feature)
        {
            return Features != null && Features.Contains(feature);
        }
    }
}
