/*
 * Downloads new messages for one Nitor Direct mailbox configuration and stores each one as an
 * unprocessed TransmissionData row. Download checks several things before fetching: the
 * TransmissionConfiguration must exist with AutoDownload on, the integration partner must be
 * active with a facility user name and password, and the facility must be active when a subdomain
 * certificate is required. If any check fails, Download traces and returns without error. Each
 * message is then classified by its first sender and its subject as a welcome, an undeliverable
 * notice or an ordinary message. The last two are rebuilt as DirectMailMessage XML, with content
 * fetched by MessageContentDownloader using the recipient address's decoded password. The fields
 * databaseContent and isUndeliverableDirectMail carry per-call state from Download into these
 * helpers, so calls on one instance must not overlap.
 */
using System;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using FrameworkBO.Util.DirectMail.Nitor;
using FrameworkBO.Util.DirectMail;
using Neo.Core;
using System.Linq;

namespace cyviRix.Framework.DirectMail.Nitor
{
	public class NitorDirectMessageCorepointDownloader : ICorepointDownloader
	{
		private readonly PrmTracing traceDirectMessage = new PrmTracing("DirectMessage");
		/// <summary>
		/// Set at the start of Download and cleared in its finally block;
		/// GetMessageContentByRecipient passes it to MessageContentDownloader.
		/// </summary>
		private IDBContext databaseContent;
		/// <summary>
		/// Reset only at the start of Download. After the first undeliverable message in a batch it
		/// stays true, and that value is passed to MessageContentDownloader for every later message
		/// in the same call.
		/// </summary>
		private bool isUndeliverableDirectMail;

		public void Download(IDBContext dbContext, Guid transmissionConfigurationUid)
		{
			isUndeliverableDirectMail = false;
			ObjectContext objectContext = null;
			// Declared outside the try so the catch blocks can add the failing message's recipient
			// and id to the rethrown exception. It stays null for errors raised before the loop.
			ResponseMessages currentMessage = null;
			traceDirectMessage.TraceVerbose(@"NitorDirectMessageCorepointDownloader.Download Entered transmissionDataUid: " + transmissionConfigurationUid);
			try
			{
				objectContext = dbContext.GetObjectContext("DirectMessageCorepointDownloader.Download");
				databaseContent = dbContext;
				
				var transmissionConfiguration = GetTransmissionConfiguration(transmissionConfigurationUid, objectContext);
				if (transmissionConfiguration == null)
				{
					return;
				}
				// Defaults to an empty string, so saved rows never get a null TransmissionType.
				var transmissionType = "";
				if (!string.IsNullOrEmpty(transmissionConfiguration.TransmissionType))
				{
					transmissionType = transmissionConfiguration.TransmissionType;
				}

				IDirectMail directMail = new DirectEmail();
				var directMessageIntegrationPartner = GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid,directMail);
				if (directMessageIntegrationPartner == null)
				{
					return;
				}

				var newMessages = DownloadNewMessages(dbContext, directMessageIntegrationPartner, directMail);
				if (newMessages == null)
				{
					return;
				}

				// Null entries in the list are skipped. Each message is saved on its own, so rows
				// written before a failure stay saved.
				foreach (
					var responseMessage in
						newMessages.messages)
				{
					currentMessage = responseMessage;
					if (currentMessage != null)
					{
						SaveInboundMessage(objectContext, transmissionConfigurationUid, directMessageIntegrationPartner.IntegrationPartnerUid, responseMessage, transmissionType);
					}
				}
			}
			catch (ArgumentNullException argExc)
			{
				traceDirectMessage.TraceError(argExc, "NitorDirectMessageCorepointDownloader.Download Exception");
				if (currentMessage != null)
				{
					var msg = string.Format(@"Direct Mail (Download) TransmissionConfigurationUid: {0} TO: {1} MessageId: {2}.",
						transmissionConfigurationUid,
						!string.IsNullOrEmpty(currentMessage.to) ? currentMessage.to : "",
						!string.IsNullOrEmpty(currentMessage.messageID) ? currentMessage.messageID : "");
					throw new ArgumentNullException(msg, argExc);
				}

				throw new ArgumentNullException(@"Direct Mail (Download) TransmissionConfigurationUid " + transmissionConfigurationUid, argExc);

			}
			catch (InvalidOperationException invalidExc)
			{
				traceDirectMessage.TraceError(invalidExc, "NitorDirectMessageCorepointDownloader.Download");
				if (currentMessage != null)
				{
					var msg = string.Format(@"Direct Mail (Download) TransmissionConfigurationUid: {0} TO: {1} MessageId: {2}.",
						transmissionConfigurationUid,
						!string.IsNullOrEmpty(currentMessage.to) ? currentMessage.to : "",
						!string.IsNullOrEmpty(currentMessage.messageID) ? currentMessage.messageID : "");
					throw new InvalidOperationException(msg, invalidExc);
				}

				throw new InvalidOperationException(@"Direct Mail (Download) TransmissionConfigurationUid " + transmissionConfigurationUid, invalidExc);
			}
			catch (Exception exc)
			{
				traceDirectMessage.TraceError(exc, "NitorDirectMessageCorepointDownloader.Download Exception");
				throw;
			}
			finally
			{
				traceDirectMessage.TraceVerbose("NitorDirectMessageCorepointDownloader.Download Leaving");
				databaseContent = null;
				// The null check covers failures inside GetObjectContext itself, where
				// objectContext was never assigned.
				objectContext?.Dispose();
			}		
		}

