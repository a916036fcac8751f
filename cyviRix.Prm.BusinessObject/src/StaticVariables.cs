/*
 * Holds the current user in one static property that any code can set.
 */
using System.Security.Cryptography;

namespace cyviRix.Prm.BusinessObject
{
    public static class StaticVariables
    {
        public static cyviRix.Prm.BusinessObject.Interfaces.ICurrentUserBase CurrentUser { get; set; }
    }
}
