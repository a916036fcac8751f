#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    public partial class RelProviderIntegrationPartner : RelProviderIntegrationPartnerBase
	{
		//default constructor for RelProviderIntegrationPartner
		public RelProviderIntegrationPartner(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
