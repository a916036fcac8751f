/*
 * Sends one stored outbound Direct message through its integration partner. Send loads the
 * TransmissionOutbound row, rebuilds a DirectMailMessage from its TransmissionControlXML, checks
 * it, stamps the sender-software fields and wraps eligible attachments into XML, then hands it to
 * DirectEmail. The partner's response is written onto both the message and the outbound row, and
 * the message is serialized back into TransmissionControlXML. The row is marked Successful only
 * when the response state is "PASS"; any other state throws DirectMessageException. Saving happens
 * in a finally block, so a failed response is still stored, but errors raised before the partner
 * answers leave the row unchanged.
 */
using System;
using ApplicationServer.Interfaces;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using cyviRix.Framework.DirectMail.Attachments;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using Neo.Core;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Nitor
{
	public class NitorDirectMailCorepointSender : ICorepointSender
	{
		/// <summary>
		/// Uses the same "DirectMessage" trace source name as the Nitor downloader, so both write
		/// to one trace category.
		/// </summary>
		private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");

		/// <summary>
		/// Only the keys matter: IsWrappableContentType calls ContainsKey and never reads the bool
		/// values. Lookup uses the default case-sensitive string comparer, so "application/PDF" is
		/// not wrappable.
		/// </summary>
		private readonly Dictionary<string, bool> wrappableContentTypes = new Dictionary<string, bool>
		                                                                  {
																				{"application/pdf", true},
																				{"application/rtf", true},
																				{"application/msword", true},
																				{"text/plain", true},
																				{"text/rtf", true},
																				{"text/html", true},
																				{"image/gif", true},
																				{"image/tiff", true},
																				{"image/jpeg", true},
																				{"image/png", true}
		                                                                  };

		/// <summary>
		/// Empty virtual hooks for subclasses; nothing in this class calls either of them.
		/// </summary>
		public virtual void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception)
		{
		}

		public virtual void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid)
		{
		}

		/// <summary>
		/// VendorName, ApplicationName and ProductVersion each read a product resource string and
		/// trim it; SetSenderSoftwareType copies them onto the outgoing message.
		/// </summary>
		public string VendorName => ResourceLoader.GetProductString("CompanyNameShort").Trim();

		public string ApplicationName => ResourceLoader.GetProductString("ProductNameSimple").Trim();

		public string ProductVersion => ResourceLoader.GetProductString("ProductNameShort").Trim();

		public void Send(IDBContext dbContext, Guid transmissionOutboundUid)
		{
			using (var objectContext = dbContext.GetObjectContext("DirectMailCorepointSender.Send"))
			{
				// Throws InvalidOperationException when the row is missing or its control XML is
				// empty, before anything is sent.
				var to = LookupTransmissionOutbound(objectContext, transmissionOutboundUid);
				var dm = CreateDirectMailMessage(to.TransmissionControlXML);
				// Validation runs before any network call, so a message without a
				// TransmissionConfigurationUid never reaches the partner.
				ValidateDirectMailMessage(dm);

				traceDirectMessage.TraceInformation(@"Sending Outbound Direct Message for transmissionOutboundUid {0} To {1} From {2}", transmissionOutboundUid, DirectMailMessage.BuildRecipientList(dm), dm.FromEmail);

				// Both steps must run before SendToPartner so the partner receives them. They also
				// run before ConvertToXml, so the stored XML keeps the sender fields and the
				// wrapped attachments.
				SetSenderSoftwareType(dm);
				WrapAttachmentsIfRequired(objectContext, dm);

				// An exception here propagates past the try/finally below, so SaveChanges is not
				// reached and the outbound row keeps its previous status.
				var directMailResponse = SendToPartner(dbContext, dm);
				
				dm.Transmission.SentDateTime = DateTime.Now;
				dm.Transmission.ResponseStatus = directMailResponse.ToXElement().ToString();
				dm.Transmission.MessageId = directMailResponse.messageID;
				to.ExternalStatus = directMailResponse.state;

				// if present, add description from the direct message response, may contain exception or other info.
				if (!string.IsNullOrEmpty(directMailResponse.description))
				{
					to.ExternalStatusDescription = directMailResponse.description;
				}

				// Re-serializing after the response fields are set keeps the stored XML in step
				// with the sent time, response status and message id.
				to.TransmissionControlXML = ConvertToXml(dm);

				// try/finally makes sure the response data above is saved even when the non-PASS
				// branch throws.
				try
				{
					// Exact, case-sensitive match. Any other state, including null, takes the
					// failure branch, which logs, throws and leaves to.Status as it was.
					if (directMailResponse.state == "PASS")
					{
						to.Status = TransmissionOutbound.Statuss.Successful;
						traceDirectMessage.TraceInformation(@"Direct Message Sent Successfully, MessageId {0} TransmissionOutboundUid {1} From {2} To {3} ", directMailResponse.messageID, to.TransmissionOutboundUid, dm.FromEmail, DirectMailMessage.GetRecipientForNitor(dm));
					}
					else
					{
						const string message = @"Failed to send Direct Message TransmissionOutboundUid {0} From {1} To {2} Response {3}";
						var format = string.Format(message, to.TransmissionOutboundUid, dm.FromEmail, DirectMailMessage.GetRecipientForNitor(dm), directMailResponse.ToXElement());
						traceDirectMessage.TraceError(format);
						throw new DirectMessageException(format);
					}
				}
				finally
				{
					objectContext.SaveChanges(true);
				}
			}
		}

		private void SetSenderSoftwareType(DirectMailMessage directMailMessage)
		{
			directMailMessage.SenderSoftware.SenderSoftwareDeveloper = VendorName;
			directMailMessage.SenderSoftware.SenderSoftwareProduct = ApplicationName;
			directMailMessage.SenderSoftware.SenderSoftwareVersionRelease = ProductVersion;
		}

		/// <summary>
		/// Creates a new DirectEmail for each send and resolves the partner from the message's
		/// TransmissionConfigurationUid. A null response becomes a DeveloperException so Send never
		/// reads fields from null.
		/// </summary>
		private DirectMailResponse SendToPartner(IDBContext dbContext, DirectMailMessage directMailMessage)
		{
			IDirectMail directMail = new DirectEmail();
			var integrationPartner = LookupIntegrationPartner(dbContext, directMail, directMailMessage.Identifier.TransmissionConfigurationUid);
			var directMailResponse = directMail.SendDirectMail(integrationPartner, directMailMessage);
			if (directMailResponse == null)
			{
				throw new DeveloperException(@"Null response from IDirectMail.SendDirectMail.");
			}

			return directMailResponse;
		}

		/// <summary>
		/// Builds a new list in the original order, replacing each eligible attachment with a
		/// wrapped copy. The message's list is then swapped for the new one; the original objects
		/// are not modified.
		/// </summary>
		private void WrapAttachmentsIfRequired(ObjectContext objectContext, DirectMailMessage directMailMessage)
		{
			if (!directMailMessage.Attachments.Any())
			{
				return;
			}

			var attachments = new List<DirectMailMessage.AttachmentData>();
			foreach (var origAttachmentData in directMailMessage.Attachments)
			{
				if (OkToWrapAttachment(origAttachmentData))
				{
					var wrappedAttachmentData = CreateWrappedAttachment(objectContext, origAttachmentData);
					attachments.Add(wrappedAttachmentData);
				}
				else
				{
					attachments.Add(origAttachmentData);
				}
			}

			directMailMessage.Attachments = attachments;
		}

		/// <summary>
		/// An attachment is wrapped only when it is not a structured document, has a non-empty
		/// PatientUid and has a listed content type. For example, a PDF with Guid.Empty as its
		/// PatientUid is sent unwrapped.
		/// </summary>
		private bool OkToWrapAttachment(DirectMailMessage.AttachmentData attachmentData)
		{
			if (attachmentData.IsStructuredDocument)
			{
				return false;
			}

			if (attachmentData.PatientUid == Guid.Empty)
			{
				return false;
			}

			return IsWrappableContentType(attachmentData.ContentType);
		}

		/// <summary>
		/// A null or empty content type throws. Because of the order in OkToWrapAttachment, this
		/// happens only for unstructured attachments that have a patient, and the throw aborts the
		/// whole Send.
		/// </summary>
		private bool IsWrappableContentType(string contentType)
		{
			if (string.IsNullOrEmpty(contentType))
			{
				throw new DeveloperException(@"IsWrappableContentType - Null contentType!");
			}

			return wrappableContentTypes.ContainsKey(contentType);
		}

		/// <summary>
		/// The copy keeps the original ContentType and FileName. The wrapper's XML output replaces
		/// Content, and the wrapped type and name are recorded separately in WrappedContentType and
		/// WrappedFileName.
		/// </summary>
		private DirectMailMessage.AttachmentData CreateWrappedAttachment(ObjectContext objectContext, DirectMailMessage.AttachmentData origAttachmentData)
		{
			var wrappedAttachmentData = new DirectMailMessage.AttachmentData
			                            {
				                            ContentType = origAttachmentData.ContentType,
				                            FileName = origAttachmentData.FileName,
				                            IsStructuredDocument = origAttachmentData.IsStructuredDocument,
				                            AttachmentUid = origAttachmentData.AttachmentUid,
				                            PatientUid = origAttachmentData.PatientUid
			                            };

			var wrappedFileWrapper = new UnstructuredFileWrapper();
			var wrappedContent = wrappedFileWrapper.WrapAttachment(objectContext, origAttachmentData);

			wrappedAttachmentData.Content = wrappedContent ?? null;
			wrappedAttachmentData.IsWrapped = true;
			wrappedAttachmentData.WrappedContentType = "application/xml";
			wrappedAttachmentData.WrappedFileName = GetFileNamedForWrappedDocument(origAttachmentData.FileName);

			return wrappedAttachmentData;
		}

		/// <summary>
		/// The extension is swapped for ".xml": "report.pdf" becomes "report.xml". A null, empty or
		/// extension-only name such as ".pdf" becomes "unknown.xml".
		/// </summary>
		private string GetFileNamedForWrappedDocument(string origFileName)
		{
			var baseFileName = System.IO.Path.GetFileNameWithoutExtension(origFileName);

			baseFileName = string.IsNullOrEmpty(baseFileName) ? "unknown" : baseFileName;

			return baseFileName + ".xml";
		}

		private TransmissionOutbound LookupTransmissionOutbound(ObjectContext objectContext, Guid transmissionOutboundUid)
		{
			var transmissionOutbound = new TransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);
			if (transmissionOutbound != null && !string.IsNullOrEmpty(transmissionOutbound.TransmissionControlXML))
			{
				return transmissionOutbound;
			}

			throw new InvalidOperationException(@"Unable to send Direct Message, TransmissionOutbound lookup failed.");
		}

		private string ConvertToXml(DirectMailMessage directMailMessage)
		{
			var xmlElement = DirectMailMessage.ToXmlElement(directMailMessage);
			if (xmlElement != null)
			{
				return xmlElement.ToString();
			}

			throw new InvalidOperationException(@"Unable to convert XML to DirectMailMessage.");
		}

		/// <summary>
		/// A null parse result is logged and turned into InvalidOperationException, so callers
		/// never receive null.
		/// </summary>
		private DirectMailMessage CreateDirectMailMessage(string xml)
		{
			var directMailMessage = DirectMailMessage.FromXmlString(xml);

			if (directMailMessage != null)
			{
				return directMailMessage;
			}

			traceDirectMessage.TraceError(@"Unable to send Direct Message, Direct Message create failed.");
			throw new InvalidOperationException(@"Unable to send Direct Message, Direct Message create failed.");
		}

		private void ValidateDirectMailMessage(DirectMailMessage directMailMessage)
		{
			if (directMailMessage.Identifier.TransmissionConfigurationUid == Guid.Empty)
			{
				traceDirectMessage.TraceError(@"Unable to send Direct Message, TransmissionConfigurationUid missing");
				throw new InvalidOperationException(@"Unable to send Direct Message, TransmissionConfigurationUid missing");
			}
		}

		/// <summary>
		/// A missing partner and an inactive one raise the same message, so the text alone cannot
		/// tell the two cases apart.
		/// </summary>
		private DirectMessageIntegrationPartner LookupIntegrationPartner(IDBContext dbContext, IDirectMail directMail, Guid transmissionConfigurationUid)
		{
			var dmip = directMail.GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);
			if (dmip == null)
			{
				throw new InvalidOperationException(@"Unable to send Direct Message, IntegrationParter not found");
			}

			if (dmip.Inactive)
			{
				throw new InvalidOperationException(@"Unable to send Direct Message, IntegrationParter not found");
			}

			return dmip;
		}
	}
}
