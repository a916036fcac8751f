/*
 * Builds an X12 837 institutional claim file in three stages: writeClaimFileHeader opens the
 * interchange and functional group, transactionSet writes one transaction set per claim batch
 * node, and writeClaimFileFooter closes both. The open interchange, group and transaction-set
 * fields inherited from the base class carry state between these calls, so the header must come
 * first and the footer last. Each stage also adds 5% of Creator.fPercent to the shared
 * Creator.iPercent progress counter; for example, with fPercent 40 each step adds 2.
 */
namespace EDI837Creator
{
    public class Inst_837Creator : XML837_Inst_Adapter
    {
        public Inst_837Creator(IXML837AdapterLogger myEventLog) : base(myEventLog)
        {
        }

        public override ASCX12N837.FunctionalGroup writeClaimFileHeader(ASCX12N837.IWriter writer, System.Xml.XmlNode clearingHouseNode, string submitterID, string receiverID)
        {
            // Any leftover open interchange, group or transaction set means a previous file was
            // never closed, so a second header is refused.
            if (openInterchangeControlHeader != null || openFunctionalGroup != null || openTransactionSet != null)
                throw new System.Exception("XML837Adapter, writeClaimFileHeader: Only 1 claim file is allowed to be open at any one time.");

            // Missing attributes fall back to "P" and 1; a TransactionID that is present but not
            // numeric makes int.Parse throw.
            string submissionMode = clearingHouseNode.Attributes["SubmissionMode"] != null ? clearingHouseNode.Attributes["SubmissionMode"].Value : "P";
            int transactionID = clearingHouseNode.Attributes["TransactionID"] != null ? int.Parse(clearingHouseNode.Attributes["TransactionID"].Value) : 1;

            // Interchange control header.
            logMessage("BillingID in File Header :" + submitterID);
            openInterchangeControlHeader = new ASCX12N837.InterchangeControl(writer, submitterID, receiverID, submissionMode, transactionID, "ZZ");
            Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);
            // Functional group.
            openFunctionalGroup = openInterchangeControlHeader.openFunctionalGroup(submitterID, "005010X223A2", receiverID);
            Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);
            return openFunctionalGroup;
        }

        public override void writeClaimFileFooter()
        {
            if (openInterchangeControlHeader == null || openFunctionalGroup == null)
                throw new System.Exception("XML837Adapter, writeClaimFileFooter: writeClaimFileHeader must be called before writeClaimFileFooter.");

            openInterchangeControlHeader.closeFunctionalGroup(openFunctionalGroup);
            Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);
            openInterchangeControlHeader.closeLevel();
            Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);
            // Raises progress to at least fileCount * fPercent, so after the footer the counter is
            // never below the target for the files finished so far.
            if (Creator.iPercent < Creator.fileCount * Creator.fPercent)
            	Creator.iPercent = Creator.fileCount * Creator.fPercent;
	        logMessage("Percent Completed::" + Creator.iPercent.ToString());
        }

        public override int transactionSet(ASCX12N837.FunctionalGroup openFG, System.Xml.XmlNode Node, System.Xml.XmlNode fcNode, System.Xml.XmlNode submitter, System.Xml.XmlNode receiver, string sBHTSegment, ref int loopTotalClaims, ref int loopTotalErrors)
        {
            ASCX12N837.TransactionSet openTS;
            int providerSuccess = 0;
            int totalErrors = 0;

            // The ref totals are reset here, so the additions further down end up holding this
            // batch's claimCount and claimErrors.
            loopTotalClaims = 0;
            loopTotalErrors = 0;
            try
            {
                claimCount = 0;
                claimErrors = 0;
                // Only ASCX12N837.Exception is caught below, so a batch GUID that is not a valid
                // Guid string propagates to the caller.
                currentEClaimBatchGUID = new System.Guid(getNodeValue(Node, "eClaimBatchGUID"));
                logMessage("ClaimBatchGUID::" + currentEClaimBatchGUID.ToString());
                openFG.beginTransaction();
                openTS = openFG.openTransactionSet("SiteID", getNodeValue(Node, "PID"), "004010X096A1", sBHTSegment);
                EventLog.beginNewClaimBatch(currentEClaimBatchGUID,Node);
                logMessage("Source Xml Updated of the Node :" + Node.Name);
                loop1000A(openTS, submitter, fcNode); //submitter and fc
                Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);
                loop1000B(openTS, receiver);          //receiver
                Creator.iPercent = Creator.iPercent + System.Convert.ToInt16((Creator.fPercent * 5) / 100);

                logMessage("Node to Provider HL:" + Node.Name);
                // Exceptions queued while writing loops 1000A and 1000B skip the provider loop and
                // are handled by the rollback block further down.
                if (openFG.Exceptions.Count == 0)
                {
                    providerSuccess = providerHL(openTS, Node, fcNode);
                    SaveAnsiErrors();
                    // A provider loop that returns zero or less discards the whole transaction set
                    // instead of committing it.
                    if (providerSuccess > 0)
                    {
                        openFG.closeTransactionSet(openTS);
                        openFG.commitTransaction();
                    }
                    else
                    {
                        totalErrors++;
                        openFG.rollbackTransaction();
                    }

                }
                loopTotalClaims = loopTotalClaims + claimCount;
                loopTotalErrors = loopTotalErrors + claimErrors;
                logMessage("total Claim count :" + claimCount.ToString());
                EventLog.finishClaimBatch("SUCCESS", claimCount, claimErrors);
                currentEClaimBatchGUID = System.Guid.Empty;
            }
            catch (ASCX12N837.Exception xe)
            {
                totalErrors++;
                if (xe.hierarchicalLevel == null)
                {
                    xe.hierarchicalLevel = "Transaction Set";
                }
                // The exception is queued on the group rather than rethrown, so the shared block
                // below logs it and rolls back.
                openFG.Exceptions.Enqueue(xe, openFG);
            }

            // Handle exceptions in the current transaction set.
            if (openFG.Exceptions.Count > 0)
            {
                // Every queued exception is logged with the provider, subscriber, patient,
                // superbill and payer that were current when the work stopped.
                openFG.rollbackTransaction();
                totalErrors++;

                while (openFG.Exceptions.Count > 0)
                {
                    ASCX12N837.Exception exp = openFG.Exceptions.Dequeue();
                    logMessage(exp.toErrorDescription(), "E");
                    EventLog.logUserLevelError("ERROR", exp.toErrorDescription(), "", currentProvider, currentSubscriberID, currentPatientID, currentSuperbillID, currentPayerID, currentelecPayerID);
                }
            }
            // If an exception was thrown before the totals were set, loopTotalClaims is still 0
            // and so is claimCount.
            claimCount = loopTotalClaims;
            logMessage("Total ClaimsCount = " + claimCount.ToString());
            logMessage("Errors :" + totalErrors.ToString());
            // For example, 10 claims with one provider-loop rollback returns 9, while a caught
            // exception adds 2 to totalErrors (once in the catch and once above).
            return claimCount - totalErrors;
        }
    }
}
