using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	public class RelAttachmentGroup : RelAttachmentGroupBase
	{
		protected internal RelAttachmentGroup(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
		}

		/// <summary>The attachments of the group; null when there is no group.</summary>
		public AttachmentRelation Attachments
		{
			get { return AttachmentGroup?.AttachmentAttachmentGroup; }
		}

		/// <summary>True when an approval message was made for the attachments of the group (the link holds its message).</summary>
		public bool HasApprovalMessage
		{
			get { return MessageUid != System.Guid.Empty; }
		}
	}
}
