/*
 * Exposes one session-enabled SOAP method that logs the caller into the PRM server through Common,
 * then returns the claim batch export for one submission number as XML. A failed login returns the
 * login error document, and any exception is turned into an exception document.
 */
using System;
using System.Web;
using System.Web.Services;
using System.Xml;

using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO;

using Neo.Core.Qualifiers;
using Neo.Core;
using System.Web.UI;
using Neo.Framework;

namespace PRMIntegrationService
{
    /// <summary>
    /// Summary description for Claims
    /// </summary>
    [WebService(Namespace = "http://cyviRix.Net/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class Claims : System.Web.Services.WebService
    {
        [WebMethod(EnableSession = true)]
        public XmlDocument GetClaim(string SubmissionNumber)
        {
            try
            {
                Common interfaceCommon = new Common(this);
                XmlDocument returnData = new XmlDocument();
                //This is required to keep the proxies impersonation context with the GUI in effect.
                bool loggedIn = interfaceCommon.Login(ref returnData);
                if (!loggedIn)
                {
                    return returnData;
                }

                // Doubles each apostrophe so the value stays inside the quoted literal of the
                // string qualifier; for example AB'12 becomes AB''12, and a null submission number
                // becomes an empty string.
                string safeSubmissionNumber = (SubmissionNumber ?? "").Replace("'", "''");

                // Runs the export synchronously on the server from the session context that Login
                // has just stored, and receives the result as an XML string.
                string result = SyncTaskManagerClient.StartSyncTaskWithMethod<string>(interfaceCommon.ClientRuntimeContext.Server,
                                                                                      typeof(InterfaceExport),
                                                                                      "ExportUsingStringQualifier",
                                                                                      "ClaimBatchExport.RelayHealth", "ClaimBatch", "SubmissionNumber='" + safeSubmissionNumber + "'", false);

                XmlDocument xmlResult = new XmlDocument();
                xmlResult.LoadXml(result);
                return xmlResult;
            }
            catch (Exception e)
            {
                return InterfaceXmlExceptions.GetException(e, null);
            }
        }
    }
}
