/*
 * Sends one provider directory entry to the interface engine as a synchronous
 * "eRxProviderDirectory" message and turns the reply into a TransmissionResult. Transmit picks the
 * request type from the entry, and BuildWrapper wraps the generated NCPDP request.
 * ParseCorepointResult unpacks and checks the reply, and ApplyChangesFromCorepoint writes the
 * returned SPI and active times onto a new entry. Failures along this path are raised as
 * DeveloperException and collected as errors on the result rather than thrown to the caller.
 */
using System;
using System.Text;
using System.Xml.Linq;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces.Patients;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization.Surescripts;
using Error = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Error;
using Status = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.Status;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    /// <summary>
    /// Sends a provider directory entry to the interface engine, the provider counterpart of
    /// OrganizationDirectoryTransmitter, and takes the SPI and active times of a new entry from
    /// the reply.
    /// </summary>
    public class ProviderDirectoryTransmitter
    {
        readonly ICorepointClientUtil CorepointClientUtil = new CorepointClientUtil();

        /// <summary>
        /// Replaced at the start of every Transmit call, so errors from an earlier call never
        /// appear in the next result.
        /// </summary>
        private TransmissionResult transmissionResult;

        public TransmissionResult Transmit(PRMServerContext serverContext, ProviderDirectory pd)
        {
            transmissionResult = new TransmissionResult();
            try
            {
                // A new entry is added even when it is also inactive.
                string requestType = IsNewProviderDirectory(pd) ? "AddProvider" : pd.Inactive ? "DisableProvider" : "UpdateProvider";
                // Example: an entry with SPI "(NEW)" sends AddProvider, and one with a stored SPI
                // and Inactive true sends DisableProvider; any other entry sends UpdateProvider.
                // The request type is passed on so the reply can be judged against it.
                string result = CorepointClientUtil.SendSyncCorepointMessage(serverContext, "eRxProviderDirectory", BuildWrapper(pd, requestType).ToString());
                ApplyChangesFromCorepoint(ParseCorepointResult(result), pd, requestType);
            }
            catch (DeveloperException exception)
            {
                // Only DeveloperException becomes an error here. Other exceptions reach the
                // caller, such as a FormatException from bad Base64 text in the reply.
                transmissionResult.AddError(exception.Message);
            }
            return transmissionResult;
        }

        private static XDocument BuildWrapper(ProviderDirectory pd, string requestType)
        {
            // The generated request and the outer RequestId each get their own new Guid, so the
            // two identifiers differ.
            var requestDocument = new global::FrameworkBO.Util.NCPDPD.V6R1eProviderDirectoryCorepointXMLGenerator()
                .GenerateProviderDirectoryRequest(requestType, pd, Guid.NewGuid());
            var xDocument = XDocument.Parse("<request/>");
            // The request document goes in as the text of the contents element, so it is escaped
            // inside the wrapper rather than nested as elements.
            xDocument.Root.Add(
                new XElement("action", "V6R1.eProviderDirectoryRequest.eRxService"),
                new XElement("RequestId", Guid.NewGuid().ToString()),
                new XElement("contents", requestDocument.ToString()));
            return xDocument;
        }

        private static RxMessage<RxDirectoryProvider> ParseCorepointResult(string result)
        {
            XDocument outerWrapper = XDocument.Parse(result);
            // Any status other than exactly "success" fails with the reply's error text, and this
            // includes a missing status element.
            if (XUtil.GetElementValue((XContainer)outerWrapper, "//response/status", string.Empty) != "success")
                throw new DeveloperException("Error transmitting changes: " + XUtil.GetElementValue((XContainer)outerWrapper, "//response/error", string.Empty));

            string xmlString = XUtil.GetElementValue((XContainer)outerWrapper, "//contents", string.Empty);
            if (string.IsNullOrEmpty(xmlString))
                throw new DeveloperException("Error transmitting changes: Invalid empty response");

            // The contents element holds Base64 text that decodes to UTF-8 XML.
            var directoryMessage = XElementObjectSerializer.FromXmlString<DirectoryMessageType>(Encoding.UTF8.GetString(Convert.FromBase64String(xmlString)));
            // The decoded message is checked as an error first. A code there is raised with its
            // description and any description codes, giving text like "Code: Description (c1,
            // c2)".
            var rxErrorMessage = RxMessageMapFromNCPDP<Error>.MapToRxMessage(directoryMessage);
            if (!string.IsNullOrEmpty(rxErrorMessage.Body?.Code))
            {
                string codes = rxErrorMessage.Body.DescriptionCode != null && rxErrorMessage.Body.DescriptionCode.Length > 0
                    ? " (" + string.Join(", ", rxErrorMessage.Body.DescriptionCode) + ")" : string.Empty;
                throw new DeveloperException("Error transmitting changes: " + rxErrorMessage.Body.Code + ": " + rxErrorMessage.Body.Description + codes);
            }

            // A status reply carries no provider.
            if (!string.IsNullOrEmpty(RxMessageMapFromNCPDP<Status>.MapToRxMessage(directoryMessage).Body?.Code))
                return null;
            // The reply is read as a directory provider only when it carries neither an error code
            // nor a status code.
            return RxMessageMapFromNCPDP<RxDirectoryProvider>.MapToRxMessage(directoryMessage);
        }

        private static void ApplyChangesFromCorepoint(RxMessage<RxDirectoryProvider> rxMessage, ProviderDirectory pd, string requestType)
        {
            // A null message comes from a status reply. That is accepted for updates and disables,
            // but it is an error for AddProvider, which needs the new SPI.
            if (rxMessage == null)
            {
                if (requestType == "AddProvider")
                    throw new DeveloperException("Error transmitting changes to Corepoint: Invalid response");
                return;
            }
            var identifications = rxMessage.Body.RxProvider?.Person?.Identifications;
            if (identifications == null)
                throw new DeveloperException("Error transmitting changes to Corepoint: Invalid SPI response");

            string newSPI = null;
            // If several SPI identifications are present, the last one wins.
            foreach (var id in identifications)
            {
                if (id.Type == RxIdentification.RxIdentificationType.SPI)
                    newSPI = id.Identifier;
            }
            if (string.IsNullOrEmpty(newSPI))
                throw new DeveloperException("Error transmitting changes to Corepoint: Invalid SPI response");

            // Only a new entry takes the returned values; updates keep their stored SPI and times.
            if (IsNewProviderDirectory(pd))
            {
                // Times are stored as text in the yyyy-MM-ddTHH:mm:ss pattern, with no fraction or
                // offset. A time missing from the reply leaves the stored value unchanged.
                pd.SPI = newSPI;
                if (rxMessage.Body.DirectoryInformation?.ActiveStartTime != null)
                    pd.ActiveStartTime = rxMessage.Body.DirectoryInformation.ActiveStartTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
                if (rxMessage.Body.DirectoryInformation?.ActiveEndTime != null)
                    pd.ActiveEndTime = rxMessage.Body.DirectoryInformation.ActiveEndTime.Value.ToString("yyyy-MM-ddTHH:mm:ss");
            }
        }

        private static bool IsNewProviderDirectory(ProviderDirectory pd)
        {
            // An empty SPI and the "(NEW)" marker both mean the entry has not yet been added.
            return string.IsNullOrEmpty(pd.SPI) || pd.SPI == "(NEW)";
        }
    }
}
