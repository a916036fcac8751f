/*
 * Entity over one security-group data row; its constructor forwards row and context to the base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{	
	public class ViewSecuritySecurityGroup : ViewSecuritySecurityGroupBase
	{
		protected internal ViewSecuritySecurityGroup(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
	}
}
