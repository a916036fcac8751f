/*
 * Entity class with a public constructor forwarding a data row and context to
 * ListPrivacyPolicyAcceptanceBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ListPrivacyPolicyAcceptance : ListPrivacyPolicyAcceptanceBase
    {
        public ListPrivacyPolicyAcceptance(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
