/*
 * Entity for one ViewIntegrationPartnerServiceSite row; the constructor hands the DataRow and
 * ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewIntegrationPartnerServiceSite : ViewIntegrationPartnerServiceSiteBase
	{
		protected internal ViewIntegrationPartnerServiceSite(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
