/*
 * Sends the configured clinic name to the external eRx directory for providers when any active
 * provider directory row holds a different name, then notifies administrators.
 * UpdateClinicName(string) runs the steps in order: the replication check, reading the name from
 * the clearinghouse record, the comparison, the update request and then the notification. An early
 * exit returns a status string without posting a notification. No flag is stored, so the need for
 * an update is worked out again on each run from the local rows.
 */
using ApplicationServer.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;

namespace cyviRix.Framework.eRxCorepoint
{
    public class UpdateClinicNameSurescriptsV6
    {
        /// <summary>
        /// Static entry point that builds a new instance and runs the string overload.
        /// </summary>
        public static string CallUpdateClinicName(string ServerDBContextString)
        {
            var migrate = new UpdateClinicNameSurescriptsV6();
            return migrate.UpdateClinicName(ServerDBContextString);
        }

        /// <summary>
        /// Returns a status line; an exception from any step is rethrown to the caller.
        /// </summary>
        public string UpdateClinicName(string ServerDBContextString)
        {
            string logMessage = string.Empty;
            try
            {
                var dbContext = new DBContext(ServerDBContextString);
                if (IsReplicating(dbContext))
                {
                    return "Update Provider Clinic Name Finished: IsReplicating is true";
                }

                var clinicName = GetClinicName(dbContext);
                // GetClinicName returns null both when the clearinghouse row is missing and when
                // its name is empty, so nothing is sent without a name.
                if (string.IsNullOrEmpty(clinicName))
                {
                    return "Update Provider Clinic Name Finished: Failure - Clinic Name not set.";
                }

                // Skipping here avoids a remote call and a notification when every row already
                // matches.
                if (!NeedsClinicNameUpdate(dbContext, clinicName))
                {
                    return "Update Provider Clinic Name Finished: Success - No updates required.";
                }

                bool failure = false;
                // failure comes back true if any provider did not report success or if the call
                // itself failed.
                var updateClinicName = UpdateClinicName(dbContext, clinicName, out failure);

                // Notify Administrators
                using (ObjectContext objContext = dbContext.GetObjectContext("UpdateClinicName", true, null))
                {
                    var notification = objContext.CreateObject<Message_System_Notification>();
                    notification.MessageSubTypeUid = Guid.Parse("FAAB8B56-2D37-4FA7-83A1-5BE70572E049");
                    notification.Header = "Update Provider Clinic Name: " + (failure ? "Failure" : "Success");
                    notification.MessageDataXML.NotificationType = MessageSystemNotificationData.NotificationTypeEnum.Error;
                    // The notification text is the full report from the update call.
                    notification.MessageDataXML.Notification = updateClinicName + Environment.NewLine;
                    notification.AddAssignedToUserOrGroup(SystemGuid.USERGROUP_ADMINISTRATORS);
                    objContext.SaveChanges();
                }

                logMessage = "Update Provider Clinic Name Finished";
            }
            catch (Exception ex)
            {
                logMessage = logMessage + "Update Provider Clinic Name Finished Exception: " + ex.Message + Environment.NewLine + ex.StackTrace;
                throw;
            }

            return logMessage;
        }

        /// <summary>
        /// Returns the result of dbo.IsReplicating(); any result that is not a bool, such as
        /// DBNull, throws.
        /// </summary>
        public virtual bool IsReplicating(IDBContext dbContext)
        {
            using (SqlConnection sqlConnection = new SqlConnection(dbContext.ConnectString))
            {
                SqlCommand command = new SqlCommand("SELECT dbo.IsReplicating()", sqlConnection);
                command.Connection.Open();
                object retVal = command.ExecuteScalar();
                if (retVal is bool)
                    return (bool)retVal;
                throw new Exception("Unable to determine IsReplicating");
            }
        }

