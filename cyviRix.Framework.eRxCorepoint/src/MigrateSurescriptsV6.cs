/*
 * Runs a one-time migration of a database's Surescripts eRx setup to Script V6 and reports the
 * outcome to administrators. Migrate reads and then sets a product-parameter flag, stops early if
 * the flag was already true or the database reports replication, and otherwise runs two steps in a
 * fixed order. The first step recreates Corepoint mailbox credentials for each transmission
 * configuration of two Surescripts integration partners and re-registers inbound routing. The
 * second step sends a portal activation request and reads per-organization and per-provider
 * statuses. Each step returns a text log plus an out failure flag, and Migrate joins both logs
 * into one system notification.
 */
using ApplicationServer.Interfaces;
using Neo.Core;
using FrameworkBO.Util.NCPDPD;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using cyviRix.Framework;
using System.Xml.Linq;
using System.Xml.XPath;
using cyviRix.Framework.Context;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Interfaces;


namespace cyviRix.Framework.eRxCorepoint
{
    public class MigrateSurescriptsV6
    {
        /// <summary>
        /// Static entry point that builds a fresh instance and returns the result text of Migrate
        /// for the given context string.
        /// </summary>
        public static string CallMigration(string ServerDBContextString)
        {
            var migrateSurescriptsV6 = new MigrateSurescriptsV6();
            return migrateSurescriptsV6.Migrate(ServerDBContextString);
        }

        public String Migrate( string ServerDBContextString )
        {
            var response = string.Empty;
            try
            {
                var dbContext = new DBContext(ServerDBContextString);

                // Either early return skips both migration steps and the notification. The first
                // one depends on MigratedToScriptV6, which also writes the flag on every call.
                if (MigratedToScriptV6(dbContext))
                {
                    return "Migration to Script V6 Finished: Migration was previously done.";
                }

                if (IsReplicating(dbContext))
                {
                    return "Migration to Script V6 Finished: IsReplicating is true";
                }

                var portalVersionEnum = V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum.Next;

                // The transmission step runs before the portal step. Both use the Next portal
                // version. Each step records per-item errors in its text and failure flag instead
                // of throwing, so a failure in the first step does not prevent the second.
                var migrateSurescriptsTransmissionConfigurationResponse = MigrateSurescriptsTransmissionConfiguration(dbContext, portalVersionEnum, out var failure1);
                var migrateSurescriptsPortalResponse = MigrateSurescriptsPortal(dbContext, portalVersionEnum, out var failure2);

                using (var objectContext = dbContext.GetObjectContext("MigrateSurescriptsV6", true))
                {
                    // The header reads "Success" only when both failure flags are false. The body
                    // puts the portal log first and the transmission log after it, separated by a
                    // newline.
                    var message = objectContext.CreateObject<Message_System_Notification>();
                    message.MessageSubTypeUid = Guid.Parse("74E9FB72-E9BB-4064-BFDF-F8E32C090EE4");
                    message.Header = $"Migration to Script V6: {(failure1 || failure2 ? "Failure" : "Success")}";
                    message.MessageDataXML.NotificationType = MessageSystemNotificationData.NotificationTypeEnum.userMessage;
                    message.MessageDataXML.Notification = $"{migrateSurescriptsPortalResponse}{Environment.NewLine}{migrateSurescriptsTransmissionConfigurationResponse}";
                    // The MessageUser row links the notification to the administrators user group.
                    // The message and this link are saved together by the SaveChanges call below.
                    var messageUser = new MessageUserFactory(objectContext).CreateObject();
                    messageUser.MessageUid = message.MessageUid;
                    messageUser.UserGroupUid = SystemGuid.USERGROUP_ADMINISTRATORS;
                    objectContext.SaveChanges(true);
                }

                response = "Migration to Script V6 Finished";
            }
            catch (Exception e)
            {
                response = $"Migration to Script V6 Exception: {e.Message}{Environment.NewLine}{e.StackTrace}";
                throw;
            }
            finally
            {
                
            }

            return response;
        }

