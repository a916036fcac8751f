/*
 * Sends an EDI transmission message to a Corepoint engine web service, replacing the mailbox step
 * of XmissionCorepoint. SendToMailbox takes the TransmissionConfiguration element from the message
 * XML through MailboxSetting. It Base64-encodes both that element and the whole message and
 * enqueues them under the request ID, retrying on SOAP and network errors. Failures come back as
 * text through the ref parameter rather than as exceptions.
 */
using System;
using System.Linq;
using System.Text;
using ApplicationServer.Interfaces;
using FrameworkBO;
using System.Xml;
using EDI837Xmitter.Properties;
using System.Net;
using cyviRix.Prm.BusinessObject;
using System.Threading;
using Framework.Net;

namespace EDI837Xmitter
{
    public class XmissionCorepointEngine : XmissionCorepoint
    {
        public XmissionCorepointEngine(GenericEDITransmissionInfo.TransmissionType transtype) : base(transtype)
        {
        }

        public XmissionCorepointEngine(GenericEDITransmissionInfo.TransmissionType transtype, Guid hl7PartnerUid) : base(transtype, hl7PartnerUid)
        {
        }

        public XmissionCorepointEngine(string transTypeString) : base(transTypeString)
        {
        }

        public XmissionCorepointEngine() : base()
        {
        }

        protected override bool SendToMailbox(string msgXml, ref string error)
        {
            bool bSuccess = false;
            string retErr = string.Empty;
            try
            {
                // ASCIIEncoding replaces any non-ASCII character with '?', so such characters do
                // not survive the Base64 step.
                string messageXmlB64 = Convert.ToBase64String(new System.Text.ASCIIEncoding().GetBytes(msgXml));
                string transmissionConfigurationB64 = Convert.ToBase64String(new System.Text.ASCIIEncoding().GetBytes(MailboxSetting(msgXml)));

                // Allows at most two attempts, and only when _allowRetries is set; otherwise the
                // loop runs once.
                int iRetryCounter = 2;
                do
                {
                    try
                    {
                        EDI837Xmitter.Properties.Settings properties = new EDI837Xmitter.Properties.Settings();
                        using (CorepointEngineWS.InboundMessage oCoreEngine = new CorepointEngineWS.InboundMessage())
                        {
                            oCoreEngine.Url = _overrideDralanoURL; // we need to set the URI from the config file or this gets lost
                            oCoreEngine.Proxy = PRMWebProxy.GetConfigWebProxy();
                            string sMsgReturn = string.Empty;
                            bSuccess = oCoreEngine.Enqueue(transmissionConfigurationB64,
                                _requestID,
                                messageXmlB64,
                                out sMsgReturn);

                            // A false return from Enqueue is not retried; its returned message
                            // becomes the error.
                            if (!bSuccess)
                            {
                                retErr = sMsgReturn;
                            }
                        }
                        // Setting the counter to zero ends the loop after any completed call,
                        // successful or not.
                        iRetryCounter = 0;
                    }
                    catch (System.Web.Services.Protocols.SoapException sEx)
                    {
                        Console.WriteLine("SoapException: " + sEx.Message);
                        Console.WriteLine("Retrying again in 60 seconds.");
                        retErr = "SoapException: " + sEx.Message;
                        iRetryCounter--;
                        // No wait follows the final failed attempt.
                        if (_allowRetries && iRetryCounter > 0)
                        {
                            System.Threading.Thread.Sleep(waitSecs * 1000);
                        }
                    }
                    catch (System.Net.WebException wEx)
                    {
                        Console.WriteLine("WebException: " + wEx.Message);
                        Console.WriteLine("Retrying again in 60 seconds.");
                        retErr = "WebException: " + wEx.Message;
                        iRetryCounter--;
                        if (_allowRetries)
                        {
                            System.Threading.Thread.Sleep(waitSecs * 1000);
                        }
                    }

                } while (iRetryCounter > 0 && _allowRetries);
            }
            catch (Exception e)
            {
                // Any other exception, whether from MailboxSetting or from within an attempt, ends
                // all attempts and is reported as its full text.
                Console.WriteLine(e);
                retErr = e.ToString();
            }

            // error is left as it was on success.
            if (!bSuccess)
                error = retErr;

            return bSuccess;
        }

        /// <summary>
        /// Returns the outer XML of the first TransmissionConfiguration element anywhere in the
        /// message; malformed XML or a missing element throws to the caller.
        /// </summary>
        protected string MailboxSetting(string messageXML)
        {
            string retVal = string.Empty;
            XmlDocument xmlMsgDoc = new XmlDocument();
            XmlElement xeTransConfig = null;
            try
            {
                xmlMsgDoc.LoadXml(messageXML);
                xeTransConfig = xmlMsgDoc.GetElementsByTagName("TransmissionConfiguration").OfType<XmlElement>().FirstOrDefault();
                if (xeTransConfig == null)
                {
                    throw new Exception(string.Format("Unable to retrieve 'TransmissionConfiguration' element in request:{0}",
                        messageXML));
                }
                retVal = xeTransConfig.OuterXml;
            }
            finally
            {
                xmlMsgDoc = null;
                xeTransConfig = null;
            }
            return retVal;
        }
    }
}
