/*
 * Forwards a DataRow and ObjectContext to ViewDirectMailIntegrationPartnerBase; the constructor is
 * the class's only member.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDirectMailIntegrationPartner.
    /// </summary>
    public class ViewDirectMailIntegrationPartner : ViewDirectMailIntegrationPartnerBase
    {
        protected internal ViewDirectMailIntegrationPartner(DataRow aRow, ObjectContext aContext) :
            base(aRow, aContext) { }

    }
}