		/// <summary>
		/// Returns null both when the facility is inactive and when the partner reports no messages
		/// (totalMessages of zero or less). Download treats either case as nothing to do.
		/// </summary>
		private ResponseMessageList DownloadNewMessages(IDBContext dbContext, DirectMessageIntegrationPartner dmip, IDirectMail directMail)
		{
			if(!VerifyThatFacilityIsActive(dbContext, dmip, directMail))
			{
				traceDirectMessage.TraceVerbose("Facility is not active, do not download Messages.");
				return null;
			}
			traceDirectMessage.TraceVerbose("Facility is active, Download New Messages.");

			var responseMessageList = directMail.GetAllNewMessage(dmip);
			if (responseMessageList == null || responseMessageList.totalMessages <= 0)
			{
				traceDirectMessage.TraceVerbose("No Direct Messages received.");
				return null;
			}

			traceDirectMessage.TraceInformation(@"(Nitor) Direct Message download count {0} transmissionConfigurationUid {1}", responseMessageList.totalMessages, dmip.TransmissionConfigurationUid);
			return responseMessageList;
		}
		/// <summary>
		/// Nitor facility credentials are required as well as an active partner. A partner with an
		/// empty user name or password is treated the same as one that is not found.
		/// </summary>
		private DirectMessageIntegrationPartner GetDirectMessageIntegrationPartner(IDBContext dbContext, Guid transmissionConfigurationUid, IDirectMail directMail)
		{
			var dmip = directMail.GetDirectMessageIntegrationPartner(dbContext, transmissionConfigurationUid);

			if(dmip == null || dmip.Inactive || string.IsNullOrEmpty(dmip.Nitor.FacilityPassword) || string.IsNullOrEmpty(dmip.Nitor.FacilityUserName))
			{
				traceDirectMessage.TraceError(@"DirectMailIntegrationPartner not found or inactive, or Missing UserName and/or Password");
				return null;
			}
			return dmip;
		}

		/// <summary>
		/// A configuration that exists but has AutoDownload turned off also yields null, which
		/// stops the download.
		/// </summary>
		private TransmissionConfiguration GetTransmissionConfiguration(Guid transmissionConfigurationUid, ObjectContext objectContext)
		{
			var transmissionConfiguration = new TransmissionConfigurationFactory(objectContext).FindObject(transmissionConfigurationUid);
			if (transmissionConfiguration != null && transmissionConfiguration.AutoDownload)
			{
				return transmissionConfiguration;
			}

			traceDirectMessage.TraceError(@"Unable to find TransmissionConfiguration record or AutoDownload disabled" + transmissionConfigurationUid);
			return null;
		}

