/*
 * Adds a string-qualifier Find that forwards its format and parameters to the base relation and
 * casts the result to the typed list.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public partial class RelProviderIntegrationPartnerRelation
    {
        public IEntityObjectList<RelProviderIntegrationPartner> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<RelProviderIntegrationPartner>) base.Find(qualifierFormat, parameters);
        }
    }
}
