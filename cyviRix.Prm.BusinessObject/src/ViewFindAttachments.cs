/*
 * Wraps a data row and its object context by passing both to the base class.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
	public partial class ViewFindAttachments : ViewFindAttachmentsBase
	{
		protected internal ViewFindAttachments(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
	}
}
