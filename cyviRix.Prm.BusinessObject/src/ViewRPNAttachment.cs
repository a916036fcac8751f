/*
 * Wraps a data row and object context, passing both unchanged to the base type.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewRPNAttachment : ViewRPNAttachmentBase
	{
		protected internal ViewRPNAttachment(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }		
	}
}
