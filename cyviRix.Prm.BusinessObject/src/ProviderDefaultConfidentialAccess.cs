/*
 * Business object that adds nothing to its base class; its protected internal constructor limits
 * creation to this assembly and subclasses.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ProviderDefaultConfidentialAccess : ProviderDefaultConfidentialAccessBase
    {
        protected internal ProviderDefaultConfidentialAccess(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
