/*
 * Entity for one ViewIntegrationPartnerProvider row; the constructor hands the DataRow and
 * ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewIntegrationPartnerProvider : ViewIntegrationPartnerProviderBase
	{
		protected internal ViewIntegrationPartnerProvider(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
