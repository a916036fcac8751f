/*
 * Entity over one claim-format value row; the constructor forwards row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewServiceSiteForClaimFormatValueType : ViewServiceSiteForClaimFormatValueTypeBase
	{
		protected internal ViewServiceSiteForClaimFormatValueType(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }		
	}
}
