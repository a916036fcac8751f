/*
 * Runs a one-time migration of the eRx integration setup and reports the outcome to
 * administrators, using flags stored as product parameters to decide what still has to run.
 * Migrate does nothing when the database function dbo.IsReplicating() returns true. If the
 * eRx.MigratedToScriptV6 flag was not yet set, it gives each matching transmission configuration a
 * new mailbox and sends the portal activation request. If only the EPA2017 flag was unset, it
 * sends just the portal activation request. The flag readers set their flag to true as they read
 * it, so the order of these calls decides which branch any later run takes, and each branch posts
 * one system notification holding the combined result text.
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
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Xml.Linq;
using System.Xml.XPath;

namespace cyviRix.Framework.eRxCorepoint
{
    public class MigrateSurescriptsEPA2017
    {
        /// <summary>
        /// Static entry point that builds a new instance and runs the string overload of Migrate on
        /// it.
        /// </summary>
        public static string CallMigration(string ServerDBContextString)
        {
            var migrate = new MigrateSurescriptsEPA2017();
            return migrate.Migrate(ServerDBContextString);
        }

        /// <summary>
        /// Wraps the context string in a DBContext and delegates to the IDBContext overload.
        /// </summary>
        public string Migrate(string ServerDBContextString)
        {
            return Migrate(new DBContext(ServerDBContextString));
        }

        /// <summary>
        /// Returns a short status line on completion; any exception is rethrown, so the caller gets
        /// the exception rather than a message.
        /// </summary>
        public string Migrate(IDBContext dbContext)
        {
            string logMessage = string.Empty;
            try
            {
                // The replication check runs before any flag is read, so no flag is set on a
                // database that reports replication.
                if (IsReplicating(dbContext))
                {
                    return "Migration to Script EPA2017 Finished: IsReplicating is true";
                }

                // MigratedToScriptV6 returns the flag's previous value but leaves it true, so a
                // second run never enters this branch.
                if (!MigratedToScriptV6(dbContext))
                {
                    // Called only for its side effect of setting the EPA2017 flag, since this
                    // branch already includes the EPA2017 portal step; later runs therefore skip
                    // the else-if branch.
                    MigratedToScriptEPA2017(dbContext);

                    // Each step reports through its own out flag, and either one being true turns
                    // the notification header into Failure.
                    bool failure1 = false;
                    bool failure2 = false;
                    // Both steps run even if the first fails, because each catches per-item errors
                    // and reports them in its returned text.
                    var migrateTransmissionConfigurationResult = MigrateSurescriptsTransmissionConfiguration(dbContext, global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum.eRx2017, out failure1);
                    var migrateSurescriptsPortalResult = MigrateSurescriptsPortal(dbContext, global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum.eRx2017, out failure2);

                    // Notify Administrators
                    using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsEPA2017", true, null))
                    {
                        var notification = objContext.CreateObject<Message_System_Notification>();
                        // Fixed message subtype used for this migration's notifications.
                        notification.MessageSubTypeUid = Guid.Parse("74E9FB72-E9BB-4064-BFDF-F8E32C090EE4");
                        notification.Header = "Migration to Script EPA2017: " + ((failure1 || failure2) ? "Failure" : "Success");
                        notification.MessageDataXML.NotificationType = MessageSystemNotificationData.NotificationTypeEnum.Error;
                        // The portal result text comes first, then the transmission configuration
                        // result text.
                        notification.MessageDataXML.Notification = migrateSurescriptsPortalResult + Environment.NewLine + migrateTransmissionConfigurationResult;
                        notification.AddAssignedToUserOrGroup(SystemGuid.USERGROUP_ADMINISTRATORS);
                        objContext.SaveChanges();
                    }
                }
                else if (!MigratedToScriptEPA2017(dbContext))
                {
                    bool failure = false;
                    // Only the portal activation is repeated here; the transmission configurations
                    // are left unchanged.
                    var result = MigrateSurescriptsPortal(dbContext, global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum.eRx2017, out failure);

                    // Notify Administrators
                    using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsEPA2017", true, null))
                    {
                        var notification = objContext.CreateObject<Message_System_Notification>();
                        notification.MessageSubTypeUid = Guid.Parse("74E9FB72-E9BB-4064-BFDF-F8E32C090EE4");
                        notification.Header = "Migration to Script EPA2017: " + (failure ? "Failure" : "Success");
                        notification.MessageDataXML.NotificationType = MessageSystemNotificationData.NotificationTypeEnum.Error;
                        notification.MessageDataXML.Notification = result;
                        notification.AddAssignedToUserOrGroup(SystemGuid.USERGROUP_ADMINISTRATORS);
                        objContext.SaveChanges();
                    }
                }
                logMessage = "Migration to Script EPA2017 Finished";
            }
            catch (Exception ex)
            {
                logMessage = logMessage + "Migration to Script EPA2017 Exception: " + ex.Message + Environment.NewLine + ex.StackTrace;
                throw;
            }

            return logMessage;
        }

        /// <summary>
        /// Handles each active integration partner whose uid matches either of two partner uids.
        /// For each one it replaces the mailbox credentials on every transmission configuration,
        /// then registers inbound message routing. Errors for a configuration or a partner set
        /// failure, add the message and stack trace to the output, and the loop continues with the
        /// next item.
        /// </summary>
        public virtual string MigrateSurescriptsTransmissionConfiguration(IDBContext dbContext, global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum portalVersionEnum, out bool failure)
        {
            using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsTransmissionConfiguration", true, null))
            {
                failure = false;
                var output = new StringBuilder();

                var integrationPartnerUtil = new IntegrationPartnerUtil();
                var partnerList = new ListIntegrationPartnerFactory(objContext).Find("Inactive = 0 and (IntegrationPartnerUid = {0} or IntegrationPartnerUid = {1})",
                                    SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid,
                                    SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid);

                // Partners are processed and reported in descending Name order.
                partnerList.Sort("Name", SortDirection.Descending);

                foreach (var partner in partnerList)
                {
                    var configurations = new TransmissionConfigurationFactory(objContext).Find("IntegrationPartnerUid = {0}", partner.IntegrationPartnerUid);
                    // Configurations are handled in ascending TransmissionType order, which is
                    // also the order of the output lines.
                    configurations.Sort("TransmissionType", SortDirection.Ascending);

                    foreach (var configuration in configurations)
                    {
                        try
                        {
                            // The old credentials are cleared and saved before the new mailbox is
                            // requested, so if creation throws, the configuration is left with
                            // null credentials.
                            configuration.CorepointClientID = null;
                            configuration.CorepointUsername = null;
                            configuration.CorepointPassword = null;
                            objContext.SaveChanges();

                            // Requests a Legacy mailbox using this configuration's machine ID,
                            // test mode and mailbox creation URL, then parses the client ID,
                            // username and password from the response.
                            var newMailboxInfo = CorepointUtil.CreateMailbox(dbContext, CorepointUtil.CorepointMailboxType.Legacy, configuration.CorepointMachineID, configuration.TestMode, configuration.CorepointMailboxCreationURL);
                            var settings = CorepointUtil.ParseNewMailboxSettings(newMailboxInfo);
                            configuration.CorepointClientID = settings.ClientID;
                            configuration.CorepointUsername = settings.Username;
                            configuration.CorepointPassword = settings.Password;

                            // A CreateCorepointMailboxAttempt product parameter keyed by this
                            // configuration's uid is reset to 0 when one exists; none is created
                            // if it is missing.
                            var productParameter = new ListProductParameterFactory(objContext).FindFirst("ParameterName = {0} and GuidValue = {1}", "CreateCorepointMailboxAttempt", configuration.TransmissionConfigurationUid);
                            if (productParameter != null)
                            {
                                productParameter.IntegerValue = 0;
                            }
                            // This second save commits the new credentials and the counter reset
                            // together.
                            objContext.SaveChanges();

                            output.Append(configuration.TransmissionType + ": Success" + Environment.NewLine);
                        }
                        catch (Exception ex)
                        {
                            failure = true;
                            output.Append(configuration.TransmissionType + ": " + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                        }
                        
                    }

                    try
                    {
                        // The routing types depend on the partner: the eRx service partner
                        // registers three message types, and the direct message partner registers
                        // one.
                        var eRxTypes = new List<Guid>();

                        if (partner.IntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid)
                        {
                            eRxTypes.Add(SystemGuid.eRxMessageType_inbound);
                            eRxTypes.Add(SystemGuid.eRxMessageType_rx_history_request);
                            eRxTypes.Add(SystemGuid.TransmissionConfigurationEPATransportUid);
                        }
                        if (partner.IntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid)
                        {
                            eRxTypes.Add(SystemGuid.TransmissionConfigurationSurescriptsDirectMessageUid);
                        }

                        // partner.Inactive is always false here, because the Find above keeps only
                        // rows with Inactive = 0.
                        integrationPartnerUtil.InboundMessageRoutingRegistration(dbContext, SystemGuid.PharmacyClearinghouseSureScriptsUid, eRxTypes, partner.Inactive);

                        output.Append("Register Inbound Mailboxes: Success" + Environment.NewLine);
                    }
                    catch (Exception ex)
                    {
                        failure = true;
                        output.Append("Register Inbound Mailboxes: " + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                    }
                }

                // For example, with no errors this returns "Migrate TransmissionConfiguration:
                // Success", a newline, one "<TransmissionType>: Success" line per configuration
                // and a "Register Inbound Mailboxes: Success" line per partner.
                return "Migrate TransmissionConfiguration: " + (failure ? "Failed" : "Success") + Environment.NewLine + output.ToString() + Environment.NewLine;
            }
        }

        /// <summary>
        /// Reads and sets a flag in one call: returns whether eRx.MigratedToScriptV6 was true
        /// before the call and always leaves it true. A missing row or a null BoolValue counts as
        /// false.
        /// </summary>
        private bool MigratedToScriptV6(IDBContext dbContext)
        {
            using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsEPA2017", true, null))
            {
                var productParameter = new ListProductParameterFactory(objContext).FindFirst("ParameterName = {0}", "eRx.MigratedToScriptV6");
                bool isMigrated = (productParameter != null && productParameter.BoolValueNull.HasValue) ? productParameter.BoolValue : false;

                if (productParameter == null)
                {
                    // When no row exists, one is created with a fixed uid before the flag is set.
                    productParameter = new ListProductParameterFactory(objContext).CreateObject(Guid.Parse("64012ADE-E99D-4EE6-9217-49AE90C041E0"));
                }
                productParameter.ParameterName = "eRx.MigratedToScriptV6";
                productParameter.BoolValue = true;
                objContext.SaveChanges();

                return isMigrated;
            }
        }

        /// <summary>
        /// Same read-and-set pattern as MigratedToScriptV6, applied to the
        /// eRx.MigratedToDRALANO_EPA_2017 flag.
        /// </summary>
        private bool MigratedToScriptEPA2017(IDBContext dbContext)
        {
            using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsEPA2017", true, null))
            {
                var productParameter = new ListProductParameterFactory(objContext).FindFirst("ParameterName = {0}", "eRx.MigratedToDRALANO_EPA_2017");
                bool isMigrated = (productParameter != null && productParameter.BoolValueNull.HasValue) ? productParameter.BoolValue : false;

                if (productParameter == null)
                {
                    productParameter = new ListProductParameterFactory(objContext).CreateObject(Guid.Parse("1150CB1D-4C1B-49B4-B6E1-68B6AABF709C"));
                }
                productParameter.ParameterName = "eRx.MigratedToDRALANO_EPA_2017";
                productParameter.BoolValue = true;
                objContext.SaveChanges();

                return isMigrated;
            }
        }

        /// <summary>
        /// Asks the database function dbo.IsReplicating() directly over SQL. Any result that is not
        /// a bool, such as DBNull, throws, which aborts Migrate.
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
        /// Builds an activation request, sends it synchronously, and turns the per-organization and
        /// per-provider statuses in the reply into report lines. If the eRx service partner is
        /// missing or inactive, it returns early with failure still false.
        /// </summary>
        public virtual string MigrateSurescriptsPortal(IDBContext dbContext, global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum portalVersionEnum, out bool failure)
        {
            failure = false;
            var output = new StringBuilder();
            var requestId = Guid.NewGuid().ToString();

            // The server context is built only to supply PrmDatabase as the target of the
            // synchronous call.
            var serverContext = new PRMServerContext(string.Empty, dbContext.Port, dbContext.Server, dbContext.Database, false);
            using (ObjectContext objContext = dbContext.GetObjectContext("MigrateSurescriptsPortal", true, null))
            {
                try
                {
                    if (new ListIntegrationPartnerFactory(objContext).Find("Inactive = 0 and IntegrationPartnerUid = {0}", SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid).Count == 0)
                    {
                        return "Migrate SPI Portal: Inactive" + Environment.NewLine;
                    }

                    // The envelope holds an action name, a new RequestId and contents, which are
                    // the generated request XML encoded as UTF-8 and then Base64.
                    var requestRoot = XDocument.Parse("<request/>");
                    requestRoot.Root.Add(new XElement("action", "V6R1.ActivatePortalRequest.eRxService"));
                    requestRoot.Root.Add(new XElement("RequestId", requestId));
                    requestRoot.Root.Add(new XElement("contents", Convert.ToBase64String(Encoding.UTF8.GetBytes(new global::FrameworkBO.Util.NCPDPD.V6R1eActivatePortalCorepointXMLGenerator().GenerateActivatePortalRequest(portalVersionEnum, objContext).ToString()))));

                    // This is a blocking call to the eRxOrganizationDirectory endpoint that
                    // returns the raw response XML.
                    var resultXML = CorepointUtil.CallCorepointSync(serverContext.PrmDatabase, "eRxOrganizationDirectory", requestRoot.ToString());

                    var doc = XDocument.Parse(resultXML);

                    // Only an exact status of "success" is accepted; any other status, or none,
                    // appends the whole raw response and marks failure.
                    if (doc.GetElementValue<string>("/response/status", string.Empty) == "success")
                    {
                        var content = doc.GetElementValue<string>("/response/contents", string.Empty);
                        // The contents are decoded back from Base64 and UTF-8; malformed Base64
                        // throws and is caught below.
                        string decodedContent = Encoding.UTF8.GetString(Convert.FromBase64String(content));
                        // The decoded text must start with the ActivatePortal root element;
                        // anything else is treated as a failure and the raw response is logged.
                        if (decodedContent.StartsWith("<ActivatePortal"))
                        {
                            var results = XDocument.Parse(decodedContent);
                            foreach (var element in results.XPathSelectElements("/ActivatePortal/Organizations/Organization"))
                            {
                                // An organization counts as failed unless its MigrateStatus starts
                                // with "Success"; a missing MigrateStatus reads as empty and so
                                // fails.
                                if (!element.GetElementValue("MigrateStatus", "").StartsWith("Success"))
                                {
                                    failure = true;
                                }
                                // Every organization gets one report line, whatever its status.
                                output.Append("Organization " + element.GetElementValue<string>("OrganizationID") + " - " + element.GetElementValue<string>("OrganizationName") + ": " + element.GetElementValue("MigrateStatus", "") + Environment.NewLine);
                            }
                            foreach (var element in results.XPathSelectElements("/ActivatePortal/Providers/Provider"))
                            {
                                // Providers follow the same rule as organizations: a status of
                                // "Success: migrated" passes, while an empty status fails.
                                if (!element.GetElementValue("MigrateStatus", "").StartsWith("Success"))
                                {
                                    failure = true;
                                }
                                output.Append("Provider " + element.GetElementValue<string>("NPI") + " - " + element.GetElementValue<string>("SPI") + " - " + element.GetElementValue<string>("FirstName") + " " + element.GetElementValue<string>("LastName") + ": " + element.GetElementValue("MigrateStatus", "") + Environment.NewLine);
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
                catch(Exception ex)
                {
                    // Any exception in building, sending or parsing is folded into the output and
                    // never propagates to Migrate.
                    failure = true;
                    output.Append(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                }
            }

            // The header reads Failed if any single item failed; the item lines follow it.
            return "Migrate SPI Portal: " + (failure ? "Failed" : "Success") + Environment.NewLine + output.ToString() + Environment.NewLine;
        }
    }
}
