using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelAttachmentGroup : RelAttachmentGroupBase
	{
		protected internal RelAttachmentGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
