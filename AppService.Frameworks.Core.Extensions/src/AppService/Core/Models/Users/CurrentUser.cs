using System.Collections.Generic;
using System.Linq;

namespace AppService.Core.Models.Users
{
    public partial class CurrentUser
    {
        /// <summary>
        /// Whether the user's client has the feature; no feature named needs none, and no feature list means none.
        /// </summary>
        public bool IsFeatureSupported(string feature)
        {
            return string.IsNullOrEmpty(feature) || Features != null && Features.Contains(feature);
        }

        /// <summary>
        /// The user as the framework's object contexts record it.
        /// </summary>
        public cyviRix.Framework.Context.CurrentUserDto LoggedInUser =>
            new cyviRix.Framework.Context.CurrentUserDto { UserUid = UserId, Login = Username };
    }
}
