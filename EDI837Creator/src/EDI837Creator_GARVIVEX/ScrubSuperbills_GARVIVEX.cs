/*
 * Scrubs a batch of superbills against a claim format and resolves claim-format option values for
 * one superbill. Start gets an object context from the first context and records the first client
 * user with a non-empty ID. It then runs the scrub for the superbill IDs in the first parameter,
 * waits for it, saves the errors, disposes the context and returns scrubErrorSuperbills().
 * checkForSecondaryID finds the option type for the claim format and then the configured option.
 * It returns either the best-ranked configured value or the fixed value, adding an error when
 * nothing fits unless checkPrimary is set.
 */
using System;
using System.Collections.Generic;
using cyviRix.Framework.Context;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace EDI837Creator_GARVIVEX
{
    public class ScrubSuperbills_GARVIVEX : EDI837Creator.ScrubSuperbills
    {
        #region IServiceComponent Members

        public override object Start(object[] parameters, IContext[] contexts)
        {
            ObjectContext oc = null;
            try
            {
                // contexts[0] must be a DBContext; any other type fails the cast.
                DBContext dbContext = (DBContext)contexts[0];
                oc = dbContext.GetObjectContext("ScrubSuperbills", true, null);
                if (oc == null)
                {
                    throw new Exception("ScrubSuperbill: Started without ObjectContext");
                }

                // get current user so its available for the AuditLog entries
                ClientRuntimeContext clientContext = null;
                // The first ClientRuntimeContext whose user ID is non-empty sets currentUser;
                // contexts with an empty ID are passed over.
                foreach (IContext item in contexts)
                {
                    if (item != null && item is ClientRuntimeContext)
                    {
                        clientContext = (ClientRuntimeContext)item;
                        if (clientContext.User.UserGuid != Guid.Empty)
                        {
                            currentUser = clientContext.User.UserGuid;
                            break;
                        }
                    }
                }

                // parameters[0] holds the superbill IDs and the last parameter holds the claim
                // format ID, whatever lies between them.
                Guid[] asbGuid = (Guid[])parameters[0];
                Guid claimFormatGuid = (Guid)parameters[parameters.Length - 1];
                #region Task List

                // The claim format ID is passed for two of the arguments of ScrubAsync.
                var tasks = new List<System.Threading.Tasks.Task>
                {
                    ScrubAsync(asbGuid, claimFormatGuid, claimFormatGuid, dbContext),
                };



                // Blocks until the scrub finishes; a fault in it surfaces here as an
                // AggregateException, which skips SaveErrors, though the finally block still
                // disposes the context.
                System.Threading.Tasks.Task.WhenAll(tasks).Wait();

                #endregion

                SaveErrors(oc, null, true);


            }
            finally
            {
                if (oc != null)
                    oc.Dispose();
                oc = null;
            }
            // Runs after the finally block has already disposed the context.
            return scrubErrorSuperbills();
        }
        protected override string checkForSecondaryID(Superbill sb, Guid providerGuid, Guid financialCenterGuid, string claimFormatOptionType, Guid claimFormatGuid, bool checkPrimary, ObjectContext oc2, AccountInsurance AcctIns, Guid RejectedStatusUid)
        {
            #region From Base CLass

            ClaimFormatOptionFactory cfof = new ClaimFormatOptionFactory(oc2);
            ListClaimFormatOptionTypeFactory cfoit = new ListClaimFormatOptionTypeFactory(oc2);
            ClaimFormatValueFactory cfvf = new ClaimFormatValueFactory(oc2);

            // Stays empty if the claim format is not found, and a lookup among several option
            // types then searches for that empty type ID.
            Guid claimFormatTypeGuid = Guid.Empty;
            // get claim form type so that we can scrub the ClaimOptions against this
            ListClaimFormat lcf = new ListClaimFormatFactory(oc2).FindFirst("ClaimFormatUid = {0}", claimFormatGuid);
            if (lcf != null)
                claimFormatTypeGuid = lcf.ClaimFormatTypeUid;

            IEntityObjectList<ListClaimFormatOptionType> claimOptions = cfoit.Find("Name = {0}", claimFormatOptionType);
            // With several option types of the same name, the one for this claim format type is
            // chosen; with exactly one, it is used as it is; with none, claimOption stays null.
            ListClaimFormatOptionType claimOption = null;

            // if more then 1 claim found attempt to find the one with the correct ClaimFormatTypeUid
            if (claimOptions.Count > 1)
                claimOption = claimOptions.FindFirst("ClaimFormatTypeUid = {0}", claimFormatTypeGuid);
            else if (claimOptions.Count == 1)
                claimOption = claimOptions[0];

            if (claimOption == null)
            {
                // checkPrimary only suppresses the error; the empty result is returned either way.
                if (!checkPrimary)
                    addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);

                return "";

            }
            #endregion

            cfof.Context.UnMarkAsLoaded(typeof(ClaimFormatOption));
            ClaimFormatOption cfo = cfof.FindFirst("ClaimFormatUid = {0} AND ClaimFormatOptionTypeUid = {1}", claimFormatGuid, claimOption.ClaimFormatOptionTypeUid);

            if (cfo != null)
            {
                // A value type takes precedence, and FixedValue is read only when no value type is
                // set.
                if (!cfo.IsDBNullValue("ClaimFormatValueTypeUid"))
                {
                    #region From Base CLass
                    cfvf.Context.UnMarkAsLoaded(typeof(ClaimFormatValue));
                    // Rows for this financial center and rows with no center both qualify; the
                    // ranking below does not tell them apart.
                    IEntityObjectList<ClaimFormatValue> cfvList = cfvf.Find("ClaimFormatValueTypeUid = {0} AND (FinancialCenterUid = {1} OR FinancialCenterUid = NULL)", cfo.ClaimFormatValueTypeUid, financialCenterGuid);
                    if (cfvList.Count == 0)
                    {
                        if (!checkPrimary)
                            addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);

                        return "";
                    }
                    else
                    {
                        // Counts rows that fit none of the four ranks; if every row is skipped,
                        // the option is treated as missing.
                        int loop = 0;
                        string returnValue = "";
                        int bestRank = int.MaxValue;
                        // The most specific fitting row wins, in this order: provider with site,
                        // provider with any site, any provider with site, or a row with neither set.
                        // List order decides only between rows of the same specificity.
                        foreach (ClaimFormatValue cf in cfvList)
                        {
                            int rank;
                            // Example: rows ranked 3, then 1, then 0 for the matching provider and
                            // site return the third row's value and end the scan; a row for this
                            // provider at a different site is skipped.
                            if (cf.ProviderUid == providerGuid && cf.ServiceSiteUid == sb.ServiceSiteUid)
                                rank = 0;
                            else if (cf.ProviderUid == providerGuid && cf.IsDBNullValue("ServiceSiteUid"))
                                rank = 1;
                            else if (cf.IsDBNullValue("ProviderUid") && cf.ServiceSiteUid == sb.ServiceSiteUid)
                                rank = 2;
                            else if (cf.IsDBNullValue("ProviderUid") && cf.IsDBNullValue("ServiceSiteUid"))
                                rank = 3;
                            else
                            {
                                loop++;
                                continue;
                            }
                            if (rank < bestRank)
                            {
                                bestRank = rank;
                                returnValue = cf.Value;
                            }
                            // Rank 0 cannot be beaten, so the scan stops early.
                            if (rank == 0)
                                break;

                        }
                        if (cfvList.Count == loop)// if didn't find what we needed
                        {
                            if (!checkPrimary)
                                addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);

                            return "";
                        }
                        else
                        {
                            // Option names ending in Type are validated with 1 and 2, all others
                            // with 2 and 80.
                            int len = 80;
                            int type = 2;
                            if (claimFormatOptionType.EndsWith("Type"))
                            {
                                len = 2;
                                type = 1;
                            }

                            // Options whose names end in File as Group or Individual are returned
                            // without validation.
                            if (!claimFormatOptionType.EndsWith("File as Group or Individual"))
                                validate(type, len, "AN", returnValue, sb, claimFormatOptionType, AcctIns, RejectedStatusUid);

                            return returnValue;
                        }
                    }
                    #endregion
                }
                else if (!cfo.IsDBNullValue("FixedValue"))
                {
                    // A fixed value is always validated with 2 and 80, whatever the option name.
                    validate(2, 80, "AN", cfo.FixedValue, sb, claimFormatOptionType, AcctIns, RejectedStatusUid);
                    return cfo.FixedValue;
                }
                else
                {
                    if (!checkPrimary)
                        addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);

                    return "";
                }

            }
            else
            {
                if (!checkPrimary)
                    addError(sb, "E", claimFormatOptionType + " can not be blank", AcctIns, RejectedStatusUid);

                return "";
            }
        }
        #endregion
    }
}