		/// <summary>
		/// RawMessage holds a fixed marker ("WelcomeDirectMail", "UndeliverableDirectMail" or
		/// "DirectMail") that tells the message kinds apart. A welcome row stores only the subject
		/// and fetches no content. The other kinds store the full message XML.
		/// </summary>
		private void SaveInboundMessage(ObjectContext objectContext, Guid transmissionConfigurationUid, Guid integrationPartnerUid, ResponseMessages message, string transmissionType)
		{
			var transmissionData = CreateTransmissionData(objectContext);

			// Welcome is tested first, so a postmaster subject containing both "welcome" and
			// "undeliverable" is saved as a welcome message.
			if (IsWelcomeMessage(message))
			{
				traceDirectMessage.TraceInformation(@"Downloader saving Inbound Welcome Message, ID: " + message.messageID);

				transmissionData.ProcessingData = message.subject;
				transmissionData.RawMessage = "WelcomeDirectMail";
				transmissionData.TransmissionType = transmissionType;
			}
			else if (IsUndeliverableMessage(message))
			{
				isUndeliverableDirectMail = true;
				transmissionData.ProcessingData = ConvertInboundMessageToXml(objectContext, transmissionConfigurationUid, integrationPartnerUid, message);
				transmissionData.RawMessage = "UndeliverableDirectMail";
				transmissionData.TransmissionType = transmissionType;
				traceDirectMessage.TraceInformation(@"Downloader saving Inbound Delivery Status Message, ID: " + message.messageID);
			}
			else
			{
				transmissionData.ProcessingData = ConvertInboundMessageToXml(objectContext, transmissionConfigurationUid, integrationPartnerUid, message);
				transmissionData.TransmissionType = transmissionType;
				transmissionData.RawMessage = "DirectMail";
				traceDirectMessage.TraceInformation(@"Downloader saving Inbound Direct Message, ID: " + message.messageID + @" From: " + (message.from != null ? string.Join(@", ", message.from) : null));
			}
			
			// Description stores the recipient address for every kind of message.
			transmissionData.Description = message.to;
			transmissionData.LastModifiedDate = DateTime.Now;
			// Saving per message, instead of once after the loop, is what keeps earlier rows when
			// a later message fails.
			objectContext.SaveChanges(true);
		}

		/// <summary>
		/// New rows start as downloaded, not uploaded, not processed and not in error, with the
		/// received time set to local now.
		/// </summary>
		private TransmissionData CreateTransmissionData(ObjectContext objectContext)
		{
			var transmissionDataFactory = new TransmissionDataFactory(objectContext);
			var transmissionData = transmissionDataFactory.CreateObject();
			transmissionData.MessageProcessed = false;
			transmissionData.IsDownloadComplete = true;
			transmissionData.IsUploadComplete = false;
			transmissionData.TransmissionReceivedDate =  DateTime.Now;
			transmissionData.IsError = false;
			return transmissionData;
		}

		/// <summary>
		/// True when the first sender contains "postmaster" and the subject contains
		/// "undeliverable" or "not delivered". Both checks are case-insensitive through ToLower.
		/// For example, sender "Postmaster@host" with subject "Not Delivered: referral" returns
		/// true.
		/// </summary>
		private bool IsUndeliverableMessage(ResponseMessages message)
		{
			var ret = false;
			if (!string.IsNullOrEmpty(message.from[0]) && !string.IsNullOrEmpty(message.subject))
			{
				if (message.from[0].ToLower().IndexOf(@"postmaster", StringComparison.Ordinal) != -1)
				{
					if (message.subject.ToLower().IndexOf(@"undeliverable", StringComparison.Ordinal) != -1 || message.subject.ToLower().IndexOf(@"not delivered", StringComparison.Ordinal) != -1)
					{
						ret = true;
					}
				}
			}
			return ret;
		}

		/// <summary>
		/// Same sender test as IsUndeliverableMessage, but the subject must contain "welcome".
		/// </summary>
		private bool IsWelcomeMessage(ResponseMessages message)
		{
			var retVal = false;
			if (string.IsNullOrEmpty(message.from[0]) || string.IsNullOrEmpty(message.subject))
			{
				return retVal;
			}

			if (message.from[0].ToLower().IndexOf(@"postmaster") != -1 
				&& message.subject.ToLower().IndexOf(@"welcome") != -1)
			{
				retVal = true;
			}
			return retVal;
		}

		private string ConvertInboundMessageToXml(ObjectContext objectContext, Guid transmissionConfigurationUid, Guid integrationPartnerUid, ResponseMessages message)
		{
			var directMailMessage = CreateDirectMailMessage(objectContext, transmissionConfigurationUid, integrationPartnerUid, message);
			return ConvertDirectMailMessageToXml(directMailMessage);
		}

