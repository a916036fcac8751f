/*
 * Declares the abstract members that concrete response parsers supply and gives a default reader
 * for directory service replies. Message turns a reply into a return code with a description code
 * and text, and each Response overload takes one kind of queued message together with the sent
 * text and the reply. DirectoryService loads the reply, looks for an Error element first and only
 * when there is none looks for the download URL element.
 */
using System;
using System.Xml;
using log4net;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxWS.Parser
{
    public abstract partial class eRxWSResponseXML<T>
    {
        public abstract int Message(IeRxWSInterfaceDetails p_oInterfaceDetails, string p_sMessageXML, out int p_onDescriptionCode, out string p_osDescription, ILog logger);
        public abstract string Response(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessagesToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger);
        public abstract string Response(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSRXBenefitMessageToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger);
        public abstract string Response(IDBContext dbContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSlanleRiationHistoryMessageToSend p_oeRxWSMessagesToSend, string messageToSend, string response, ILog logger);

        /// <summary>
        /// Reads a directory reply: the download URL is the text of the element named by the response tag;
        /// an Error element gives its Code as the return value and DescriptionCode/Description as the outs.
        /// </summary>
        public virtual int DirectoryService(IeRxWSInterfaceDetails p_oInterfaceDetails, string p_sMessageXML, string p_sDownloadResponseTag, out int p_onDescriptionCode, out string p_osDescription, out string p_osDownloadURL)
        {
            p_onDescriptionCode = 0;
            p_osDescription = string.Empty;
            p_osDownloadURL = string.Empty;

            XmlDocument oDoc = new XmlDocument();
            // Malformed XML throws here and is not caught in this method, so it reaches the
            // caller.
            oDoc.LoadXml(p_sMessageXML);

            // Matching on local-name() ignores namespace prefixes, and the Error check comes
            // first, so a reply holding both an error and a URL counts as an error.
            XmlNode oError = oDoc.SelectSingleNode("//*[local-name()='Error']");
            if (oError != null)
            {
                XmlNode oCode = oError.SelectSingleNode(".//*[local-name()='Code']");
                XmlNode oDescriptionCode = oError.SelectSingleNode(".//*[local-name()='DescriptionCode']");
                XmlNode oDescription = oError.SelectSingleNode(".//*[local-name()='Description']");
                p_onDescriptionCode = oDescriptionCode == null ? 0 : ToInt32(oDescriptionCode.InnerText.Trim());
                // Without a Description child, the whole text of the Error element becomes the
                // description.
                p_osDescription = oDescription == null ? oError.InnerText.Trim() : oDescription.InnerText.Trim();
                int nCode = oCode == null ? 0 : ToInt32(oCode.InnerText.Trim());
                // A missing or zero Code becomes -1, so an error reply never returns 0; for
                // example, Code 500 returns 500.
                return nCode == 0 ? -1 : nCode;
            }

            XmlNode oURL = oDoc.SelectSingleNode("//*[local-name()='" + p_sDownloadResponseTag + "']");
            if (oURL == null)
            {
                p_osDescription = "No " + p_sDownloadResponseTag + " in the directory response.";
                // The URL out stays empty, and -1 marks the failure.
                return -1;
            }
            p_osDownloadURL = oURL.InnerText.Trim();
            return 0;
        }
    }
}
