using System;
using System.ComponentModel;
using System.Web;
using System.Web.Services;
using System.Xml;
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Service;
using cyviRix.FrameworkBO;

namespace PRMIntegrationService
{
    /// <summary>
    /// Summary description for HL7
    /// </summary>
    [WebService(Namespace = "http://cyviRix.Net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [ToolboxItem(false)]

    public class HL7 : WebService
    {
        /// <summary>
        /// The parameters for SubmitHL7Message are the same as they are for the SubmitHL7Message Method in the "HL7Import.cs" 
        /// class found in the PRM ojbects
        /// </summary>
        /// <param name="partner">The trading partner which sent this message</param>
        /// <param name="messagetype">A type of message (for example, "ORM")</param>
        /// <param name="messageevent">The event generating the message (for example, "O01")</param>
        /// <param name="hl7message">The HL7 message itself</param>
        /// <returns>A message (as xml) stating successful completion or failure</returns>
        [WebMethod(EnableSession = true)]
        public XmlDocument SubmitHL7Message(string partner, string messagetype, string messageevent, string hl7message)
        {
            // Submits one HL7 message through the application server import and returns its XML
            // reply.
            try
            {
                Common interfaceCommon = new Common(this);

                XmlDocument loginResults = new XmlDocument();
                bool loggedIn = interfaceCommon.Login(ref loginResults);
                if (!loggedIn)
                {
                    // A login failure returns a bare Status element holding LOGIN_FAILED instead
                    // of the login error details, so callers must check for that root.
                    XmlDocument errorXML = new XmlDocument();
                    XmlNode node = errorXML.CreateElement("Status");
                    node.InnerText = "LOGIN_FAILED";
                    errorXML.AppendChild(node);
                    return errorXML;
                }

                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceImport),
                                                                                      "SubmitHL7Message",
                                                                                      partner,
                                                                                      messagetype,
                                                                                      messageevent,
                                                                                      hl7message);

                // The raw reply is logged before parsing, so a reply that cannot be parsed still
                // appears in the log.
                Common.WriteLog("Result XML", result);
                XmlDocument retval = new XmlDocument();
                retval.LoadXml(result);
                return retval;
            }
            catch (Exception e)
            {
                // Exceptions, including parse failures, come back as an XML error document.
                XmlDocument error = InterfaceXmlExceptions.GetException(e, null);
                Common.WriteLog("Exception", error);
                return error;
            }
        }
    }
}
