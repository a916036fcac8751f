/*
 * Registers or unregisters inbound message routing for the SureScripts clearinghouse through
 * Corepoint, and queues pharmacy and prescriber directory download requests built from the
 * clearinghouse settings. Each public method opens and disposes its own ObjectContext from the
 * IDBContext it is given, and the instance holds no state, so calls do not depend on one another.
 * Registration writes an eRxPRVBRDOutbound log row before the network call, then reopens a context
 * to delete that row or record the error on it. The download methods only store a pending
 * eRxPRVBRDOutbound row holding a SearchBy document and send nothing. A small set of methods maps
 * PRVBRD message Guids to eRx message types using the clearinghouse's full-list flags.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using Neo.Database;

using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO;

using log4net;

using System.Linq.Expressions;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.Util;

namespace cyviRix.Framework.eRxCorepoint
{
    /// <summary>
    /// Holds no instance fields; Dispose is empty and the only shared values are the two static
    /// PRVBRD message Guids.
    /// </summary>
    public class IntegrationPartnerUtil : IDisposable
    {
        #region Public Methods

        /// <summary>
        /// Builds the registration payload from the database, records it in an eRxPRVBRDOutbound
        /// row, sends it to Corepoint synchronously, then deletes the row on success or stores the
        /// error on it and throws. The inactive flag selects unregistering instead of registering
        /// and is passed to both stored procedures.
        /// </summary>
        public bool InboundMessageRoutingRegistration(IDBContext dbContext, Guid integrationPartnerUid, List<Guid> transmissionConfigurations, bool inactive)
        {
            // Only the SureScripts clearinghouse Guid is accepted; any other partner fails before
            // any database work.
            if (!integrationPartnerUid.Equals(SystemGuid.PharmacyClearinghouseSureScriptsUid))
            {
                throw new Exception(string.Format("Inbound message routing registration for integration partner Uid=[{0}] is not implemented.", integrationPartnerUid));
            }

            string transmissionConfigurationXML = string.Empty;

            // The Count check keeps the unseeded Aggregate off an empty sequence, where it would
            // throw; a null or empty list leaves the XML empty, and DBNull is sent for it below.
            if (transmissionConfigurations != null && transmissionConfigurations.Count() > 0)
            {
                // Each Guid becomes one tab-indented table element ending in CRLF, all wrapped in
                // a single tables element; two Guids give a tables element with two table
                // children.
                transmissionConfigurationXML = string.Format(
                    "<{0}>{1}</{0}>",
                    "tables",
                    transmissionConfigurations.Select(s => string.Format(
                        "\t<{0} {1}=\"{2}\" />\r\n",
                        "table",
                        "TransmissionConfigurationUid",
                        s.ToString())).Aggregate(((current, next) => current + next)));
            }

            string errorMessage = string.Empty;
            string contents = string.Empty;
            string action = string.Empty;
            string exportXMLLayout = string.Empty;
            // Declared outside the first context so the second context, opened after the Corepoint
            // call, can reload the same log row by key.
            Guid eRxPRVBRDOutboundUid = Guid.Empty;

            // This first context covers the configuration lookup, both stored procedures and the
            // saves of the log row, and it is closed before the network call.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                // The transmission configuration for this message type supplies both the Corepoint
                // action name and the export layout used to render the log row.
                TransmissionConfiguration tc = eRxMessageXML.GetTransmissionConfiguration(objectContext, SystemGuid.eRxMessageType_inboundmessageroutingregistration);

                if (tc == null)
                {
                    throw new Exception(string.Format("Transmission configuration '{0}' does not exist.", SystemGuid.eRxMessageType_inboundmessageroutingregistration));
                }

                action = tc.TransmissionType;
                exportXMLLayout = tc.ExportXMLLayout;

                string messageXML = string.Empty;

                // The stored procedure that enables the clearinghouse runs only when the inbound
                // message type is among the requested configurations. A null list skips it, as the
                // XML build above also tolerates one.
                if (transmissionConfigurations != null && transmissionConfigurations.Exists(s => s.Equals(SystemGuid.eRxMessageType_inbound)))
                {
                    #region respect setup

                    DbObjectContextCommand enableCommand = new DbObjectContextCommand("EnablePharmacyClearinghouse");
                    enableCommand.CommandType = CommandType.StoredProcedure;
                    enableCommand.Timeout = 3636;
                    enableCommand.AddParameter("@IntegrationPartnerUid", integrationPartnerUid);
                    enableCommand.AddParameter("@Inactive", inactive);
                    objectContext.ExecuteNonQuery(enableCommand);

                    #endregion
                }

                DbObjectContextCommand cmd = new DbObjectContextCommand("GetIntegrationPartnerConfigurationXML");
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Timeout = 3636;
                cmd.AddParameter("@IntegrationPartnerUid", integrationPartnerUid);
                // An empty configuration string is sent as DBNull rather than as an empty string.
                cmd.AddParameter("@TransmissionConfigurationXML", string.IsNullOrEmpty(transmissionConfigurationXML) ? (object)(DBNull.Value) : (object)transmissionConfigurationXML);
                cmd.AddParameter("@Inactive", inactive);

                // The as cast turns any non-string scalar into null, which the check below handles
                // the same way as a missing result.
                messageXML = objectContext.ExecuteScalar(cmd) as string;

                // Any result that is not a Mailbox document is treated as the partner having no
                // configuration.
                if (string.IsNullOrEmpty(messageXML) || !messageXML.StartsWith("<Mailbox"))
                {
                    throw new Exception(string.Format("Inbound message routing registration processing. Transmission configuration [Integration Partner:{0}] does not exist.", integrationPartnerUid));
                }

                // create eRxPRVBRDOutbound object to log the outbound request
                eRxPRVBRDOutboundFactory eRxPRVBRDOutboundFactory = new eRxPRVBRDOutboundFactory(objectContext);

                // Looks for the newest processed and successful registration row for this partner,
                // so it can be reused rather than adding a new row for each call.
                DynamicQualifier dq = new DynamicQualifier();
                dq.AppendCondition("eRxMessageTypeUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.eRxMessageType_inboundmessageroutingregistration);
                dq.AppendCondition("PharmacyClearinghouseUid", DynamicQualifier.ComparisonType.Equal, integrationPartnerUid);
                dq.AppendCondition("Processed", DynamicQualifier.ComparisonType.Equal, true);
                dq.AppendCondition("Successful", DynamicQualifier.ComparisonType.Equal, true);

                FetchSpecification fs = new FetchSpecification(eRxPRVBRDOutboundFactory.EntityMap);
                // A limit of one combined with the descending LastModifiedDate sort picks the most
                // recent matching row.
                fs.FetchLimit = 1;
                fs.Qualifier = dq.Qualifer;
                fs.SortOrderings = new[] { new PropertyComparer("LastModifiedDate", SortDirection.Descending) };

                eRxPRVBRDOutbound eRxPRVBRDOutbound = eRxPRVBRDOutboundFactory.FindFirst(fs);

                if (eRxPRVBRDOutbound != null)
                {
                    eRxPRVBRDOutboundUid = eRxPRVBRDOutbound.eRxPRVBRDOutboundUid;

                    // Clears the reused row's earlier payload and outcome so stale values cannot
                    // be read as belonging to this attempt; MessageXML and Processed are set again
                    // below.
                    eRxPRVBRDOutbound.SetProperty("MessageXML", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("RequestXML", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("SendResponse", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("Processed", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("Successful", ((object)null));
                }
                else
                {
                    // The new Guid also becomes MessageID, written by the N format as 32 hex
                    // digits with no hyphens.
                    eRxPRVBRDOutboundUid = Guid.NewGuid();
                    eRxPRVBRDOutbound = eRxPRVBRDOutboundFactory.CreateObject(eRxPRVBRDOutboundUid);

                    eRxPRVBRDOutbound.PharmacyClearinghouseUid = integrationPartnerUid;
                    eRxPRVBRDOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_inboundmessageroutingregistration;
                    eRxPRVBRDOutbound.MessageID = eRxPRVBRDOutbound.eRxPRVBRDOutboundUid.ToString("N");
                    // Uses the same Guid that was passed to GetTransmissionConfiguration above.
                    eRxPRVBRDOutbound.TransmissionConfigurationUid = SystemGuid.eRxMessageType_inboundmessageroutingregistration;
                }

                eRxPRVBRDOutbound.RequestType = inactive ? "Unregister inbound message routing" : "Register inbound message routing";

                eRxPRVBRDOutbound.MessageXML = messageXML;
                // Successful stays null at this point, so a row that fails during export no longer
                // matches the Successful lookup above on a later call.
                eRxPRVBRDOutbound.Processed = true;

                // This first save persists the row with its MessageXML before the export; if
                // export throws, the row stays in this processed but not successful state.
                eRxPRVBRDOutbound.Context.SaveChanges(true, 3636);

                XmlDocument exportXml;

                using (InterfaceExport ie = new InterfaceExport())
                {
                    // InterfaceExport renders the log row through the configured layout, and that
                    // output becomes the contents of the request envelope.
                    exportXml = ie.Export(exportXMLLayout, eRxPRVBRDOutbound);

                    // The envelope is a request element with action, RequestId (the row's Guid)
                    // and contents children. The exported XML is added as a string, so XElement
                    // escapes its angle brackets instead of nesting it as elements.
                    XDocument request = XDocument.Parse("<request/>");
                    request.Root.Add(
                        new XElement("action", action),
                        new XElement("RequestId", eRxPRVBRDOutbound.eRxPRVBRDOutboundUid),
                        new XElement("contents", exportXml.OuterXml));

                    contents = request.ToString();
                }

                // Successful here only means the request was built and stored; the Corepoint reply
                // decides the row's final state below.
                eRxPRVBRDOutbound.Successful = true;
                eRxPRVBRDOutbound.RequestXML = exportXml.OuterXml;
                eRxPRVBRDOutbound.Context.SaveChanges(true, 3636);
            }

            // send request message to Corepoint
            string ret = CorepointUtil.CallCorepointSync(dbContext, action, contents);

            // Any reply that cannot be parsed sets errorMessage, so it is handled like a failure
            // below.
            try
            {
                // A reply counts as success only when //response/status equals success, ignoring
                // case; for example Success passes, while a missing status falls back to the empty
                // default and fails.
                XDocument xdoc = XDocument.Parse(ret);
                if (!XUtil.GetElementValue(xdoc, "//response/status", string.Empty).Equals("success", StringComparison.OrdinalIgnoreCase))
                {
                    // The stored message carries the text of //response/error, which is empty when
                    // that element is absent.
                    errorMessage = string.Format("Integration Partner Error:: Error occurs while process inbound message routing registration request. Error: {1}", inactive ? "unregister" : "register", XUtil.GetElementValue(xdoc, "//response/error", string.Empty));
                }
            }
            catch (Exception ex)
            {
                // A null reply also ends up here, because XDocument.Parse throws on null as well
                // as on malformed text.
                errorMessage = string.Format("Integration Partner Error:: Error occurs while process inbound message routing registration request. Error: {0}", ex.Message);
            }

            // A fresh context is needed because the first one was disposed before the Corepoint
            // call.
            using (ObjectContext objectContext = dbContext.GetObjectContext(this.GetType().ToString()))
            {
                eRxPRVBRDOutbound eRxPRVBRDOutbound = objectContext.GetObjectFromTable<eRxPRVBRDOutbound>(new object[] { eRxPRVBRDOutboundUid }, ObjectContext.LoadRules.Preferred);

                if (eRxPRVBRDOutbound != null)
                {
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        // The failed row keeps the error in SendResponse with Successful false, so
                        // the next call's lookup, which needs Successful true, creates a new row
                        // instead of reusing this one.
                        eRxPRVBRDOutbound.SendResponse = errorMessage;
                        eRxPRVBRDOutbound.Successful = false;
                    }
                    else
                    {
                        // On success the log row is deleted rather than kept.
                        eRxPRVBRDOutbound.Delete();
                    }

                    eRxPRVBRDOutbound.Context.SaveChanges(true, 3636);
                }
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                // The row update is saved before this throw, so the failure stays recorded even
                // though the caller receives an exception.
                throw new Exception(errorMessage);
            }

            // Reached only when errorMessage is empty, so this expression evaluates to false here.
            return !string.IsNullOrEmpty(errorMessage);
        }

        /// <summary>
        /// Builds pharmacy search criteria from the clearinghouse settings and stores them on a
        /// pending eRxPRVBRDOutbound row; nothing is sent here. When the settings yield no
        /// criteria, no row is written.
        /// </summary>
        public void GeneratePharmacyDownloadRequest(IDBContext dbContext, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("GeneratePharmacyDownloadRequest"))
            {
                string searchCriteria = GeneratePharmacyDownloadSearchCriteria(objectContext, logger);

                // The builder returns an empty string when settings are missing or give no
                // criteria, and the StartsWith check keeps a row from being written without a
                // SearchBy document.
                if (!string.IsNullOrEmpty(searchCriteria) && searchCriteria.StartsWith("<SearchBy"))
                {
                    //get last directory download msg
                    eRxPRVBRDOutbound eRxPRVBRDOutbound = LoadLastDirectoryDownload(objectContext, SystemGuid.eRxMessageType_pharmacy_download);

                    // Reuses the last download row for this message type when the stored procedure
                    // returns one, and otherwise creates a new row.
                    if (eRxPRVBRDOutbound == null)
                    {
                        eRxPRVBRDOutbound = new eRxPRVBRDOutboundFactory(objectContext).CreateObject();
                    }

                    // MessageID is derived again from the row's own Guid in N format, which keeps
                    // it in step with the key for both reused and new rows.
                    eRxPRVBRDOutbound.MessageID = eRxPRVBRDOutbound.eRxPRVBRDOutboundUid.ToString("N");
                    eRxPRVBRDOutbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                    eRxPRVBRDOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_pharmacy_download;
                    eRxPRVBRDOutbound.TransmissionConfigurationUid = SystemGuid.eRxMessageType_pharmacy_download;
                    // Processed false, together with cleared Successful, RequestXML and
                    // SendResponse, resets the row to a pending state and overwrites any earlier
                    // outcome.
                    eRxPRVBRDOutbound.Processed = false;

                    eRxPRVBRDOutbound.SetProperty("Successful", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("RequestXML", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("SendResponse", ((object)null));

                    eRxPRVBRDOutbound.MessageXML = searchCriteria;

                    // Saving the method's context covers both a reused row and a newly created
                    // one.
                    objectContext.SaveChanges(true, 3636);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as GeneratePharmacyDownloadRequest, using the prescriber criteria
        /// builder and the prescriber download message type.
        /// </summary>
        public void GeneratePrescriberDownloadRequest(IDBContext dbContext, ILog logger)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("GeneratePrescriberDownloadRequest"))
            {
                string searchCriteria = GeneratePrescriberDownloadSearchCriteria(objectContext, logger);

                // Always true when the clearinghouse, specialty and service level lists are
                // present, because the prescriber builder emits a SearchBy document even when it
                // has no criteria.
                if (!string.IsNullOrEmpty(searchCriteria) && searchCriteria.StartsWith("<SearchBy"))
                {
                    //get last directory download msg
                    eRxPRVBRDOutbound eRxPRVBRDOutbound = LoadLastDirectoryDownload(objectContext, SystemGuid.eRxMessageType_prescriber_download);

                    // Creates a new row when the stored procedure returns none or its call fails.
                    if (eRxPRVBRDOutbound == null)
                    {
                        eRxPRVBRDOutbound = new eRxPRVBRDOutboundFactory(objectContext).CreateObject();
                    }

                    eRxPRVBRDOutbound.MessageID = eRxPRVBRDOutbound.eRxPRVBRDOutboundUid.ToString("N");
                    eRxPRVBRDOutbound.PharmacyClearinghouseUid = SystemGuid.PharmacyClearinghouseSureScriptsUid;
                    eRxPRVBRDOutbound.eRxMessageTypeUid = SystemGuid.eRxMessageType_prescriber_download;
                    eRxPRVBRDOutbound.TransmissionConfigurationUid = SystemGuid.eRxMessageType_prescriber_download;
                    eRxPRVBRDOutbound.Processed = false;

                    eRxPRVBRDOutbound.SetProperty("Successful", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("RequestXML", ((object)null));
                    eRxPRVBRDOutbound.SetProperty("SendResponse", ((object)null));

                    eRxPRVBRDOutbound.MessageXML = searchCriteria;

                    objectContext.SaveChanges(true, 3636);
                }
            }
        }

        #endregion

        #region PRVBRD Methods

        /// <summary>
        /// Fixed Guid for the PRVBRD pharmacy message, exposed read-only through
        /// PRVBRD_PharmacyMessage.
        /// </summary>
        private static Guid PHARMACY_MESSAGE_TYPE_MISC_UID = new Guid("6545BCBF-F85D-4F13-B480-10273968AB52");

        public static Guid PRVBRD_PharmacyMessage
        {
            get
            {
                return PHARMACY_MESSAGE_TYPE_MISC_UID;
            }
        }

        /// <summary>
        /// Fixed Guid for the PRVBRD prescriber message, exposed read-only through
        /// PRVBRD_PrescriberMessage.
        /// </summary>
        private static Guid PRESCRIBER_MESSAGE_TYPE_MISC_UID = new Guid("4B02771A-ACB2-4EDC-AC04-7180293A5D2E");

        public static Guid PRVBRD_PrescriberMessage
        {
            get
            {
                return PRESCRIBER_MESSAGE_TYPE_MISC_UID;
            }
        }

        /// <summary>
        /// GetFullPharmacyList chooses the full-list message type over the update type; Guid.Empty
        /// means no SureScripts clearinghouse row was found.
        /// </summary>
        public Guid PharmacyMessageTypeUid(IDBContext dbContext)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("PharmacyMessageTypeUid"))
            {
                ListPharmacyClearinghouse pharmacyClearinghouse = GetPharmacyClearinghouse(objectContext);

                if (pharmacyClearinghouse != null)
                {
                    return pharmacyClearinghouse.GetFullPharmacyList ? SystemGuid.eRxMessageType_pharmacy_list : SystemGuid.eRxMessageType_pharmacy_update;
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// GetFullPrescriberList chooses the full-list message type over the update type;
        /// Guid.Empty means no SureScripts clearinghouse row was found.
        /// </summary>
        public Guid PrescriberMessageTypeUid(IDBContext dbContext)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("PrescriberMessageTypeUid"))
            {
                ListPharmacyClearinghouse pharmacyClearinghouse = GetPharmacyClearinghouse(objectContext);

                if (pharmacyClearinghouse != null)
                {
                    return pharmacyClearinghouse.GetFullPrescriberList ? SystemGuid.eRxMessageType_prescriber_list : SystemGuid.eRxMessageType_prescriber_update;
                }

                return Guid.Empty;
            }
        }

        /// <summary>
        /// The pharmacy Guid is resolved through PharmacyMessageTypeUid and the prescriber Guid
        /// through PrescriberMessageTypeUid, each opening its own context. Null or any other Guid
        /// returns Guid.Empty without touching the database.
        /// </summary>
        public Guid PRVBRDMessageToeRxMessageTypeUid(IDBContext dbContext, Guid? PRVBRDMessageUid)
        {
            if (PRVBRDMessageUid != null)
            {
                if (PRVBRDMessageUid.Value.Equals(PRVBRD_PharmacyMessage))
                {
                    return PharmacyMessageTypeUid(dbContext);
                }
                else if (PRVBRDMessageUid.Value.Equals(PRVBRD_PrescriberMessage))
                {
                    return PrescriberMessageTypeUid(dbContext);
                }
            }

            return Guid.Empty;
        }

        #endregion

        #region Generate search criteria

        /// <summary>
        /// Fetches at most one SureScripts clearinghouse row and returns null when there is none;
        /// the criteria builders below use eRxCorepointUtil.GetPharmacyClearinghouse instead.
        /// </summary>
        public ListPharmacyClearinghouse GetPharmacyClearinghouse(ObjectContext context)
        {
            DynamicQualifier dq = new DynamicQualifier();

            dq.AppendCondition("PharmacyClearinghouseUid", DynamicQualifier.ComparisonType.Equal, SystemGuid.PharmacyClearinghouseSureScriptsUid);

            FetchSpecification<ListPharmacyClearinghouse> fs = new FetchSpecification<ListPharmacyClearinghouse>() { Qualifier = dq.Qualifer, FetchLimit = 1 };

            return context.GetObject<ListPharmacyClearinghouse>(fs);
        }

        /// <summary>
        /// Generates the pharmacy download search criteria.
        /// </summary>
        /// <remarks>
        /// 1. When criteria element (Pharmacy, Pharmacist, Address, Phone or Specialty) exists in request message, these attributes (PharmacyName, Name, Prefix, Suffix, First, Middle, Lase,
        /// Line1, Line2, Line3, Line4, Line5, City, State, ZipCode, CountryCode, Number, NumberType, CountryCode or SpecialtyID) must not be used.
        /// 2. When element Pharmacist but not Pharmacy exists in request message, the second element within the message must be Pharmacist.
        /// </remarks>
        /// <param name="objectContext"></param>
        /// <returns></returns>
        protected string GeneratePharmacyDownloadSearchCriteria(ObjectContext objectContext, ILog logger)
        {
            // Stays empty unless at least one criteria element is produced, and the empty result
            // makes the caller skip the download request.
            string searchCriteria = string.Empty;
            ListPharmacyClearinghouse pharmacyClearinghouse = eRxCorepointUtil.GetPharmacyClearinghouse(objectContext, SystemGuid.PharmacyClearinghouseSureScriptsUid);
            IEntityObjectList<VieweRxDirectorySpecialty> vieweRxDirectorySpecialties = new VieweRxDirectorySpecialtyFactory(objectContext).FindAllObjects();

            // Both the clearinghouse row and the specialty list must be present; otherwise the
            // empty string is returned.
            if (pharmacyClearinghouse != null && vieweRxDirectorySpecialties != null)
            {
                bool fullPharmacyList = false;
                string lastDownloadedDate = string.Empty; //--default value
                List<string> pharmacyIDs = new List<string>();
                List<string> specialityIDs = new List<string>();
                List<string> phoneCriteria = new List<string>();
                List<string> addressCriteria = new List<string>();
                string pharmacyCriteria = string.Empty;
                string specialtyCriteria = string.Empty;
                string phoneCriteriaEntities = string.Empty;
                string addressCriteriaEntities = string.Empty;

                // InterfaceDetails must be XML with a root element; XElement.Parse throws on empty
                // or malformed text, and this method does not catch it.
                XElement interfaceDetails = XElement.Parse(pharmacyClearinghouse.InterfaceDetails);
                fullPharmacyList = XUtil.GetAttributeValue<bool>(interfaceDetails, "fullPharmacyList", false);
                lastDownloadedDate = XUtil.GetAttributeValue<string>(interfaceDetails, "lastPharmacySuccessfullDownloadDate", string.Empty).Trim();

                if (!string.IsNullOrEmpty(lastDownloadedDate))
                {
                    DateTime dt;
                    // A stored date is rewritten as a short date in the current culture; a value
                    // that cannot be parsed drops the LastDownloadedDate attribute entirely.
                    lastDownloadedDate = DateTime.TryParse(lastDownloadedDate, out dt) ? dt.ToShortDateString() : string.Empty;
                }

                if (!string.IsNullOrEmpty(pharmacyClearinghouse.PharmacyIDs))
                {
                    // Entries are trimmed, blanks dropped and duplicates removed; for example " 1
                    // ,2,,1" gives 1 and 2.
                    pharmacyIDs = pharmacyClearinghouse.PharmacyIDs.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToList();
                }
                int eRxSpecialtyCodes = pharmacyClearinghouse.SpecialtyCodes;

                foreach (VieweRxDirectorySpecialty specialty in vieweRxDirectorySpecialties)
                {
                    // SpecialtyCodes acts as a bit mask, and a specialty is included only when all
                    // of its BitValue bits are set. For example, mask 5 includes BitValue 1 and 4
                    // but not 2, and a BitValue of 0 always matches.
                    if ((eRxSpecialtyCodes & specialty.BitValue) == specialty.BitValue)
                    {
                        // Each name is kept once, even when several specialties share it.
                        if (!specialityIDs.Exists(s => s.Equals(specialty.Name)))
                        {
                            specialityIDs.Add(specialty.Name);
                        }
                    }
                }

                if (!string.IsNullOrEmpty(pharmacyClearinghouse.AreaCodes))
                {
                    // An area code is kept only if it parses as an Int32; for example "512, 7a1,
                    // 512" gives just 512.
                    phoneCriteria = pharmacyClearinghouse.AreaCodes.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s.Trim()) && int.TryParse(s.Trim(), out int value)).Distinct().ToList();
                }

                if (!string.IsNullOrEmpty(pharmacyClearinghouse.ZipCodes))
                {
                    // Zip codes are filtered the same way: a ZIP+4 value such as 78701-1234 fails
                    // int.TryParse and is dropped, while leading zeros survive because the string
                    // is kept rather than the number.
                    addressCriteria = pharmacyClearinghouse.ZipCodes.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s.Trim()) && int.TryParse(s.Trim(), out int value)).Distinct().ToList();
                }

                if (phoneCriteria != null && phoneCriteria.Count() > 0)
                {
                    // Each area code becomes one tab-indented Phone element ending in CRLF, and
                    // the Count check keeps Aggregate off an empty list.
                    phoneCriteriaEntities = phoneCriteria.Select(s => int.TryParse(s.Trim(), out int areaCode) ? string.Format("\t<Phone AreaCode=\"{0}\" />\r\n", s.Trim()) : string.Empty).Aggregate(((current, next) => current + next));
                }

                if (pharmacyIDs != null && pharmacyIDs.Count() > 0)
                {
                    pharmacyCriteria = pharmacyIDs.Select(s => string.Format("\t<Pharmacy NCPDPID=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }

                if (addressCriteria != null && addressCriteria.Count() > 0)
                {
                    addressCriteriaEntities = addressCriteria.Select(s => int.TryParse(s.Trim(), out int zipCode) ? string.Format("\t<Address ZipCode=\"{0}\" />\r\n", s.Trim()) : string.Empty).Aggregate(((current, next) => current + next));
                }

                if (specialityIDs != null && specialityIDs.Count() > 0)
                {
                    // Specialties are written as Pharmacy elements with a SpecialtyID attribute.
                    specialtyCriteria = specialityIDs.Select(s => string.Format("\t<Pharmacy SpecialtyID=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }

                if (!string.IsNullOrEmpty(phoneCriteriaEntities) || !string.IsNullOrEmpty(pharmacyCriteria) || !string.IsNullOrEmpty(specialtyCriteria) || !string.IsNullOrEmpty(addressCriteriaEntities))
                {
                    // bool.ToString writes True or False with a capital first letter.
                    searchCriteria = string.Format("<SearchBy TransferMode =\"Queue\" fullPharmacyList=\"{0}\"", fullPharmacyList.ToString());

                    if (!string.IsNullOrEmpty(lastDownloadedDate))
                    {
                        searchCriteria += string.Format(" LastDownloadedDate=\"{0}\"", lastDownloadedDate);
                    }

                    searchCriteria += " >\r\n\t";

                    // Children are appended in the order specialty, pharmacy ID, phone, address.
                    if (!string.IsNullOrEmpty(specialtyCriteria))
                    {
                        searchCriteria += specialtyCriteria;
                    }

                    if (!string.IsNullOrEmpty(pharmacyCriteria))
                    {
                        searchCriteria += pharmacyCriteria;
                    }

                    if (!string.IsNullOrEmpty(phoneCriteriaEntities))
                    {
                        searchCriteria += phoneCriteriaEntities;
                    }

                    if (!string.IsNullOrEmpty(addressCriteriaEntities))
                    {
                        searchCriteria += addressCriteriaEntities;
                    }

                    searchCriteria += "\r\n</SearchBy>";

                    // Parsing and reprinting checks that the text is well formed and re-indents
                    // it, dropping the hand-written tabs and line breaks; a value containing a
                    // quote or an ampersand makes Parse throw.
                    searchCriteria = XElement.Parse(searchCriteria).ToString();
                }
            }

            return searchCriteria;
        }

        /// <summary>
        /// Reads the prescriber identifiers from attributes of InterfaceDetails rather than from
        /// columns of the clearinghouse row. It returns a SearchBy document whenever the
        /// clearinghouse, specialty and service level lists are all present, even one with no child
        /// elements.
        /// </summary>
        protected string GeneratePrescriberDownloadSearchCriteria(ObjectContext objectContext, ILog logger)
        {
            string searchCriteria = string.Empty;
            ListPharmacyClearinghouse pharmacyClearinghouse = eRxCorepointUtil.GetPharmacyClearinghouse(objectContext, SystemGuid.PharmacyClearinghouseSureScriptsUid);
            IEntityObjectList<VieweRxDirectorySpecialty> vieweRxDirectorySpecialties = new VieweRxDirectorySpecialtyFactory(objectContext).FindAllObjects();
            IEntityObjectList<VieweRxDirectoryServiceLevel> vieweRxDirectoryServiceLevels = new VieweRxDirectoryServiceLevelFactory(objectContext).FindAllObjects();

            if (pharmacyClearinghouse != null && vieweRxDirectorySpecialties != null && vieweRxDirectoryServiceLevels != null)
            {
                // The attribute read below replaces this value and defaults to false when the
                // attribute is absent.
                bool fullPrescriberList = true;
                string lastDownloadedDate = string.Empty; //--default value
                List<string> spiCriteria = new List<string>();
                List<string> npiCriteria = new List<string>();
                List<string> deaCriteria = new List<string>();
                List<string> stateLicenseNumberCriteria = new List<string>();
                List<string> organizationIDCriteria = new List<string>();
                string spiCriteriaEntities = string.Empty;
                string npiCriteriaEntities = string.Empty;
                string deaCriteriaEntities = string.Empty;
                string stateLicenseNumberCriteriaEntities = string.Empty;
                string organizationIDCriteriaEntities = string.Empty;
                // Reused to read each comma-separated attribute in turn: SPIs, NPIs, DEAs and
                // StateLicenseNumberCriteria.
                string spiCriteriaString;

                XElement interfaceDetails = XElement.Parse(pharmacyClearinghouse.InterfaceDetails);
                fullPrescriberList = XUtil.GetAttributeValue<bool>(interfaceDetails, "fullPrescriberList", false);
                lastDownloadedDate = XUtil.GetAttributeValue<string>(interfaceDetails, "lastPrescriberSuccessfullDownloadDate", string.Empty).Trim();

                if (!string.IsNullOrEmpty(lastDownloadedDate))
                {
                    DateTime dt;
                    lastDownloadedDate = DateTime.TryParse(lastDownloadedDate, out dt) ? dt.ToShortDateString() : string.Empty; //--overwirte the value
                }

                spiCriteriaString = XUtil.GetAttributeValue<string>(interfaceDetails, "SPIs", string.Empty);
                if (!string.IsNullOrEmpty(spiCriteriaString))
                {
                    // Same trim, drop-blank and distinct filtering as the pharmacy IDs, with no
                    // numeric check.
                    spiCriteria = spiCriteriaString.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s)).Distinct().ToList();
                }
                spiCriteriaString = XUtil.GetAttributeValue<string>(interfaceDetails, "NPIs", string.Empty);
                if (!string.IsNullOrEmpty(spiCriteriaString))
                {
                    npiCriteria = spiCriteriaString.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s.Trim())).Distinct().ToList();
                }
                spiCriteriaString = XUtil.GetAttributeValue<string>(interfaceDetails, "DEAs", string.Empty);
                if (!string.IsNullOrEmpty(spiCriteriaString))
                {
                    deaCriteria = spiCriteriaString.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s.Trim())).Distinct().ToList();
                }
                spiCriteriaString = XUtil.GetAttributeValue<string>(interfaceDetails, "StateLicenseNumberCriteria", string.Empty);
                if (!string.IsNullOrEmpty(spiCriteriaString))
                {
                    stateLicenseNumberCriteria = spiCriteriaString.Split(new char[] { ',' }).Select(s => s.Trim()).Where(s => !string.IsNullOrEmpty(s.Trim())).Distinct().ToList();
                }

                if (spiCriteria != null && spiCriteria.Count() > 0)
                {
                    // Each identifier becomes a Prescriber element carrying the matching
                    // attribute, joined with CRLF.
                    spiCriteriaEntities = spiCriteria.Select(s => string.Format("\t<Prescriber SPI=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }
                if (npiCriteria != null && npiCriteria.Count() > 0)
                {
                    npiCriteriaEntities = npiCriteria.Select(s => string.Format("\t<Prescriber NPI=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }
                if (deaCriteria != null && deaCriteria.Count() > 0)
                {
                    deaCriteriaEntities = deaCriteria.Select(s => string.Format("\t<Prescriber DEA=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }
                if (deaCriteria != null && deaCriteria.Count() > 0)
                {
                    deaCriteriaEntities = deaCriteria.Select(s => string.Format("\t<Prescriber DEA=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }
                if (stateLicenseNumberCriteria != null && stateLicenseNumberCriteria.Count() > 0)
                {
                    stateLicenseNumberCriteriaEntities = stateLicenseNumberCriteria.Select(s => string.Format("\t<Prescriber StateLicenseNumber=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }
                if (organizationIDCriteria != null && organizationIDCriteria.Count() > 0)
                {
                    organizationIDCriteriaEntities = organizationIDCriteria.Select(s => string.Format("\t<Organization OrganizationID=\"{0}\" />\r\n", s.Trim())).Aggregate(((current, next) => current + next));
                }

                // The header is built before any criteria are checked, so a SearchBy element with
                // no children is still returned when every list is empty.
                searchCriteria = string.Format("<SearchBy TransferMode =\"Queue\" fullPrescriberList=\"{0}\"", fullPrescriberList.ToString());
                if (!string.IsNullOrEmpty(lastDownloadedDate))
                {
                    searchCriteria += string.Format(" LastDownloadedDate=\"{0}\"", lastDownloadedDate);
                }
                searchCriteria += " >\r\n\t";

                if (!string.IsNullOrEmpty(spiCriteriaEntities) || !string.IsNullOrEmpty(npiCriteriaEntities) || !string.IsNullOrEmpty(deaCriteriaEntities) ||
                    !string.IsNullOrEmpty(stateLicenseNumberCriteriaEntities) || !string.IsNullOrEmpty(organizationIDCriteriaEntities))
                {
                    // Children are appended in the order SPI, NPI, DEA, state license number,
                    // organization.
                    if (!string.IsNullOrEmpty(spiCriteriaEntities))
                    {
                        searchCriteria += spiCriteriaEntities;
                    }
                    if (!string.IsNullOrEmpty(npiCriteriaEntities))
                    {
                        searchCriteria += npiCriteriaEntities;
                    }
                    if (!string.IsNullOrEmpty(deaCriteriaEntities))
                    {
                        searchCriteria += deaCriteriaEntities;
                    }
                    if (!string.IsNullOrEmpty(stateLicenseNumberCriteriaEntities))
                    {
                        searchCriteria += stateLicenseNumberCriteriaEntities;
                    }
                    if (!string.IsNullOrEmpty(organizationIDCriteriaEntities))
                    {
                        searchCriteria += organizationIDCriteriaEntities;
                    }
                }

                searchCriteria += "\r\n</SearchBy>";

                // Parsing and reprinting here also re-indents the document and throws on any value
                // that breaks the hand-built attributes.
                searchCriteria = XElement.Parse(searchCriteria).ToString();
            }

            return searchCriteria;
        }

        /// <summary>
        /// Asks the GeteRxLastDirectoryDownload stored procedure for the last row for SureScripts
        /// and the given message type; the parameter array alternates names and values.
        /// </summary>
        protected eRxPRVBRDOutbound LoadLastDirectoryDownload(ObjectContext objectContext, Guid eRxMessageTypeUid)
        {
            eRxPRVBRDOutbound eRxPRVBRDOutbound = null;

            try
            {
                eRxPRVBRDOutbound = objectContext.FetchObjectGraph<eRxPRVBRDOutbound>("GeteRxLastDirectoryDownload", new object[] { "@IntegrationPartnerUid", SystemGuid.PharmacyClearinghouseSureScriptsUid, "@eRxMessageTypeUid", eRxMessageTypeUid });
            }
            catch
            {
                // Any failure of the lookup is reported as null, so the caller creates a new row
                // instead of stopping.
                eRxPRVBRDOutbound = null;
            }

            return eRxPRVBRDOutbound;
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// There are no resources to release, so Dispose does nothing.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
