/*
 * Entity for one ViewIntegrationPartner row; its Guid key and Name come from
 * ViewIntegrationPartnerBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewIntegrationPartner : ViewIntegrationPartnerBase
	{
		protected internal ViewIntegrationPartner(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
