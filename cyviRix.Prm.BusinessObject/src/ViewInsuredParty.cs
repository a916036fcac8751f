/*
 * Entity for one ViewInsuredParty row; all its columns and relations come from
 * ViewInsuredPartyBase.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewInsuredParty : ViewInsuredPartyBase
	{
		protected internal ViewInsuredParty(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
