/*
 * Turns the attachments of a Direct mail message into Attachment business objects, creating one
 * for each attachment whose decoded file is present. Each incoming attachment is decoded first,
 * which unwraps it and looks up its patient. An Attachment is then built with its type, file name,
 * extension and the message notes, and the results are written back onto the message's attachment
 * data. Each created attachment then either goes to document linking, which records the returned
 * unlinked document uid, or is added to the returned list with its patient uid and CCD flag. The
 * returned list is a field, so repeated calls on one instance accumulate results.
 */
using System;
using System.Collections.Generic;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DocumentLinking;

namespace cyviRix.Framework.DirectMail.Attachments
{
	// > Create attachments from what came in over DirectMail.
	// > Return a list of the match peices:  (new attachment, person uid, Is CCD Type document)
    public class AttachmentCreator
    {
		/// <summary>
		/// Carries one created attachment with the patient uid and clinical document flag, copied
		/// from the message attachment data after decoding.
		/// </summary>
		public class CreatedAttachmentData
		{
			public CreatedAttachmentData(Attachment attachment, Guid patientUid, bool isClinicalDocument)
			{
				Attachment = attachment;
				PatientUid = patientUid;
				IsClinicalDocument = isClinicalDocument;
			}

			public Attachment Attachment { get; set; }
			public Guid PatientUid { get; set; }
			public bool IsClinicalDocument { get; set; }
		}

		/// <summary>
		/// Filled by CreateAttachments and returned as is, so entries from earlier calls on the
		/// same instance remain in it.
		/// </summary>
		private readonly List<CreatedAttachmentData> createdAttachments;

	    public AttachmentCreator()
	    {
		    createdAttachments = new List<CreatedAttachmentData>();
	    }

		/// <summary>
		/// Attachments whose decoded file is null are skipped: they get no Attachment, are not
		/// marked as created and appear in neither output. The message's attachment data entries
		/// are updated in place.
		/// </summary>
		public IList<CreatedAttachmentData> CreateAttachments(ObjectContext objectContext, DirectMailMessage directMailMessage, bool alwaysSendToDocumentLinking)
		{
			foreach (DirectMailMessage.AttachmentData attachmentData in directMailMessage.Attachments)
			{
				DecodeAttachment decodedAttachment = DecodeAttachmentData(objectContext, attachmentData, directMailMessage.DefaultPatientInformation);
				Attachment attachment = CreateAttachmentFromAttachmentData(objectContext, decodedAttachment, directMailMessage);

				if (attachment != null)
				{
					attachmentData.ReceivedAttachmentType = decodedAttachment.ReceivedAttachmentType;
					attachmentData.AttachmentUid = attachment.AttachmentUid;
					attachmentData.AttachmentCreated = true;
					// This must run before the else branch, which reads PatientUid and
					// IsCcdTypeDocument from attachmentData, and those values are only set here.
					UpdateAttachmentDataFromDecodedAttachment(attachmentData, decodedAttachment);

					// A true alwaysSendToDocumentLinking skips the product parameter lookup.
					// Otherwise an attachment goes to document linking only when no patient was
					// located and the parameter is on.
					if (alwaysSendToDocumentLinking || SendToDocumentLinking(objectContext, decodedAttachment.IsPerson))
					{
						attachmentData.UnlinkedDocumentUid = new SendAttachmentToDocumentLinking().SendAttachment(objectContext, 
																												attachment,
																												SystemGuid.DocumentLinkingDirectMailFolder);
					}
					else
					{
						var createdAttachmentData = new CreatedAttachmentData(attachment,
																			  attachmentData.PatientUid,
																			  attachmentData.IsCcdTypeDocument);
						createdAttachments.Add(createdAttachmentData);
					}
				}
			}
			return createdAttachments;
		}

		/// <summary>
		/// Returns true only when no patient was located and the product parameter exists with a
		/// true value; a missing parameter counts as false.
		/// </summary>
		private bool SendToDocumentLinking(ObjectContext objectContext, bool isPerson)
	    {
			if (isPerson)
				return false;

			//  load the product parameter and get its value.
			var productParameterFactory = new ListProductParameterFactory(objectContext);
			ListProductParameter productParameter = productParameterFactory.FindObject(SystemGuid.ProductParameterDirectMessageSendUnknownPatientsToDocumentLinking);

			return productParameter != null && productParameter.BoolValue;
	    }

		private DecodeAttachment DecodeAttachmentData(ObjectContext objectContext, 
													  DirectMailMessage.AttachmentData attachmentData, 
													  PatientInformation defaultPatientInformation)
		{
			var decodedAttachment = new DecodeAttachment(attachmentData, defaultPatientInformation);
			decodedAttachment.Decode(objectContext);
			return decodedAttachment;
		}

