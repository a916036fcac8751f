/*
 * Refreshes a cached credit card authorization table from the annual consents returned by a credit
 * card processor, either for one ARP and merchant pair or for every ARP at once. The single
 * refresh asks the processor for one ARP and merchant, checks that the reply holds at most one
 * matching aggregate at each level, and then creates, updates or deletes that pair's cache row.
 * The full refresh asks for every consent, empties the table with a raw SQL truncate, and inserts
 * one row per merchant for each ARP that exists in the local AccountResponsibleParty table. Both
 * paths send processor calls through GetAnnualConsentsCustom and record progress in nested
 * WorkflowLog entries.
 */
using FrameworkBO.Util.CreditCard;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Reporting;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace cyviRix.Framework.Utility
{
    public class AccountResponsiblePartyCreditCardAuthorizationCacheHelper
    {
        /// <summary>
        /// Used only by the full refresh, which runs it through its own SqlConnection outside any
        /// ObjectContext.
        /// </summary>
        private static readonly string Sql_TruncateArpAuthorizationCacheTable = "TRUNCATE TABLE AccountResponsiblePartyCreditCardAuthorizationCache";

        /// <summary>
        /// Builds an EZPayProcessor on the caller's context and passes no parent log, so the
        /// refresh below creates a root log and writes the audit itself.
        /// </summary>
        public static void RefreshCreditCardAuthorizationForAccountResponsibleParty(
            IDBContext dbContext,
            int merchantId,
            Guid accountResponsiblePartyUid)
        {
            ICreditCardProcessor creditCardProcessor = (ICreditCardProcessor)new EZPayProcessor(dbContext);
            AccountResponsiblePartyCreditCardAuthorizationCacheHelper.RefreshCreditCardAuthorization(dbContext, creditCardProcessor, merchantId, accountResponsiblePartyUid, (WorkflowLog)null);
        }

        /// <summary>
        /// Queries the processor for this one ARP and merchant, then upserts or deletes the
        /// matching cache row inside a single ObjectContext. Any DeveloperException thrown here
        /// happens before SaveChanges, so nothing is written.
        /// </summary>
        internal static void RefreshCreditCardAuthorization(
            IDBContext dbContext,
            ICreditCardProcessor creditCardProcessor,
            int merchantId,
            Guid accountResponsiblePartyUid,
            WorkflowLog workflowLog = null)
        {
            string workflowDescription1 = string.Format("Refresh Credit Card Authorization For ARP ({0})", (object)accountResponsiblePartyUid);
            // With a parent log the entries nest under it; without one this method owns the root
            // log and audits it at the end.
            WorkflowLog workflowLog1 = workflowLog != null ? WorkflowLog.Create(workflowDescription1, workflowLog) : WorkflowLog.Create(workflowDescription1);
            using (ObjectContext objectContext = dbContext.GetObjectContext("RefreshCreditCardAuthorization"))
            {
                AnnualConsentResponse annualConsentsOnFile = AccountResponsiblePartyCreditCardAuthorizationCacheHelper.GetAnnualConsentsOnFile(creditCardProcessor, accountResponsiblePartyUid, merchantId, workflowLog1);
                // A query filtered by ARP and merchant should yield at most one ARP aggregate, so
                // more than one is treated as a developer error.
                if (annualConsentsOnFile.AnnualConsentAggregatesByArp.Count > 1)
                    throw new DeveloperException(string.Format("Unexpected return of more than one ARP Record from ARP: {0}", (object)accountResponsiblePartyUid));
                // With no consents at all, the audit is written at once and the method returns; an
                // existing cache row for the pair is left untouched.
                if (annualConsentsOnFile.AnnualConsentAggregatesByArp.Count == 0)
                {
                    workflowLog1.Add(string.Format("No annual consents were found for arpId:{0} and merchantId:{1}.", (object)accountResponsiblePartyUid, (object)merchantId));
                    string fullDescription = string.Format("Refresh Credit Card Authorization On ARP: {0}", (object)accountResponsiblePartyUid);
                    WorkflowAuditWriteArgs parms = new WorkflowAuditWriteArgs()
                    {
                        WorkflowDescription = fullDescription,
                        WorkflowLog = workflowLog1,
                        UseWorkflowDescriptionAsProvided = true
                    };
                    AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, parms);
                    return;
                }
                else
                {
                    AnnualConsentAggregateByAccountResponsibleParty responsibleParty = annualConsentsOnFile.AnnualConsentAggregatesByArp.Values.First<AnnualConsentAggregateByAccountResponsibleParty>();
                    // Guards that the single aggregate returned is the ARP that was requested.
                    if (responsibleParty.AccountResponsiblePartyUid != accountResponsiblePartyUid)
                        throw new DeveloperException(string.Format("Unexpected mismatch on ARP Record from ARP: {0}", (object)accountResponsiblePartyUid));
                    if (responsibleParty.AnnualConsentAggregatesByMerchantId.Count > 1)
                        throw new DeveloperException(string.Format("Unexpected return of more than one Merchant Record from ARP: {0} MerchantId: {1}", (object)accountResponsiblePartyUid, (object)merchantId));
                    // The same early exit as above, at merchant level: the audit is written and
                    // any existing cache row is kept.
                    if (responsibleParty.AnnualConsentAggregatesByMerchantId.Count == 0)
                    {
                        workflowLog1.Add(string.Format("No annual consents were found for arpId:{0} and merchantId:{1}.", (object)accountResponsiblePartyUid, (object)merchantId));
                        string fullDescription = string.Format("Refresh Credit Card Authorization On ARP: {0}", (object)accountResponsiblePartyUid);
                        WorkflowAuditWriteArgs parms = new WorkflowAuditWriteArgs()
                        {
                            WorkflowDescription = fullDescription,
                            WorkflowLog = workflowLog1,
                            UseWorkflowDescriptionAsProvided = true
                        };
                        AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, parms);
                        return;
                    }
                    else
                    {
                        AnnualConsentAggregateByMerchantId merchant = responsibleParty.AnnualConsentAggregatesByMerchantId.Values.First<AnnualConsentAggregateByMerchantId>();
                        // The aggregate's MerchantId is cast to int so it can be compared with the
                        // requested id.
                        if ((int)merchant.MerchantId != merchantId)
                            throw new DeveloperException(string.Format("Unexpected mismatch on ARP Record from ARP: {0} MerchantId: {1}", (object)accountResponsiblePartyUid, (object)merchantId));
                        AccountResponsiblePartyCreditCardAuthorizationCacheFactory responsiblePartyCacheTable = new AccountResponsiblePartyCreditCardAuthorizationCacheFactory(objectContext);
                        // Looks up the existing row by the ARP and merchant pair.
                        AccountResponsiblePartyCreditCardAuthorizationCache partyAuthorizationCache = responsiblePartyCacheTable.FindFirst("AccountResponsiblePartyUid = {0} AND MerchantId = {1}", (object)accountResponsiblePartyUid, (object)merchantId);
                        // A row is created only for a positive total. For example, no row and a
                        // total of 0 means nothing is created or deleted, and SaveChanges has
                        // nothing to commit.
                        if (partyAuthorizationCache == null && merchant.TotalAmount > 0M)
                        {
                            partyAuthorizationCache = responsiblePartyCacheTable.CreateObject();
                            partyAuthorizationCache.AccountResponsiblePartyUid = accountResponsiblePartyUid;
                            // Goes through short.Parse, so a merchantId outside the Int16 range
                            // throws OverflowException before anything is saved.
                            partyAuthorizationCache.MerchantId = short.Parse(merchantId.ToString());
                            workflowLog1.Add(string.Format("Created New Authorization Cache for ARP: {0} MerchantId: {1}", (object)accountResponsiblePartyUid, (object)merchantId));
                        }
                        // A positive total overwrites amount, refresh date and consent XML on both
                        // new and existing rows. For example, a total of 150.00 sets
                        // TotalAuthorizationAmount to 150.00.
                        if (merchant.TotalAmount > 0M)
                        {
                            partyAuthorizationCache.TotalAuthorizationAmount = merchant.TotalAmount;
                            ((AccountResponsiblePartyCreditCardAuthorizationCacheBase)partyAuthorizationCache).LastRefreshDate = NeoDate.Today;
                            partyAuthorizationCache.ConsentDetails = merchant.ToXml();
                            workflowLog1.Add(string.Format("Existing Authorization Cache Updated: {0:C}", (object)merchant.TotalAmount));
                        }
                        else if (partyAuthorizationCache != null)
                        {
                            ((GeneralObject)partyAuthorizationCache).Delete();
                            // This point is reached when the total is zero or negative: the
                            // existing row is removed rather than kept with an empty amount.
                            workflowLog1.Add(string.Format("Existing Authorization Deleted for ARP: {0} MerchantId: {1}", (object)accountResponsiblePartyUid, (object)merchantId));
                        }
                        workflowLog1.Add("Changes Saved");
                        // One SaveChanges commits the create, update or delete.
                        objectContext.SaveChanges();
                    }
                }
            }
            // When a parent log was supplied, the entries stay in the caller's log tree and no
            // audit is written here.
            if (workflowLog != null)
                return;
            string fullDescription1 = string.Format("Refresh Credit Card Authorization On ARP: {0}", (object)accountResponsiblePartyUid);
            WorkflowAuditWriteArgs parms1 = new WorkflowAuditWriteArgs()
            {
                WorkflowDescription = fullDescription1,
                WorkflowLog = workflowLog1,
                UseWorkflowDescriptionAsProvided = true
            };
            AuditWorkflowLog.WriteWorkflowAuditWithSafeSave(dbContext, parms1);
        }

        /// <summary>
        /// Passes merchant id, consent id 0 and the ARP uid under a child log named for this call.
        /// </summary>
        private static AnnualConsentResponse GetAnnualConsentsOnFile(
            ICreditCardProcessor creditCardProcessor,
            Guid accountResponsiblePartyUid,
            int merchantId,
            WorkflowLog workflowLog)
        {
            WorkflowLog workflowLog1 = WorkflowLog.Create(string.Format("Calling Credit Card Processor For ARP ({0}) and MerchantId ({1})", (object)accountResponsiblePartyUid, (object)merchantId), workflowLog);
            return AccountResponsiblePartyCreditCardAuthorizationCacheHelper.GetAnnualConsentsCustom(creditCardProcessor, new int?(merchantId), new int?(0), new Guid?(accountResponsiblePartyUid), workflowLog1);
        }

        /// <summary>
        /// Loads the merchant ids from list product parameters in a short-lived context that is
        /// disposed before returning.
        /// </summary>
        private static List<int> GetMerchantIdList(IDBContext dbContext)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext("AccountResponsiblePartyCreditCardAuthorizationCacheHelper.GetMerchantIdList"))
                return CreditCardBase.LoadMerchantIdsFromListProductParameters(objectContext);
        }

        /// <summary>
        /// Rebuilds the whole cache from one unfiltered processor call. On a processor error it
        /// only logs, so the existing table is left as is. Otherwise it truncates the table and
        /// inserts fresh rows in one ObjectContext.
        /// </summary>
        internal static void FullRefreshCreditCardAuthorizationFromExternalService(
            IDBContext dbContext,
            ICreditCardProcessor creditCardProcessor,
            WorkflowLog workflowLog)
        {
            WorkflowLog workflowLog1 = WorkflowLog.Create("Retrieving Full ARP annual consent list from external service", workflowLog);
            workflowLog1.Add(string.Format("Setting ConsentId to {0}", (object)-2));
            // No merchant and no ARP filter are given, and consent id -2 is passed, as logged just
            // above.
            AnnualConsentResponse annualConsentResponse = AccountResponsiblePartyCreditCardAuthorizationCacheHelper.GetAnnualConsentsCustom(creditCardProcessor, new int?(), new int?(-2), new Guid?(), workflowLog1);
            // The processor's Error is checked before any truncate, so a failed call leaves the
            // cached rows in place.
            if (creditCardProcessor.Error != null)
            {
                workflowLog1.Add("Error retrieving list of annual consents from external service.");
                workflowLog1.Add("Error message : " + creditCardProcessor.Error.Message);
            }
            else
            {
                Dictionary<Guid, AnnualConsentAggregateByAccountResponsibleParty> responsiblePartyList = annualConsentResponse.AnnualConsentAggregatesByArp;
                int count = responsiblePartyList.Count;
                workflowLog1.Add(string.Format("Number of ARP's with enabled annual consents : {0}", (object)count));
                WorkflowLog workflowLog2 = WorkflowLog.Create("Truncating cache db table", workflowLog1);
                workflowLog2.Add("SQL command : " + AccountResponsiblePartyCreditCardAuthorizationCacheHelper.Sql_TruncateArpAuthorizationCacheTable);
                workflowLog2.Add(string.Format("Start Time : {0}", (object)DateTime.Now));
                // The truncate runs on its own connection with a 120-second timeout and takes
                // effect before any new row is saved. The table stays empty until SaveChanges
                // below, and ARPs absent from the reply get no row.
                using (SqlConnection sqlConnection = new SqlConnection(dbContext.ConnectString))
                {
                    sqlConnection.Open();
                    using (SqlCommand sqlCommand = new SqlCommand(AccountResponsiblePartyCreditCardAuthorizationCacheHelper.Sql_TruncateArpAuthorizationCacheTable, sqlConnection)
                    {
                        CommandType = CommandType.Text,
                        CommandTimeout = 120
                    })
                        sqlCommand.ExecuteNonQuery();
                }
                workflowLog2.Add(string.Format("End Time : {0}", (object)DateTime.Now));
                // num1 counts cache rows created (one per merchant per ARP), num2 is the 1-based
                // position used in the "[n of count]" progress text, and tupleList collects ARPs
                // missing from the local database.
                int num1 = 0;
                List<Tuple<Guid, string, string>> tupleList = new List<Tuple<Guid, string, string>>(0);
                int num2 = 1;
                using (ObjectContext objectContext = dbContext.GetObjectContext("RefreshCreditCardAuthorization"))
                {
                    AccountResponsiblePartyCreditCardAuthorizationCacheFactory responsiblePartyCacheTable = new AccountResponsiblePartyCreditCardAuthorizationCacheFactory(objectContext);
                    workflowLog1.Add("Adding account responsible parties.  Please expand item to view External Id and Consent Ids.");
                    foreach (AnnualConsentAggregateByAccountResponsibleParty responsibleParty in responsiblePartyList.Values)
                    {
                        WorkflowLog workflowLog3 = WorkflowLog.Create(string.Format("Adding cache entry for ARP Id {0} :: External Id {0}  --  [{1} of {2}]", (object)responsibleParty.AccountResponsiblePartyUid, (object)num2, (object)count), workflowLog1);
                        string arpExternalId = string.Empty;
                        // Only ARPs found locally get rows. The external id comes from the local
                        // record but is replaced by the service's own when the service supplies a
                        // non-empty one.
                        if (AccountResponsiblePartyCreditCardAuthorizationCacheHelper.DoesArpIdExist(objectContext, responsibleParty.AccountResponsiblePartyUid, out arpExternalId))
                        {
                            if (!string.IsNullOrEmpty(responsibleParty.AccountResponsiblePartyExternalId))
                                arpExternalId = responsibleParty.AccountResponsiblePartyExternalId;
                            // Creates one row per merchant aggregate. For example, an ARP with
                            // consents under two merchants yields two rows and raises num1 by 2.
                            foreach (AnnualConsentAggregateByMerchantId merchant in responsibleParty.AnnualConsentAggregatesByMerchantId.Values)
                            {
                                // No lookup for an existing row is done, because the table was
                                // truncated just before.
                                AccountResponsiblePartyCreditCardAuthorizationCache partyAuthorizationCache = responsiblePartyCacheTable.CreateObject();
                                partyAuthorizationCache.MerchantId = merchant.MerchantId;
                                partyAuthorizationCache.AccountResponsiblePartyUid = responsibleParty.AccountResponsiblePartyUid;
                                workflowLog3.Add(string.Format("Created new entry for ARP : {0}", (object)responsibleParty.AccountResponsiblePartyUid));
                                workflowLog3.Add("External Id : " + (!string.IsNullOrEmpty(arpExternalId) ? arpExternalId : "not defined"));
                                partyAuthorizationCache.TotalAuthorizationAmount = merchant.TotalAmount;
                                ((AccountResponsiblePartyCreditCardAuthorizationCacheBase)partyAuthorizationCache).LastRefreshDate = NeoDate.Today;
                                partyAuthorizationCache.ConsentDetails = merchant.ToXml();
                                workflowLog3.Add(string.Format("Total Authorization Amount : {0:C}", (object)partyAuthorizationCache.TotalAuthorizationAmount));
                                workflowLog3.Add(string.Format("Total Number of Consents : {0}", (object)merchant.TotalNumberOfConsents));
                                ++num1;
                            }
                        }
                        else
                        {
                            workflowLog3.Add(string.Format("ARP {0} does not exist in the PRM database.  Cache entry not created.", (object)responsibleParty.AccountResponsiblePartyUid));
                            workflowLog3.Add(string.Format("Total Number of Consents : {0}", (object)responsibleParty.TotalNumberOfConsents));
                            workflowLog3.Add(string.Format("Total Amount of Consents : {0}", (object)responsibleParty.TotalAmount));
                            // Keeps the uid, the service's external id and the consent ids joined
                            // with commas (for example "12,15") for the summary logged after the
                            // loop.
                            tupleList.Add(new Tuple<Guid, string, string>(responsibleParty.AccountResponsiblePartyUid, responsibleParty.AccountResponsiblePartyExternalId, string.Join(",", responsibleParty.ConsentList.Select<int, string>((Func<int, string>)(consentId => consentId.ToString())))));
                        }
                        ++num2;
                    }
                    workflowLog1.Add(string.Format("Total number of ARPs returned by external service : {0}", (object)count));
                    workflowLog1.Add(string.Format("Number of ARPs inserted into cache table : {0}", (object)num1));
                    workflowLog1.Add(string.Format("Number of ARPs not found in the AccountResponsibleParty table : {0}", (object)tupleList.Count));
                    // The nested list of missing ARPs is created only when at least one was
                    // skipped.
                    if (tupleList.Count > 0)
                    {
                        WorkflowLog workflowLog3 = WorkflowLog.Create("List of ARPs not found in PRM database", workflowLog1);
                        foreach (Tuple<Guid, string, string> tuple in tupleList)
                        {
                            workflowLog3.Add(string.Format("AccountResponsiblePartyUid : {0}", (object)tuple.Item1));
                            workflowLog3.Add("External Id : " + tuple.Item2);
                            workflowLog3.Add("Consent Ids : " + tuple.Item3);
                        }
                    }
                    workflowLog1.Add("Changes Saved");
                    // All inserted rows are committed together in this single SaveChanges.
                    objectContext.SaveChanges();
                }
            }
        }

        /// <summary>
        /// The single gateway for both refresh paths: it opens a child log, records the fixed user
        /// uid, and forwards the filters unchanged to the processor.
        /// </summary>
        private static AnnualConsentResponse GetAnnualConsentsCustom(
            ICreditCardProcessor creditCardProcessor,
            int? merchantId,
            int? consentId,
            Guid? accountResponsibleParyId,
            WorkflowLog workflowLog)
        {
            WorkflowLog workflowLog1 = WorkflowLog.Create("CreditCardRefreshARPConsentsJob.GetAnnualConsentsCustom", workflowLog);
            Guid userUid = new Guid("40CFD3BD-E9DE-4A2B-A43C-0678D9CABEDB");
            workflowLog1.Add(string.Format("UserUid: {0}", (object)userUid));
            return creditCardProcessor.GetAnnualConsentsCustom(merchantId, consentId, accountResponsibleParyId, userUid, workflowLog1);
        }

        /// <summary>
        /// The out value is string.Empty, never null, when the ARP is missing or has no ExternalID.
        /// </summary>
        private static bool DoesArpIdExist(ObjectContext oc, Guid arpUid, out string arpExternalId)
        {
            arpExternalId = string.Empty;
            AccountResponsibleParty accountResponsibleParty = new AccountResponsiblePartyFactory(oc).FindObject(arpUid);
            if (accountResponsibleParty != null)
                arpExternalId = !string.IsNullOrEmpty(accountResponsibleParty.ExternalID) ? accountResponsibleParty.ExternalID : string.Empty;
            return accountResponsibleParty != null;
        }

        /// <summary>
        /// Reads one fixed list product parameter by uid and returns its StringValue, or
        /// string.Empty when the parameter is missing or its value is empty.
        /// </summary>
        private static string GetMerchantId(ObjectContext oc)
        {
            Guid uid = new Guid("0D8B4E3C-4D9A-4346-A9B5-CD7D8DAB9ACB");
            ListProductParameter productParameter = new ListProductParameterFactory(oc).FindObject(uid);
            if (productParameter == null || string.IsNullOrEmpty(productParameter.StringValue))
                return string.Empty;
            return productParameter.StringValue;
        }
    }
}
