/*
 * Decodes one incoming Direct mail attachment into file bytes, a content type, an optional
 * received type and a located patient. Decode picks the path by MIME type. Non-XML content is
 * taken as is. XML is read as UTF-8 and checked first for a wrapper with a non-XML body, then for
 * a CCD-type document, and is otherwise kept as plain XML. Each path sets the bytes and content
 * type, then looks up the patient from the message's default patient information plus any found in
 * the document. A failed path marks the attachment data as ProcessingFailed. The properties hold
 * their defaults until Decode runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using cyviRix.Framework.ClinicalDocument;
using cyviRix.Framework.DirectMail.Helpers;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;
using Neo.Core;

namespace cyviRix.Framework.DirectMail.Attachments
{
	/// <summary>
	/// This class decodes an attachment, determines if it is CCD-aware or wrapped and locates its patient.
	/// </summary>
	public class DecodeAttachment
	{
		private readonly DirectMailMessage.AttachmentData attachmentData;
		/// <summary>
		/// This default content type is kept only when decoding fails before a path sets one.
		/// </summary>
		private string attachmentContentType = "application/unknown";
		private string wrappedFileName;
		private readonly PatientInformation defaultPatientInformation;

		/// <summary>
		/// Stays empty unless LocatePatient finds a match; PersonUid reports it.
		/// </summary>
		private Guid personUid = Guid.Empty;

		public DecodeAttachment(DirectMailMessage.AttachmentData attachmentData, PatientInformation patientInformation)
		{
			this.attachmentData = attachmentData;
			
			// The field is assigned before this check, which throws ArgumentNullException for null
			// attachment data.
			if (attachmentData == null)
				throw new ArgumentNullException("attachmentData");

			defaultPatientInformation = patientInformation;
		}

		public byte[] AttachedFile { get; private set; }

		public string AttachmentContentType
		{
			get { return attachmentContentType; }
		}

		public string AttachmentFileName
		{
			// For wrapped documents this is the name rebuilt from the wrapper's media type;
			// otherwise it is the received file name.
			get { return IsWrapped ? wrappedFileName : attachmentData.FileName; }
		}

		public string ReceivedAttachmentType { get; private set; }
		public bool IsCdaTypeDocument { get; private set; }
		public bool IsPerson { get; private set; }
		public bool IsWrapped { get; set; }

		public string PersonName { get; private set; }
		public Guid PersonUid
		{
			get { return personUid; }
		}

		public void Decode(ObjectContext objectContext)
		{
			// The content type is lowercased before matching, so a null content type throws here.
			// Matching is exact, so "application/xml; charset=utf-8" does not count as XML and
			// takes the non-XML path.
			bool isXml = IsXml(attachmentData.ContentType.ToLower());

			if (isXml)
			{
				if (!DecodeXmlAttachment(objectContext))
					attachmentData.ProcessingFailed = true;
			}
			else
			{
				if (!DecodeNonXmlAttachment(objectContext))
					attachmentData.ProcessingFailed = true;
			}
		}

		private bool IsXml(string mimeType)
		{
			string[] xmlMimeTypes = { "application/xml", "text/xml" };
			return xmlMimeTypes.Any(mimeType.Equals);
		}

		private bool DecodeNonXmlAttachment(ObjectContext objectContext)
		{
			if (attachmentData.Content == null)
				return false;

			AttachedFile = attachmentData.Content;

			attachmentContentType = attachmentData.ContentType;
			LocatePatient(objectContext);

			return true;
		}

		private bool DecodeXmlAttachment(ObjectContext objectContext)
		{
			// XML content is read as UTF-8. Null content fails here, as on the non-XML path.
			if (attachmentData.Content == null)
				return false;

			string xml = Encoding.UTF8.GetString(attachmentData.Content);

			if (string.IsNullOrEmpty(xml))
				return false;

			// The wrapper check runs before the CCD check, so a document with a non-XML body is
			// unwrapped even if it would also pass the CCD check.
			if (IsDocumentWrapped(xml))
				return DecodeWrappedXmlAttachment(objectContext, xml);

			IsCdaTypeDocument = IsCcdTypeAttachment(xml);

			if (IsCdaTypeDocument)
				return DecodeCcdTypeAttachment(objectContext, xml);

			return DecodeUnknownXmlTypeAttachment(objectContext);
		}

		private bool DecodeCcdTypeAttachment(ObjectContext objectContext, string xml)
		{
			var cdaType = new CdaTypeDocument();
			if (!cdaType.Decode(xml))
				return false;

			AttachedFile = cdaType.AttachedFile;

			attachmentContentType = attachmentData.ContentType;

			// The document's patient information replaces that on the message attachment data only
			// when present, and it is also passed to LocatePatient.
			if (cdaType.PatientInformation != null)
				attachmentData.PatientInformation = cdaType.PatientInformation;

			LocatePatient(objectContext, cdaType.PatientInformation);

			return true;
		}

		private bool DecodeWrappedXmlAttachment(ObjectContext objectContext, string xml)
		{
			// IsWrapped is set before unwrapping, so it stays true even when Unwrap returns false.
			IsWrapped = true;
			var wrappedXml = new WrappedAttachment();
			if (!wrappedXml.Unwrap(xml))
				return false;

			AttachedFile = wrappedXml.AttachedFile;

			attachmentContentType = wrappedXml.WrappedAttachmentContentType;
			ReceivedAttachmentType = wrappedXml.ReceivedAttachmentType;

			if (wrappedXml.PatientInformation != null)
				attachmentData.PatientInformation = wrappedXml.PatientInformation;

			LocatePatient(objectContext, wrappedXml.PatientInformation);

			// This runs after the content type is taken from the wrapper, because the file
			// extension comes from that type.
			SetFileNamedForWrappedDocument();

			return true;
		}

		private bool DecodeUnknownXmlTypeAttachment(ObjectContext objectContext)
		{
			// IsPerson and personUid are reset before the lookup, which uses only the message's
			// default patient information.
			IsPerson = false;
			personUid = Guid.Empty;
			AttachedFile = attachmentData.Content;

			attachmentContentType = attachmentData.ContentType;

			LocatePatient(objectContext);

			return true;
		}

		/// <summary>
		/// The default information goes into the list first and the document information second.
		/// When the locator returns Guid.Empty, IsPerson, personUid and PersonName are left as they
		/// were.
		/// </summary>
		private void LocatePatient(ObjectContext objectContext, PatientInformation patientInformationFromDocument = null)
		{
			var patientInformationList = new List<PatientInformation>();

			if (defaultPatientInformation != null)
				patientInformationList.Add(defaultPatientInformation);

			if (patientInformationFromDocument != null)
				patientInformationList.Add(patientInformationFromDocument);

			var patientLocator = new PatientLocator(2.0);
			Guid locatedPatientUid = patientLocator.LocatePatient(objectContext, patientInformationList);

			if (locatedPatientUid == Guid.Empty)
				return;

			IsPerson = true;
			personUid = locatedPatientUid;
			PersonName = patientLocator.FullName;
		}

		private bool IsCcdTypeAttachment(string xml)
		{
			var checker = new ClinicalDocumentTypeChecker(xml);
			return checker.IsCcdTypeDocument();
		}

		private bool IsDocumentWrapped(string xml)
		{
			var checker = new ClinicalDocumentTypeChecker(xml);
			return checker.ContainsNonXmlBody();
		}

		/// <summary>
		/// For example, a received "scan.xml" gives "scan.pdf" if GetFileExtensionFromMimeType
		/// returns ".pdf". A null or empty received name gives "unknown" followed by the extension.
		/// </summary>
		private void SetFileNamedForWrappedDocument()
		{
			string fileExtension = MimeTypeMapping.GetFileExtensionFromMimeType(attachmentContentType);
			
			string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(attachmentData.FileName);
			wrappedFileName = (!string.IsNullOrEmpty(fileNameWithoutExtension) ? fileNameWithoutExtension : "unknown") + fileExtension;
		}
	}
}
