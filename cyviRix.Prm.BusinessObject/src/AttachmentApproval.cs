/*
 * Hands a data row and object context to its base type; nothing else.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class AttachmentApproval : AttachmentApprovalBase
	{
		protected internal AttachmentApproval(DataRow aRow, ObjectContext aContext) : base(aRow, aContext){}
	}
}