		/// <summary>
		/// Returns null when decoding produced no file, for example null content or a failed
		/// unwrap, and CreateAttachments treats null as a skip.
		/// </summary>
		private Attachment CreateAttachmentFromAttachmentData(ObjectContext objectContext, DecodeAttachment decodedAttachment, DirectMailMessage directMailMessage)
		{
			if (decodedAttachment.AttachedFile == null)
				return null;

			Attachment attachment = CreateAttachment(objectContext, decodedAttachment);

			string notes = DirectMailMessage.CreateNoteFromDirectMailMessage(directMailMessage);

			if (!string.IsNullOrEmpty(notes))
				attachment.Notes = notes;

			return attachment;
		}

		/// <summary>
		/// The content size comes from the decoded bytes, which for wrapped documents are the
		/// unwrapped file rather than the received XML.
		/// </summary>
		private Attachment CreateAttachment(ObjectContext objectContext, DecodeAttachment decodedAttachment)
		{
			var attachmentFactory = new AttachmentFactory(objectContext);
			Attachment attachment = attachmentFactory.CreateObject();
			attachment.AttachmentTypeUid = FindAttachmentType(objectContext, decodedAttachment);
			attachment.FileDate = DateTime.Now;
			attachment.AttachmentContentSize = decodedAttachment.AttachedFile.Length;
			attachment.RawAttachment.AttachmentContent = decodedAttachment.AttachedFile;
			AddFileNameToAttachment(attachment, decodedAttachment.AttachmentFileName, decodedAttachment.AttachmentContentType);

			// The content type is set to the file extension rather than the MIME type, so it
			// follows whatever AddFileNameToAttachment resolved and may be null.
			attachment.AttachmentContentType = attachment.FileExtension;

			return attachment;
		}

		/// <summary>
		/// Falls back to the DirectMail attachment type when the decoded document gives no type
		/// name, or when no attachment type has exactly that name.
		/// </summary>
		private Guid FindAttachmentType(ObjectContext objectContext, DecodeAttachment decodedAttachment)
		{
			if (string.IsNullOrEmpty(decodedAttachment.ReceivedAttachmentType))
				return SystemGuid.AttachmentTypeDirectMail;

			var attachmentTypeFactory = new ListAttachmentTypeFactory(objectContext);
			ListAttachmentType attachmentType = attachmentTypeFactory.FindFirst("Name={0}", decodedAttachment.ReceivedAttachmentType);

			if (attachmentType == null)
				return SystemGuid.AttachmentTypeDirectMail;

			return attachmentType.AttachmentTypeUid;
		}

		/// <summary>
		/// The patient fields are always copied. The wrapped fields are copied only for wrapped
		/// documents, whose file name is the one rebuilt from the wrapper's media type.
		/// </summary>
		private void UpdateAttachmentDataFromDecodedAttachment(DirectMailMessage.AttachmentData attachmentData, DecodeAttachment decodeAttachment)
		{
			attachmentData.PatientUid = decodeAttachment.PersonUid;
			attachmentData.PatientName = decodeAttachment.PersonName;
			attachmentData.IsCcdTypeDocument = decodeAttachment.IsCdaTypeDocument;

			if (!decodeAttachment.IsWrapped)
				return;

			attachmentData.IsWrapped = decodeAttachment.IsWrapped;
			attachmentData.WrappedFileName = decodeAttachment.AttachmentFileName;
			attachmentData.WrappedContentType = decodeAttachment.AttachmentContentType;
		}

		/// <summary>
		/// For example, "report.pdf" gives FileName "report.pdf", Name "report" and extension
		/// ".pdf". An empty file name gives "No File Name", an empty Name and a null extension, and
		/// the extension is then looked up in the registry from the content type. A name without a
		/// dot gets an empty extension from Path.GetExtension, which also triggers the lookup.
		/// </summary>
		private void AddFileNameToAttachment(Attachment attachment, string fileName, string contentType)
		{
			attachment.FileName = !string.IsNullOrEmpty(fileName) ? fileName : "No File Name";
			attachment.Name = !string.IsNullOrEmpty(fileName) ? System.IO.Path.GetFileNameWithoutExtension(fileName) : "";
			attachment.FileExtension = !string.IsNullOrEmpty(fileName) ? System.IO.Path.GetExtension(fileName) : null;

			//  if a fileExtension was not found from the fileName, see if one exists in the registry.
			if (!string.IsNullOrEmpty(attachment.FileExtension))
				return;

			if (string.IsNullOrEmpty(contentType))
				return;

			string fileExtension = MimeTypeMapping.GetFileExtensionFromRegistry(contentType);
			if (!string.IsNullOrEmpty(fileExtension))
				attachment.FileExtension = fileExtension;
		}
	}
}
