/*
 * Entity for one ViewIntegrationPartnerMessageType row, built by passing the DataRow and
 * ObjectContext to its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewIntegrationPartnerMessageType : ViewIntegrationPartnerMessageTypeBase
	{
		protected internal ViewIntegrationPartnerMessageType(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
