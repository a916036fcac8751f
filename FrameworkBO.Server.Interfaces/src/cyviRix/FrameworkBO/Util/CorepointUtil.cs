using System;
using System.Configuration;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// Calls the Corepoint interface engine, an outside server, at the address of the CorepointSyncUrl app setting.
    /// </summary>
    public static partial class CorepointUtil
    {
        /// <summary>
        /// Posts the request XML for the action and returns the engine's reply XML. Throws when no address is
        /// set or the server cannot be reached.
        /// </summary>
        public static string CallCorepointSync(IDBContext dbContext, string action, string contents)
        {
            string baseUrl = ConfigurationManager.AppSettings["CorepointSyncUrl"];
            if (string.IsNullOrEmpty(baseUrl))
            {
                throw new InvalidOperationException("The Corepoint interface engine server is not reachable: no CorepointSyncUrl is set.");
            }

            string url = baseUrl.TrimEnd('/') + "/" + Uri.EscapeDataString(action ?? string.Empty);
            try
            {
                using (var client = new WebClient { Encoding = Encoding.UTF8 })
                {
                    client.Headers[HttpRequestHeader.ContentType] = "text/xml; charset=utf-8";
                    return client.UploadString(url, contents ?? string.Empty);
                }
            }
            catch (WebException ex)
            {
                throw new InvalidOperationException("The Corepoint interface engine server is not reachable at " + url + ": " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Has the engine create the mailbox of the transmission configuration, and saves the mailbox, user name and
        /// password of the reply on it.
        /// </summary>
        public static void SyncCreateMailbox(IDBContext dbContext, ObjectContext objectContext, TransmissionConfiguration tc)
        {
            XElement request = new XElement("CreateMailbox", new XElement("MachineID", tc.CorepointMachineID), new XElement("TestMode", tc.TestMode));
            CorepointNewMailboxInformation mailbox = ParseNewMailboxSettings(CallCorepointSync(dbContext, "CreateMailbox", request.ToString()));
            tc.CorepointClientID = mailbox.ClientID;
            tc.CorepointUsername = mailbox.Username;
            tc.CorepointPassword = mailbox.Password;
            objectContext.SaveChanges();
        }

        /// <summary>Reads the DataExchangeSettings reply of a mailbox creation.</summary>
        public static CorepointNewMailboxInformation ParseNewMailboxSettings(string reply)
        {
            XmlDocument document = new XmlDocument();
            document.LoadXml(reply);
            return new CorepointNewMailboxInformation
            {
                ClientID = document.SelectSingleNode("//DataExchangeSettings/Mailbox")?.InnerText,
                Username = document.SelectSingleNode("//DataExchangeSettings/UserName")?.InnerText,
                Password = document.SelectSingleNode("//DataExchangeSettings/Password")?.InnerText
            };
        }
    }
}
