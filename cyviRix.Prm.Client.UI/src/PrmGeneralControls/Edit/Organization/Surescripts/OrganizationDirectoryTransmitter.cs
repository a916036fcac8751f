/*
 * Sends an organization directory record to Corepoint as an add, update or disable request. For
 * new records, it copies the server-assigned organization ID and active times back onto the
 * record. Transmit picks the request type, and SendUpdatedOrganizationDirectoryToCorepoint builds
 * an XML wrapper, sends it synchronously and parses the reply. ApplyChangesFromCorepoint then
 * updates the record from the parsed message. Problems found along the way are thrown as
 * DeveloperException and recorded as errors on the TransmissionResult held in a field, which each
 * Transmit call replaces before sending.
 */
using System;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System.Text;
using System.Xml.Linq;
using cyviRix.FrameworkBO.Interfaces.Patients;
using Error = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Error;
using Status = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Status;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts
{
    public class OrganizationDirectoryTransmitter
    {
        /// <summary>
        /// Client that makes the synchronous Corepoint call in SendRequestToCorepoint; one per
        /// transmitter instance.
        /// </summary>
        readonly ICorepointClientUtil CorepointClientUtil = new CorepointClientUtil();

        /// <summary>
        /// Result of the current Transmit call, shared with the catch block; overwritten by every
        /// call.
        /// </summary>
        private TransmissionResult transmissionResult;


        public TransmissionResult Transmit(PRMServerContext serverContext, cyviRix.Prm.BusinessObject.OrganizationDirectory od)
        {
            try
            {
                // An empty or "(NEW)" OrganizationID means add; otherwise an inactive record is
                // disabled and an active one updated. For example, OrganizationID "123" with
                // Inactive true gives "DisableOrganization".
                string requestType = IsNewOrganizationDirectory(od) ? "AddOrganization" : od.Inactive ? "DisableOrganization" : "UpdateOrganization";

                transmissionResult = new TransmissionResult();
                RxMessage<RxDirectoryOrganization> rxMessage = this.SendUpdatedOrganizationDirectoryToCorepoint(serverContext, od, requestType);
                // A null rxMessage (a status-only reply) is accepted here except for an add.
                this.ApplyChangesFromCorepoint(rxMessage, od, requestType);
            }
            catch (DeveloperException exception)
            {
                // Only DeveloperException is reported this way; exceptions of other types
                // propagate to the caller.
                transmissionResult.AddError(exception.Message);
            }
            return transmissionResult;
        }

        private RxMessage<RxDirectoryOrganization> SendUpdatedOrganizationDirectoryToCorepoint(PRMServerContext serverContext, cyviRix.Prm.BusinessObject.OrganizationDirectory od, string requestType)
        {
            var wrapper = BuildWrapper(od, requestType);
            var result = SendRequestToCorepoint(serverContext, wrapper);
            return ParseCorepointResult(result, requestType);
        }

        private XDocument BuildWrapper(cyviRix.Prm.BusinessObject.OrganizationDirectory od, string requestType)
        {
            TransmissionConfiguration tc = new TransmissionConfigurationFactory(od.Context).FindObject(SystemGuid.TransmissionConfigurationeRxOrganizationDirectoryUid);

            // The NCPDP request is generated with its own new Guid and reparsed from its string
            // form.
            var requestDocument = XDocument.Parse(new global::FrameworkBO.Util.NCPDPD.V6R1eOrganizationDirectoryCorepointXMLGenerator()
                .GenerateOrganizationDirectoryRequest(requestType, od, Guid.NewGuid()).ToString());
            var xDocument = XDocument.Parse("<request/>");
            // Passing a string to XElement stores it as escaped text, so the request travels as
            // text inside contents rather than as child elements; RequestId is a second,
            // independent Guid.
            xDocument.Root.Add(
                new XElement("action", "V6R1.eOrganizationDirectoryRequest.eRxService"),
                new XElement("RequestId", Guid.NewGuid().ToString()),
                new XElement("contents", requestDocument.ToString()));
            return xDocument;
        }

        private string SendRequestToCorepoint(PRMServerContext serverContext, XDocument wrapper)
        {
            // Blocks until Corepoint replies; the parsing below expects an XML reply with
            // response/status, response/error and contents elements.
            string result = CorepointClientUtil.SendSyncCorepointMessage(serverContext, "eRxOrganizationDirectory", wrapper.ToString());
            return result;
        }

        /// <summary>
        /// Returns the organization carried in the reply, or null when the reply maps to a Status
        /// with a code. Throws DeveloperException for a non-success status, empty contents or an
        /// Error with a code.
        /// </summary>
        private RxMessage<RxDirectoryOrganization> ParseCorepointResult(string result, string requestType)
        {
            XDocument outerWrapper = XDocument.Parse(result);
            string status = XUtil.GetElementValue((XContainer)outerWrapper, "//response/status", string.Empty);
            // The comparison is exact and case-sensitive; a missing status element yields the
            // empty default and also counts as failure.
            if (status !="success")
            {
                string text = XUtil.GetElementValue((XContainer)outerWrapper, "//response/error", string.Empty);
                throw new DeveloperException("Error transmitting changes: " + text);
            }

            string xmlString = XUtil.GetElementValue((XContainer)outerWrapper, "//contents", string.Empty);
            if (string.IsNullOrEmpty(xmlString))
                throw new DeveloperException("Error transmitting changes: Invalid empty response");

            string innerXmlString = Encoding.UTF8.GetString(Convert.FromBase64String(xmlString));
            // contents holds base64 of UTF-8 encoded directory message XML, which is decoded and
            // deserialized; malformed base64 raises FormatException, which Transmit does not
            // catch.
            var directoryMessage = XElementObjectSerializer.FromXmlString<DirectoryMessageType>(Encoding.UTF8.GetString(Convert.FromBase64String(xmlString)));
            // The same message is mapped three ways in turn (Error, then Status, then
            // organization), and the first with a non-empty Code decides the outcome.
            var rxErrorMessage = RxMessageMapFromNCPDP<Error>.MapToRxMessage(directoryMessage);
            if(!string.IsNullOrEmpty(rxErrorMessage.Body?.Code))
            {
                string descriptionCodeString = null;
                if(rxErrorMessage.Body.Description != null)
                {
                    // Builds a parenthesized, comma-separated list: codes A and B give " (A, B)",
                    // and with no codes the string stays null so nothing extra is appended.
                    foreach(string descriptionCode in rxErrorMessage.Body.DescriptionCode)
                    {
                        if(string.IsNullOrEmpty(descriptionCodeString))
                        {
                            descriptionCodeString = " (";
                        }
                        else
                        {
                            descriptionCodeString += ", ";
                        }
                        descriptionCodeString += descriptionCode;
                    }
                    if(!string.IsNullOrEmpty(descriptionCodeString))
                    {
                        descriptionCodeString += ")";
                    }
                }
                
                throw new DeveloperException("Error transmitting changes: " + rxErrorMessage.Body.Code + ": " + rxErrorMessage.Body.Description + " " + descriptionCodeString);
            }

            var rxStatusMessage = RxMessageMapFromNCPDP<Status>.MapToRxMessage(directoryMessage);
            if(!string.IsNullOrEmpty(rxStatusMessage.Body?.Code))
            {
                // A Status reply carries no organization, so null tells ApplyChangesFromCorepoint
                // there is nothing to copy.
                return null;
            }

            var rxDirectoryOrgResult = RxMessageMapFromNCPDP<RxDirectoryOrganization>.MapToRxMessage(directoryMessage);
            return rxDirectoryOrgResult;
        }

        /// <summary>
        /// Validates the returned organization ID and, for new records only, writes it and the
        /// active times onto od; throws DeveloperException when the reply lacks what is needed.
        /// </summary>
        private void ApplyChangesFromCorepoint(RxMessage<RxDirectoryOrganization> rxMessage, cyviRix.Prm.BusinessObject.OrganizationDirectory od, string requestType)
        {
            if(rxMessage == null)
            {
                if(requestType == "AddOrganization")
                {
                    throw new DeveloperException("Error transmitting changes to Corepoint: Invalid response");
                }
                return;
            }
            string newOrganizationID = null;
            // A reply without an Identifications list is rejected for updates and disables as well
            // as adds.
            if(rxMessage.Body.Organization?.Identifications == null)
            {
                throw new DeveloperException("Error transmitting changes to Corepoint: Invalid OrganizationID response");
            }

            // Other identification types are ignored; if several OrganizationID entries appear,
            // the last one wins.
            foreach (var id in rxMessage.Body.Organization.Identifications)
            {
                switch (id.Type)
                {
                    case RxIdentification.RxIdentificationType.OrganizationID:
                        newOrganizationID = id.Identifier;
                        break;
                }
            }

            if (string.IsNullOrEmpty(newOrganizationID))
            {
                throw new DeveloperException("Error transmitting changes to Corepoint: Invalid OrganizationID response");
            }

            // Checked before OrganizationID is overwritten, so it still reflects the state the
            // request type was chosen from; for updates and disables the ID is only verified.
            if (IsNewOrganizationDirectory(od))
            {
                od.OrganizationID = newOrganizationID;
                // Times are stored as strings in year-month-day T hour:minute:second form with no
                // offset; a missing time leaves the existing value.
                if (rxMessage.Body.DirectoryInformation.ActiveStartTime.HasValue)
                    od.ActiveStartTime = rxMessage.Body.DirectoryInformation.ActiveStartTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                if (rxMessage.Body.DirectoryInformation.ActiveEndTime.HasValue)
                    od.ActiveEndTime = rxMessage.Body.DirectoryInformation.ActiveEndTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            }
        }

        private bool IsNewOrganizationDirectory(cyviRix.Prm.BusinessObject.OrganizationDirectory od)
        {
            // The "(NEW)" placeholder counts the same as an empty ID.
            return string.IsNullOrEmpty(od.OrganizationID) || od.OrganizationID == "(NEW)";
        }

        private static string NullIfEmpty(string s)
        {
            return string.IsNullOrEmpty(s) ? null : s.Trim();
        }
    }
}