        /// <summary>
        /// Returns the flag's previous value and always leaves it stored as true. As a result, only
        /// a call that finds the flag missing, null or false reports the migration as not yet done.
        /// </summary>
        private bool MigratedToScriptV6( IDBContext dbContext )
        {
            using (var objectContext = dbContext.GetObjectContext("MigrateSurescriptsV6", true))
            {
                bool migrated;
                var parameter = new ListProductParameterFactory(objectContext).FindFirst(ListProductParameter.Columns.ParameterName + " = {0}", "eRx.MigratedToScriptV6");
                // A parameter row that is missing, or one whose bool value is null, counts as not
                // migrated.
                if (parameter != null && parameter.BoolValueNull.HasValue)
                {
                    migrated = parameter.BoolValue;
                }
                else
                {
                    migrated = false;
                }

                // A missing parameter is created with a fixed Uid. Either way it is renamed, set
                // to true, marked as not user defined, and saved before the method returns.
                if (parameter == null)
                    parameter = new ListProductParameterFactory(objectContext).CreateObject(Guid.Parse("64012ADE-E99D-4EE6-9217-49AE90C041E0"));
                parameter.ParameterName = "eRx.MigratedToScriptV6";
                parameter.BoolValue = true;
                parameter.UserDefined = (short)0;
                objectContext.SaveChanges(true);
                return migrated;
            }
        }

        /// <summary>
        /// Runs the scalar SQL function dbo.IsReplicating on a separate connection. It is virtual
        /// so the check can be overridden.
        /// </summary>
        public virtual bool IsReplicating(IDBContext dbContext)
        {
            using (var conn = new SqlConnection(dbContext.ConnectString))
            {
                var sqlCommand = new SqlCommand($"SELECT dbo.IsReplicating()", conn);
                sqlCommand.Connection.Open();
                var result = sqlCommand.ExecuteScalar();
                // Any result that is not a bool throws. This includes a DBNull result when the
                // function returns NULL.
                if (result is bool)
                {
                    return (bool)result;
                }

                throw new Exception("Unable to determine IsReplicating");
            }
        }