        /// <summary>
        /// Reads ClinicName from the clearinghouse row with the uid
        /// PharmacyClearinghouseSureScriptsUid.
        /// </summary>
        public string GetClinicName(IDBContext dbContext)
        {
            using (ObjectContext objContext = dbContext.GetObjectContext("UpdateClinicName", true, null))
            {
                var pharmacyClearinghouse = new ListPharmacyClearinghouseFactory(objContext).FindFirst("PharmacyClearinghouseUid = {0}", SystemGuid.PharmacyClearinghouseSureScriptsUid);
                if (pharmacyClearinghouse != null && !string.IsNullOrEmpty(pharmacyClearinghouse.ClinicName))
                {
                    return pharmacyClearinghouse.ClinicName;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true at the first matching provider directory row whose ClinicNameWithNoDefault
        /// differs from clinicName. It returns false when the eRx service partner is inactive, so
        /// no update is sent.
        /// </summary>
        public bool NeedsClinicNameUpdate(IDBContext dbContext, string clinicName)
        {
            using (ObjectContext objContext = dbContext.GetObjectContext("UpdateClinicName", true, null))
            {
                var integrationPartner = new ListIntegrationPartnerFactory(objContext).FindObject(SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
                if (integrationPartner.Inactive)
                {
                    return false;
                }

                // Matches rows for this clearinghouse that are active, have a real provider
                // (ProviderUid is not Guid.Empty) and whose provider is active.
                var page1 = new ProviderDirectoryFactory(objContext).Find("PharmacyClearinghouseUid = {0} and Inactive = {1} and ProviderUid != {2} and Provider.Inactive = {3}", SystemGuid.PharmacyClearinghouseSureScriptsUid, false, Guid.Empty, false);
                foreach (var providerDirectory in page1)
                {
                    // The comparison is exact and case-sensitive: "Main Clinic" and "Main clinic"
                    // count as different and trigger an update.
                    if (providerDirectory.ClinicNameWithNoDefault != clinicName)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Follows the same request and response pattern as the portal migration, but the reply
        /// lists only providers, each with an UpdateStatus. It returns early with an Inactive
        /// message and failure false when the eRx service partner is inactive.
        /// </summary>
        public virtual string UpdateClinicName(IDBContext dbContext, string clinicName, out bool failure)
        {
            failure = false;
            var output = new StringBuilder();
            var requestId = Guid.NewGuid().ToString();

            var serverContext = new PRMServerContext(string.Empty, dbContext.Port, dbContext.Server, dbContext.Database, false);
            using (ObjectContext objContext = dbContext.GetObjectContext("UpdateClinicName", true, null))
            {
                try
                {
                    if (new ListIntegrationPartnerFactory(objContext).Find("Inactive = 0 and IntegrationPartnerUid = {0}", SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid).Count == 0)
                    {
                        return "Update Clinic Name: Inactive" + Environment.NewLine;
                    }

                    var requestRoot = XDocument.Parse("<request/>");
                    requestRoot.Root.Add(new XElement("action", "V6R1.UpdateClinicNameRequest.eRxService"));
                    requestRoot.Root.Add(new XElement("RequestId", requestId));
                    // The generator receives the clinic name, and its XML is encoded as UTF-8 and
                    // then Base64 into contents.
                    requestRoot.Root.Add(new XElement("contents", Convert.ToBase64String(Encoding.UTF8.GetBytes(new global::FrameworkBO.Util.NCPDPD.V6R1eUpdateClinicNameCorepointXMLGenerator().GenerateUpdateClinicNameRequest(clinicName, objContext).ToString()))));

                    var resultXML = CorepointUtil.CallCorepointSync(serverContext.PrmDatabase, "eRxOrganizationDirectory", requestRoot.ToString());

                    var doc = XDocument.Parse(resultXML);

                    if (doc.GetElementValue<string>("/response/status", string.Empty) == "success")
                    {
                        var content = doc.GetElementValue<string>("/response/contents", string.Empty);
                        string decodedContent = Encoding.UTF8.GetString(Convert.FromBase64String(content));
                        // A reply that decodes to anything other than an UpdateClinicName document
                        // marks failure and logs the raw response.
                        if (decodedContent.StartsWith("<UpdateClinicName"))
                        {
                            var results = XDocument.Parse(decodedContent);
                            foreach (var element in results.XPathSelectElements("/UpdateClinicName/Providers/Provider"))
                            {
                                // A provider whose UpdateStatus is missing, or does not start with
                                // "Success", marks the whole update as failed.
                                if (!element.GetElementValue("UpdateStatus", "").StartsWith("Success"))
                                {
                                    failure = true;
                                }
                                output.Append("Provider " + element.GetElementValue<string>("NPI") + " - " + element.GetElementValue<string>("SPI") + " - " + element.GetElementValue<string>("FirstName") + " " + element.GetElementValue<string>("LastName") + ": " + element.GetElementValue("UpdateStatus", "") + Environment.NewLine);
                            }
                        }
                        else
                        {
                            failure = true;
                            output.Append(resultXML + Environment.NewLine);
                        }
                    }
                    else
                    {
                        failure = true;
                        output.Append(resultXML + Environment.NewLine);
                    }

                    XDocument.Parse(resultXML);
                }
                catch (Exception ex)
                {
                    // Exceptions from the call, the decoding or the parsing are recorded in the
                    // report instead of being thrown.
                    failure = true;
                    output.Append(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                }
            }

            // For example, with two providers updated this returns "Update Clinic Name: Success"
            // followed by two provider lines.
            return "Update Clinic Name: " + (failure ? "Failed" : "Success") + Environment.NewLine + output.ToString() + Environment.NewLine;
        }
    }
}