		/// <summary>
		/// Only the first sender is used as FromEmail. A missing received date falls back to now,
		/// and a sent date is set only when one is present. If the recipient address has no
		/// matching RelIntegrationPartnerDirectAddress, no content is fetched. In that case the
		/// message is returned with only its headers and an "Unknown TO Address" trace entry, and
		/// it is still saved.
		/// </summary>
		private DirectMailMessage CreateDirectMailMessage(ObjectContext objectContext, Guid transmissionConfigurationUid, Guid integrationPartnerUid, ResponseMessages message)
		{
			var dm = new DirectMailMessage(message.to, message.from[0], true)
			         {
						Subject = message.subject,
						Transmission = { MessageId = message.messageID}
			         };
			dm.AddToAddress(new DirectMailMessage.ToAddressData{DirectAddress = message.to, IsCC = false}); // IsCC needs to be set to something
			dm.Transmission.ReceivedDateTime = string.IsNullOrEmpty(message.receivedDate) ? DateTime.Now : ConvertToDateTime(message.receivedDate);

			if (message.sentDate != null)
			{
				dm.Transmission.SentDateTime = ConvertToDateTime(message.sentDate);
			}

			var newIdentifierData =
				new DirectMailMessage.IdentifierData
				{
					TransmissionConfigurationUid = transmissionConfigurationUid,
					IntegrationPartnerUid = integrationPartnerUid
				};

			dm.AddIdentifers(newIdentifierData);

			var ripda = FindRelIntegrationPartnerDirectAddress(objectContext, transmissionConfigurationUid, message.to);
			if (ripda != null)
			{
				return GetMessageContentByRecipient(dm, message, ripda);
			}

			var errMsg = string.Format(@"CreateDirectMailMessage unable to find RelIntegrationPartnerDirectAddress {0} transmissionConfigurationUid {1} from {2}", message.to, transmissionConfigurationUid, dm.FromEmail);
			traceDirectMessage.TraceError(errMsg);
			dm.AddTraceData(@"Unknown TO Address", errMsg);

			return dm;
		}

		/// <summary>
		/// Depends on the databaseContent and isUndeliverableDirectMail fields, so it is valid only
		/// while Download is running. MessageContentDownloader fills the content into the passed
		/// message, and that same instance is returned.
		/// </summary>
		private DirectMailMessage GetMessageContentByRecipient(DirectMailMessage directMailMessage, ResponseMessages message, RelIntegrationPartnerDirectAddress ripda)
		{
			var decodedPassword = GetDecodedPassword(ripda);

			var messageContentDownloader = new MessageContentDownloader(databaseContent, isUndeliverableDirectMail, decodedPassword);
			messageContentDownloader.MessageContents(directMailMessage, message, directMailMessage.Identifier.TransmissionConfigurationUid);
			return directMailMessage;
		}

		/// <summary>
		/// An empty address, or no partner for the configuration, yields null. Otherwise the
		/// address is looked up under that partner's IntegrationPartnerUid.
		/// </summary>
		private RelIntegrationPartnerDirectAddress FindRelIntegrationPartnerDirectAddress(ObjectContext objectContext, Guid transmissionConfigurationUid, string directAddress)
		{
			if (string.IsNullOrEmpty(directAddress))
			{
				return null;
			}

			var dmip = DirectMessageIntegrationPartnerRepository.GetDirectMessageIntegrationPartner(objectContext, transmissionConfigurationUid);

			if (dmip == null)
			{
				return null;
			}

			return RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, dmip.IntegrationPartnerUid, directAddress);
		}

		/// <summary>
		/// Only the first Nitor entry in the address's additional configuration is used.
		/// </summary>
		private string GetDecodedPassword(RelIntegrationPartnerDirectAddress ripda)
		{
			var encoded = ripda.AdditionalConfigurationXML.Nitors[0].Password;
			var decoded = NitorPassword.DecodePassword(encoded);
			return decoded;
		}

		private string ConvertDirectMailMessageToXml(DirectMailMessage message)
		{
			var element = DirectMailMessage.ToXmlElement(message);
			return element.ToString();
		}

		/// <summary>
		/// The expected format is an eight-digit year-month-day, a space, then 24-hour time, read
		/// with the invariant culture. A string in any other format returns default(DateTime)
		/// instead of throwing; callers check for null or empty input before calling.
		/// </summary>
		private DateTime ConvertToDateTime(string date)
		{
			try
			{
				return DateTime.ParseExact(date, @"yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return new DateTime();
			}
		}

		/// <summary>
		/// Partners that do not require a subdomain certificate count as active without any check.
		/// Otherwise the status checker runs on dmip first, and the result is then read from that
		/// same object through IsSubdomainActive.
		/// </summary>
		private bool VerifyThatFacilityIsActive(IDBContext dbContext, DirectMessageIntegrationPartner dmip, IDirectMail directMail)
		{
			if (!dmip.IsSubdomainCertificateRequired())
			{
				return true;
			}

			var integrationPartnerChecker = new FacilityActiveStatusChangeChecker(dbContext, directMail);
			integrationPartnerChecker.CheckForStatusChange(dmip);

			return dmip.IsSubdomainActive();
		}
	}
}
