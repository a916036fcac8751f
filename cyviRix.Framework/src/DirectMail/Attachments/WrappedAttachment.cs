/*
 * Unwraps a clinical document whose body is a non-XML payload, extracting the embedded file, its
 * media type, a received attachment type and the patient details from the header. Unwrap resets
 * the results and parses the XML into a DecodedData record using fixed namespace-qualified paths.
 * It then builds PatientInformation from the name, birth time and id elements, and decodes the
 * body text into bytes. Results are read through the properties after Unwrap returns true.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.DirectMail.Helpers;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Util.DirectMail;

namespace cyviRix.Framework.DirectMail.Attachments
{
	/// <summary>
	/// Go in and out of the structured header wrapper that contains a non-PRM standard xml document like a CCDA, HL7.
	/// </summary>
	public class WrappedAttachment
	{
		/// <summary>
		/// Raw values read from the wrapper before conversion. PatientIds starts as an empty list
		/// until DecodeXmlWrapper replaces it with the matching id elements.
		/// </summary>
		private class DecodedData
		{
			public DecodedData()
			{
				PatientIds = new List<XElement>();
			}

			public string FirstName { get; set; }
			public string LastName { get; set; }
			public string BirthDate { get; set; }
			public string AttachedFileB64 { get; set; }
			public string StringType { get; set; }
			public string MediaType { get; set; }
			public IEnumerable<XElement> PatientIds { get; set; }
			public string ReceivedAttachmentType { get; set; }
		}

		private byte[] attachedFile;
		private string wrappedAttachmentContentType;

		public byte[] AttachedFile
		{
			get { return attachedFile; }
		}

		public PatientInformation PatientInformation { get; private set; }
		public string ReceivedAttachmentType { get; private set; }

		public string WrappedAttachmentContentType
		{
			get { return wrappedAttachmentContentType; }
		}

		public bool Unwrap(string xml)
		{
			// Reset clears the file, content type and received type so that a reused instance does
			// not keep values from an earlier call. PatientInformation is not cleared and is
			// replaced only once parsing starts.
			Reset();
			return DecodeStructuredWrapper(xml);
		}

		private void Reset()
		{
			attachedFile = null;
			wrappedAttachmentContentType = String.Empty;
			ReceivedAttachmentType = String.Empty;
		}

		/// <summary>
		/// Only empty input returns false. Malformed XML or bad base64 throw from XDocument.Parse
		/// or Convert.FromBase64String instead of returning false.
		/// </summary>
		private bool DecodeStructuredWrapper(string xml)
		{
			if (string.IsNullOrEmpty(xml))
				return false;

			DecodedData decodedData = DecodeXmlWrapper(xml);

			PatientInformation = CreatePatientInformation(decodedData);

			GetAttachmentAndContentType(decodedData);

			ReceivedAttachmentType = decodedData.ReceivedAttachmentType;

			return true;
		}

		private PatientInformation CreatePatientInformation(DecodedData decodedData)
		{
			var patientInformation = new PatientInformation
										 {
											 FirstName = decodedData.FirstName,
											 LastName = decodedData.LastName,
											 DateOfBirth = decodedData.BirthDate
										 };

			AddIdentiersToPatientInformation(patientInformation, decodedData.PatientIds);

			return patientInformation;
		}

		private void AddIdentiersToPatientInformation(PatientInformation patientInformation, IEnumerable<XElement> patientIds)
		{
			foreach (XElement hl7MedicalRecordNumber in patientIds)
			{
				string root = hl7MedicalRecordNumber.GetAttributeValue("root");
				string extension = hl7MedicalRecordNumber.GetAttributeValue("extension");
				// Each id element contributes its extension and root attributes, passed in that
				// order to PatientInformation.AddPatientId.
				PatientInformation.AddPatientId(patientInformation, extension, root);
			}
		}

		private void GetAttachmentAndContentType(DecodedData decodedData)
		{
			// A representation of "B64" is decoded as base64. Any other value, including a missing
			// attribute, takes the text as UTF-8 bytes. A null body text throws
			// ArgumentNullException in either branch.
			attachedFile = (decodedData.StringType == "B64")
							   ? Convert.FromBase64String(decodedData.AttachedFileB64)
							   : Encoding.UTF8.GetBytes(decodedData.AttachedFileB64);


			// A missing media type becomes "application/unknown", though DecodeXmlWrapper already
			// substitutes "text/plain" whenever body text exists.
			wrappedAttachmentContentType = !string.IsNullOrEmpty(decodedData.MediaType) ? decodedData.MediaType : "application/unknown";
		}

		private DecodedData DecodeXmlWrapper(string xml)
		{
			var decodedData = new DecodedData();

			XDocument xDoc = XDocument.Parse(xml);

			XmlNamespaceManager xmlNamespaceManager = xDoc.GetDefaultNamespaceManager("ns");

			// The paths use the "ns" prefix from the namespace manager built on the parsed
			// document, under a ClinicalDocument root. The received type is the displayName of the
			// code element whose code attribute is "55112-7".
			decodedData.ReceivedAttachmentType = xDoc.GetElementAttributeValue("ns:ClinicalDocument/ns:code[@code='55112-7']", "displayName", xmlNamespaceManager);
			decodedData.PatientIds = xDoc.GetElements("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:id", "value", xmlNamespaceManager);
			decodedData.FirstName = xDoc.GetElementText("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:name/ns:given", xmlNamespaceManager);
			decodedData.LastName = xDoc.GetElementText("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:name/ns:family", xmlNamespaceManager);
			decodedData.BirthDate = xDoc.GetElementAttributeValue("ns:ClinicalDocument/ns:recordTarget/ns:patientRole/ns:patient/ns:birthTime", "value", xmlNamespaceManager);
			decodedData.AttachedFileB64 = xDoc.GetElementText("ns:ClinicalDocument/ns:component/ns:nonXMLBody/ns:text", xmlNamespaceManager);
			decodedData.StringType = xDoc.GetElementAttributeValue("ns:ClinicalDocument/ns:component/ns:nonXMLBody/ns:text", "representation", xmlNamespaceManager);
			decodedData.MediaType = xDoc.GetElementAttributeValue("ns:ClinicalDocument/ns:component/ns:nonXMLBody/ns:text", "mediaType", xmlNamespaceManager);

			// A body with text but no mediaType is treated as plain text.
			if (string.IsNullOrEmpty(decodedData.MediaType) && !string.IsNullOrEmpty(decodedData.AttachedFileB64))
				decodedData.MediaType = "text/plain";

			return decodedData;
		}
	}
}
