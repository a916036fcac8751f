/*
 * Business object that only declares a protected internal constructor passing the row and context
 * upward.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ProviderDefaultVisitAccess : ProviderDefaultVisitAccessBase
    {
        protected internal ProviderDefaultVisitAccess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
