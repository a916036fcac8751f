/*
 * Groups the attachments made by AttachmentCreator into attachment groups by patient, in input
 * order. For each attachment it finds or opens the current group. Opening a group creates an
 * AttachmentGroup, named from the message subject or the file name, and a RelAttachmentGroup that
 * links it to the person. After every attachment is placed, each one's AttachmentGroupUid is set
 * to its group. The current group and the group list are fields, so an instance carries state
 * between calls.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Framework.DirectMail.Attachments
{
	// > Create the Attachment Groups for the given list of attachments
	// > Does not save the AttachmentGroup or RelAttachmentGroup
	// > Does not setup the Amount_Attached_To column of the attachments
	// > Does not require the Attachment to be saved prior to this (though, it does need a context to fetch a product parameter).
    public class AttachmentGroupCreator
    {
		/// <summary>
		/// Holds one group: its ids, the person it belongs to, its RelAttachmentGroup object and
		/// the attachments assigned to it.
		/// </summary>
		public class AttachmentGroupData
		{
			public AttachmentGroupData()
			{
				Attachments = new List<AttachmentData>();
			}

			public Guid AttachmentGroupUid { get; set; }
			public List<AttachmentData> Attachments { get; set; }
			public Guid PersonUid { get; set; }
			public RelAttachmentGroup RelAttachmentGroup { get; set; }
			public Guid RelAttachmentGroupUid { get; set; }

			public void AddAttachment(Attachment attachment, bool isClinicalDocument)
			{
				var attachmentData = new AttachmentData { Attachment = attachment, IsClinicalDocument = isClinicalDocument};
				Attachments.Add(attachmentData);
			}

			public class AttachmentData
			{
				public Attachment Attachment { get; set; }
				public bool IsClinicalDocument { get; set; }
			}
		}
		
		private readonly List<AttachmentGroupData> attachmentGroupDataList;
		/// <summary>
		/// The group the previous attachment went into. GetAttachmentGroupData compares the next
		/// attachment's patient with this group, so the grouping depends on input order.
		/// </summary>
		private AttachmentGroupData currentAttachmentData;

		public AttachmentGroupCreator()
		{
			attachmentGroupDataList = new List<AttachmentGroupData>();
		}

		public IList<AttachmentGroupData> CreateAttachmentGroups(ObjectContext objectContext, DirectMailMessage directMailMessage, 
																 IList<AttachmentCreator.CreatedAttachmentData> createdAttachments)
		{
			// The type of the first attachment is used for every group created in this call; an
			// empty list gives the DirectMail type but creates no groups.
			Guid attachmentTypeUid = createdAttachments.Count > 0 ? createdAttachments[0].Attachment.AttachmentTypeUid : SystemGuid.AttachmentTypeDirectMail;

			foreach (AttachmentCreator.CreatedAttachmentData createdAttachment in createdAttachments)
			{
				AttachmentGroupData attachmentGroupData = GetRelAttachmentGroup(objectContext, directMailMessage, createdAttachment, attachmentTypeUid);
				attachmentGroupData.AddAttachment(createdAttachment.Attachment, createdAttachment.IsClinicalDocument);
			}

			SetAttachmentGroupForAttachments();

			return attachmentGroupDataList;
		}

		/// <summary>
		/// A non-empty RelAttachmentGroupUid marks a group already set up, so only the first
		/// attachment of each group creates the AttachmentGroup and RelAttachmentGroup objects.
		/// Nothing is saved here.
		/// </summary>
		private AttachmentGroupData GetRelAttachmentGroup(ObjectContext objectContext, DirectMailMessage directMailMessage, AttachmentCreator.CreatedAttachmentData createdAttachment, Guid attachmentTypeUid)
		{
			AttachmentGroupData attachmentGroupData = GetAttachmentGroupData(createdAttachment);

			if (attachmentGroupData.RelAttachmentGroupUid != Guid.Empty)
				return attachmentGroupData;

			var attachmentGroupFactory = new AttachmentGroupFactory(objectContext);
			AttachmentGroup attachmentGroup = attachmentGroupFactory.CreateObject();
			attachmentGroup.Inactive = false;

			// The subject wins; the file name of the group's first attachment is used only when
			// the subject is null or empty.
			attachmentGroup.Name = !string.IsNullOrEmpty(directMailMessage.Subject) ? directMailMessage.Subject : createdAttachment.Attachment.FileName;
			attachmentGroup.AttachmentTypeUid = attachmentTypeUid != Guid.Empty ? attachmentTypeUid : SystemGuid.AttachmentTypeDirectMail;

			string notes = DirectMailMessage.CreateNoteFromDirectMailMessage(directMailMessage);
			if (!string.IsNullOrEmpty(notes))
				attachmentGroup.Notes = notes;

			var relAttachmentGroupFactory = new RelAttachmentGroupFactory(objectContext);
			RelAttachmentGroup relAttachmentGroup =	relAttachmentGroupFactory.CreateObject();
			relAttachmentGroup.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;
			// PersonUid may still be empty at this point; GetAttachmentGroupData fills it in later
			// if a following attachment brings a patient.
			relAttachmentGroup.PersonUid = attachmentGroupData.PersonUid;

			attachmentGroupData.RelAttachmentGroup = relAttachmentGroup;
			attachmentGroupData.RelAttachmentGroupUid = relAttachmentGroup.RelAttachmentGroupUid;
			attachmentGroupData.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;

			return attachmentGroupData;
		}

		/// <summary>
		/// This runs after all attachments are placed, so each one gets the AttachmentGroupUid of
		/// the group it ended up in.
		/// </summary>
		private void SetAttachmentGroupForAttachments()
		{
			foreach (AttachmentGroupData attachmentGroupData in attachmentGroupDataList)
			{
				foreach (AttachmentGroupData.AttachmentData attachmentData in attachmentGroupData.Attachments)
				{
					attachmentData.Attachment.AttachmentGroupUid = attachmentGroupData.AttachmentGroupUid;
				}
			}
		}

		/// <summary>
		/// For example, with patients A, none, B, A in that order: A opens group 1, the attachment
		/// without a patient joins group 1, B opens group 2, and the second A opens group 3 rather
		/// than rejoining group 1. If a group was opened without a patient, the next attachment's
		/// patient is adopted, both on the group data and on its RelAttachmentGroup.
		/// </summary>
		private AttachmentGroupData GetAttachmentGroupData(AttachmentCreator.CreatedAttachmentData createdAttachment)
		{
			if (currentAttachmentData != null)
			{
				if (currentAttachmentData.PersonUid == createdAttachment.PatientUid)
					return currentAttachmentData;

				if (currentAttachmentData.PersonUid == Guid.Empty)
				{
					currentAttachmentData.PersonUid = createdAttachment.PatientUid;
					currentAttachmentData.RelAttachmentGroup.PersonUid = createdAttachment.PatientUid;
					return currentAttachmentData;
				}

				if (createdAttachment.PatientUid == Guid.Empty)
                    return currentAttachmentData;
            }

			currentAttachmentData = new AttachmentGroupData { PersonUid = createdAttachment.PatientUid };
			attachmentGroupDataList.Add(currentAttachmentData);

			return currentAttachmentData;
		}
    }
}
