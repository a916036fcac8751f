/*
 * Business object that only declares a constructor; creation is limited to this assembly and
 * subclasses.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ProviderDefaultServiceOrderMessages : ProviderDefaultServiceOrderMessagesBase
    {
        protected internal ProviderDefaultServiceOrderMessages(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
    }
}
