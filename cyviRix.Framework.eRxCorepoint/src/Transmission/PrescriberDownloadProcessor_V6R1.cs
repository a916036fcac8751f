/*
 * Extends the prescriber download processor so that directory download responses from export
 * version 6.1 or later go to a V6R1 update processor. Any other response is passed to the base
 * V4R6 handling. ProcessResponse extracts the response text the same way the base does and tests
 * it with IsMessageV6R1. If the test fails, the whole call is handed to the base method, which
 * extracts the text again.
 */
using System;
using System.Xml.Linq;
using log4net;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Xml;

namespace cyviRix.Framework.eRxCorepoint.Transmission
{
    public class PrescriberDownloadProcessor_V6R1 : PrescriberDownloadProcessor
    {
        public PrescriberDownloadProcessor_V6R1() : base()
        {
        }
        protected override void ProcessResponse(IDBContext dbContext, TransmissionData transmissionData, eRxPRVBRDOutbound outbound, ILog logger)
        {
            var rawMessage = string.Empty;
            var extraData = string.Empty;
            if (!transmissionData.IsDBNullValue(TransmissionData.Columns.RawMessage) && !string.IsNullOrEmpty(transmissionData.RawMessage) && transmissionData.RawMessage.StartsWith("<Response"))
            {
                eRxCorepointUtil.DataFromRawMessage(transmissionData.RawMessage, out rawMessage, out extraData);
            }
            var response = !string.IsNullOrEmpty(rawMessage) ? rawMessage : transmissionData.DataContent.FromBase64();
            // When this is false, base.ProcessResponse repeats the extraction and also sets
            // MessageProcessed.
            if (IsMessageV6R1(response)) // for V6R1
            {
                using (var prescriberUpdate = new ProcessPrescriberUpdate_V6R1(dbContext, response))
                {
                    prescriberUpdate.ProcessInboundMessage();
                    outbound.Successful = true;
                    outbound.SendResponse = string.IsNullOrEmpty(prescriberUpdate.getErrorMessage())
                         ? "All records processed successfully" : prescriberUpdate.getErrorMessage();
                }
                if (!eRxCorepointUtil.RetrieveResponseFromQueue(dbContext, response, outbound, logger))
                {
                    UpdateLastSuccessfullDownloadDate(outbound);
                }
                // Set only in this branch; the else branch relies on the base method to set it.
                transmissionData.MessageProcessed = true;
            }
            else
            {
                base.ProcessResponse(dbContext, transmissionData, outbound, logger);
            }
        }

        /// <summary>
        /// Returns true only when the text starts with "&lt;DirectoryDownloadResponse" and the root
        /// has exportMajorVersion 6 with exportMinorVersion at least 1. A missing attribute reads
        /// as 0. For example, 6/1 and 6/3 give true, while 6/0 and 7/0 give false. XElement.Parse
        /// throws on malformed XML, and the empty finally does not catch it, so the exception
        /// reaches the caller.
        /// </summary>
        protected bool IsMessageV6R1(string response)
        {
            bool isV6R1;

            if (!string.IsNullOrEmpty(response) && response.StartsWith("<DirectoryDownloadResponse"))        // for V6R1
            {
                try
                {
                    var element = XElement.Parse(response);
                    var exportMajorVersion = element.GetAttributeValue<int>("exportMajorVersion", 0);
                    var exportminorVersion = element.GetAttributeValue<int>("exportMinorVersion", 0);
                    isV6R1 = (6 == exportMajorVersion && exportminorVersion >= 1);
                }
                finally
                {
                }
            }
            else
            {
                isV6R1 = false;
            }
            return isV6R1;

        }
    }

}
