/*
 * Builds an HL7 ClinicalDocument around one attachment. It looks up the attachment's patient, adds
 * the medical record number id, name and birth date when known, and embeds the content as base64
 * with its content type. The document is returned as UTF-8 bytes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;
using Neo.Core;

namespace cyviRix.Framework.DirectMail.Attachments
{
	/// <summary>
	/// Puts an unstructured attachment into the structured header wrapper (an HL7 ClinicalDocument
	/// with a base64 nonXMLBody) that WrappedAttachment reads back.
	/// </summary>
	public class UnstructuredFileWrapper
	{
		private static readonly XNamespace ns = "urn:hl7-org:v3";

		public byte[] WrapAttachment(ObjectContext objectContext, DirectMailMessage.AttachmentData attachmentData)
		{
			// A patient that is not found leaves person null; the document is still built, with
			// empty given, family and birthTime values and no id element.
			var patient = new PatientFactory(objectContext).FindObject(attachmentData.PatientUid);
			var person = patient?.Person;

			var ids = new List<XElement>();
			// With no medical record number the id list stays empty, and an empty list adds no
			// children to patientRole.
			if (!string.IsNullOrEmpty(patient?.MedicalRecordNumber))
			{
				ids.Add(new XElement(ns + "id", new XAttribute("root", PatientInformation.IdentificationIssuers.MedicalRecordNumber),
					new XAttribute("extension", patient.MedicalRecordNumber)));
			}

			// Null content becomes empty base64 text and a null content type an empty mediaType,
			// so missing attachment data does not stop the wrapper from being built.
			var document = new XDocument(
				new XElement(ns + "ClinicalDocument",
					new XElement(ns + "code", new XAttribute("code", "55112-7"), new XAttribute("codeSystem", "2.16.840.1.113883.6.1"),
						new XAttribute("displayName", "Document summary")),
					new XElement(ns + "recordTarget",
						new XElement(ns + "patientRole",
							ids,
							new XElement(ns + "patient",
								new XElement(ns + "name",
									new XElement(ns + "given", person?.FirstName ?? string.Empty),
									new XElement(ns + "family", person?.LastName ?? string.Empty)),
								new XElement(ns + "birthTime",
									new XAttribute("value", person == null ? string.Empty : person.Birthdate.ToString("yyyyMMdd", CultureInfo.InvariantCulture)))))),
					new XElement(ns + "component",
						new XElement(ns + "nonXMLBody",
							new XElement(ns + "text", new XAttribute("representation", "B64"), new XAttribute("mediaType", attachmentData.ContentType ?? string.Empty),
								Convert.ToBase64String(attachmentData.Content ?? new byte[0]))))));

			// XDocument.ToString writes no XML declaration, so the bytes begin at the
			// ClinicalDocument element.
			return Encoding.UTF8.GetBytes(document.ToString());
		}
	}
}