        /// <summary>
        /// For each active partner and each of its transmission configurations, replaces the stored
        /// Corepoint credentials with those of a newly created mailbox. It then registers inbound
        /// message routing once per partner. failure becomes true if any single configuration or
        /// registration fails.
        /// </summary>
        public virtual string MigrateSurescriptsTransmissionConfiguration(IDBContext dbContext, V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum portalVersionEnum, out bool failure)
        {
            using (var objectContext = dbContext.GetObjectContext("MigrateSurescriptsTransmissionConfiguration", true))
            {
                failure = false;
                var sb = new StringBuilder();
                var integrationPartnerUtil = new IntegrationPartnerUtil();

                // Only active partners whose Uid is either the eRx service partner or the Direct
                // Message partner are selected. They are processed in descending name order.
                var integrationPartners = new ListIntegrationPartnerFactory(objectContext).Find(ListIntegrationPartner.Columns.Inactive + " = 0 and (" +
                    ListIntegrationPartner.Columns.IntegrationPartnerUid + " = {0} or " +
                    ListIntegrationPartner.Columns.IntegrationPartnerUid + " = {1})",
                    SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid, SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid);
                integrationPartners.Sort(ListIntegrationPartner.Columns.Name, SortDirection.Descending);

                foreach (var integrationPartner in integrationPartners)
                {
                    var transmissionConfigurations = new TransmissionConfigurationFactory(objectContext).Find(TransmissionConfiguration.Columns.IntegrationPartnerUid + " = {0}",
                        integrationPartner.IntegrationPartnerUid);
                    transmissionConfigurations.Sort(TransmissionConfiguration.Columns.TransmissionType, SortDirection.Ascending);

                    foreach (var transmissionConfiguration in transmissionConfigurations)
                    {
                        try
                        {
                            // The old credentials are cleared and saved before the mailbox call.
                            // If creating or parsing the mailbox then fails, the configuration
                            // stays saved with null credentials.
                            transmissionConfiguration.CorepointClientID = null;
                            transmissionConfiguration.CorepointUsername = null;
                            transmissionConfiguration.CorepointPassword = null;
                            objectContext.SaveChanges(true);


                            // Creates a mailbox of type Unknown from the configuration's machine
                            // ID, test mode and creation URL. The reply is parsed into the client
                            // ID, user name and password stored below.
                            var result = CorepointUtil.ParseNewMailboxSettings(CorepointUtil.CreateMailbox(dbContext,
                                CorepointUtil.CorepointMailboxType.Unknown,
                                transmissionConfiguration.CorepointMachineID,
                                transmissionConfiguration.TestMode,
                                transmissionConfiguration.CorepointMailboxCreationURL));

                            transmissionConfiguration.CorepointClientID = result.ClientID;
                            transmissionConfiguration.CorepointUsername = result.Username;
                            transmissionConfiguration.CorepointPassword = result.Password;

                            // A CreateCorepointMailboxAttempt parameter keyed by this
                            // configuration's Uid in GuidValue has its count reset to 0. A missing
                            // parameter is left missing.
                            var parameter = new ListProductParameterFactory(objectContext).FindFirst(ListProductParameter.Columns.ParameterName + " = {0} and " +
                                ListProductParameter.Columns.GuidValue + " = {1}", "CreateCorepointMailboxAttempt", transmissionConfiguration.TransmissionConfigurationUid);
                            if (parameter != null)
                            {
                                parameter.IntegerValue = 0;
                            }

                            objectContext.SaveChanges(true);

                            sb.Append(transmissionConfiguration.TransmissionType + ": Success" + Environment.NewLine);
                        }
                        catch (Exception e)
                        {
                            // Logs the transmission type with the error and continues with the
                            // next configuration.
                            failure = true;
                            sb.Append(transmissionConfiguration.TransmissionType + ": " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
                        }
                    }

                    try
                    {
                        List<Guid> messageTypeUids = new List<Guid>();

                        // The message types depend on the partner. The eRx service partner
                        // registers inbound and rx history request types, and the Direct Message
                        // partner registers the Direct Message type.
                        if (integrationPartner.IntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid)
                        {
                            messageTypeUids.Add(SystemGuid.eRxMessageType_inbound);
                            messageTypeUids.Add(SystemGuid.eRxMessageType_rx_history_request);
                        }

                        if (integrationPartner.IntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid)
                        {
                            messageTypeUids.Add(SystemGuid.TransmissionConfigurationSurescriptsDirectMessageUid);
                        }

                        integrationPartnerUtil.InboundMessageRoutingRegistration(dbContext,
                            SystemGuid.PharmacyClearinghouseSureScriptsUid,
                            messageTypeUids, 
                            integrationPartner.Inactive);

                        sb.Append("Register Inbound Mailboxes: Success" + Environment.NewLine);
                    }
                    catch (Exception e)
                    {
                        failure = true;
                        sb.Append("Register Inbound Mailboxes: " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
                    }
                }

                // Builds a header of "Failed" or "Success", followed by the per-item lines and a
                // trailing blank line.
                return $"Migrate TransmissionConfiguration: {(failure ? "Failed" : "Success")}{Environment.NewLine}{sb.ToString()}{Environment.NewLine}";
            }
        }

        /// <summary>
        /// Sends a V6R1 activate-portal request through a synchronous Corepoint call and logs one
        /// line per organization and provider in the reply. failure becomes true on any non-success
        /// status, an unexpected reply, or an exception.
        /// </summary>
        public virtual string MigrateSurescriptsPortal( IDBContext dbContext, V6R1eActivatePortalCorepointXMLGenerator.PortalVersionEnum portalVersionEnum, out bool failure)
        {
            failure = false;
            var sb = new StringBuilder();

            var requestId = System.Guid.NewGuid().ToString();
            // The server context is built from the port, server and database of dbContext. It
            // supplies the PRM database used by the synchronous call.
            var prmServerContext = new PRMServerContext(string.Empty, dbContext.Port, dbContext.Server, dbContext.Database, false);
            {
                using( var objectContext = dbContext.GetObjectContext( "MigrateSurescriptsPortal", true ))
                {
                    try
                    {
                        // The request envelope carries an action name, a new RequestId, and the
                        // generated activation XML encoded as Base64 of its UTF-8 bytes.
                        var xRequest = XDocument.Parse("<request/>");
                        xRequest.Root.Add(
                            new XElement("action", "V6R1.ActivatePortalRequest.eRxService"),
                            new XElement("RequestId", requestId),
                            new XElement("contents", Convert.ToBase64String(Encoding.UTF8.GetBytes(new V6R1eActivatePortalCorepointXMLGenerator().GenerateActivatePortalRequest(portalVersionEnum, objectContext).ToString()))));

                        var result = cyviRix.FrameworkBO.Util.CorepointUtil.CallCorepointSync(prmServerContext.PrmDatabase, "eRxOrganizationDirectory", xRequest.ToString());
                        var xResult = XDocument.Parse(result);
                        // The reply must have /response/status equal to "success". Its Base64
                        // contents must also decode to text starting with "<ActivatePortal".
                        // Otherwise the raw reply is logged as a failure.
                        if (XUtil.GetElementValue<string>(xResult, "/response/status", string.Empty) == "success")
                        {
                            var binaryContents = Encoding.UTF8.GetString(Convert.FromBase64String( XUtil.GetElementValue<string>(xResult, "/response/contents", string.Empty)));
                            if (binaryContents.StartsWith("<ActivatePortal"))
                            {
                                var contents = XDocument.Parse(binaryContents);
                                var organizations = contents.XPathSelectElements("/ActivatePortal/Organizations/Organization");
                                foreach (var organization in organizations)
                                {
                                    // A MigrateStatus such as "Success" or "Success - already
                                    // active" passes. "Error" or a missing element (read as "")
                                    // marks the run as failed.
                                    if (!organization.GetElementValue<string>("MigrateStatus", "").StartsWith("Success"))
                                        failure = true;

                                    sb.Append($"Organization {organization.GetElementValue<string>("OrganizationID")} - {organization.GetElementValue<string>("OrganizationName")}: {organization.GetElementValue<string>("MigrateStatus", "")}" + Environment.NewLine);
                                }

                                var providers = contents.XPathSelectElements("/ActivatePortal/Providers/Provider");
                                foreach (var provider in providers)
                                {
                                    if (!provider.GetElementValue<string>("MigrateStatus", "").StartsWith("Success"))
                                        failure = true;

                                    sb.Append($"Provider {provider.GetElementValue<string>("NPI")} - {provider.GetElementValue<string>("SPI")} - {provider.GetElementValue<string>("FirstName")} {provider.GetElementValue<string>("LastName")}: {provider.GetElementValue<string>("MigrateStatus", "")}" + Environment.NewLine);
                                }
                            }
                            else
                            {
                                failure = true;
                                sb.Append(result + Environment.NewLine);
                            }
                        }
                        else
                        {
                            failure = true;
                            sb.Append(result + Environment.NewLine);
                        }

                        XDocument.Parse(result);
                    }
                    catch (Exception e)
                    {
                        // Catches errors such as a non-XML reply, invalid Base64 or a failed call,
                        // logs them, and sets failure instead of throwing.
                        failure = true;
                        sb.Append(e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine);
                    }
                }
            }

            return $"Migrate SPI Portal: {(failure ? "Failed" : "Success")}{Environment.NewLine}{sb.ToString()}{Environment.NewLine}";
        }
    }
}
