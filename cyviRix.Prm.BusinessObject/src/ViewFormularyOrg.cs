/*
 * Adds nothing to ViewFormularyOrgBase; its constructor only forwards a DataRow and ObjectContext
 * to it.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFormularyOrg : ViewFormularyOrgBase
	{
		protected internal ViewFormularyOrg(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
