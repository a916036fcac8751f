using System.Collections.Generic;

namespace AppService.Core.Models.Users
{
    public partial class CurrentUser
    {
        /// <summary>
        /// A user starts with an empty route list, which the accessible-route filter reads as every
        /// route; only the logins that limit a user (integration partners) set the list.
        /// </summary>
        public CurrentUser()
        {
            AccessibleRoutes = new List<string>();
        }
    }
}
