using System;
using System.Xml;
using System.Data.SqlClient;

namespace EDI837Creator
{
   public interface IXML837AdapterLogger
   {
       /// <summary>
       /// Supplies the command whose connection and transaction the logging calls use.
       /// </summary>
       void setClaimConnection(SqlCommand claimCommand);
       /// <summary>
       /// Creates the claim batch record and returns the uid
       /// Set's the start time of the claim batch.
       /// Call this API once per request
       /// </summary>
       /// <param name="practiceEClaimBatchGUID">the uid of the BPPracticlanleRiareInfo</param>
       /// <param name="sourceXML">The source xml (PRM_Claims, DemoTemplate, PTFormTemplate, etc)</param>
       void beginNewClaimBatch(Guid practiceEClaimBatchGUID, XmlNode sourceXML);
       /// <summary>
       /// Sets required claim batch fields at end of run.
       /// Call this API once per request
       /// </summary>
       /// <param name="status">Status of the claim (E=Error, C=Completed, CE=Completed with errors, G=Generated)</param>
       /// <param name="claimCount">Number of claims processed</param>
       /// <param name="errorCount">Number of errors encountered/claims that failed</param>
       void finishClaimBatch(string status,int claimCount, int errorCount);
       /// <summary>
       /// Records a claim in the claim result table.
       /// You should call this API once per claim/file name combination
       /// </summary>
       /// <param name="status">Claim status Approved, Failed, Rejected</param>
       /// <param name="claimID">the claim uid that was processed</param>
       void logClaimResults(string status, Guid claimID);
       /// <summary>
       /// Records a user level error (prints, img paths)
       /// </summary>
       /// <param name="type">The error type.  Use UserException for now.</param>
       /// <param name="description">Description of the error</param>
       /// <param name="additionalInformation">Stack trace (if any)</param>
       /// <param name="claimID">the claim uid that is processed</param>
       /// <param name="payerID">the CH payer id</param>
       /// <param name="elecPayerID">the uid of the BPClaimClearingHouse</param>
       void logUserLevelError(string type, string description, string additionalInformation, string providerID, Guid insuredID, Guid patientID, Guid claimID, string payerID, Guid elecPayerID);
       /// <summary>
       /// Will open a dedicated connection that is not associated with the primary transaction.
       /// </summary>
       void openLogOnNewSite();
       /// <summary>
       /// Flags the start of a claim file.  Call this right before you process the first claim
       /// </summary>
       /// <param name="gClaimFileGUID">The new guid that you want to associate this file and the results to</param>
       /// <returns>The new uid</returns>
       Guid logStartFile(Guid gClaimFileGUID);
       /// <summary>
       /// After the file has been generated (final flush complete), call this API to store the claim and the claim count
       /// </summary>
       /// <param name="claimsFile">the full file bytes to be stored in the database along with the file length</param>
       /// <param name="claimsFileLength">the full file length in bytes, useful for updating page totals and such</param>
       /// <param name="claimCount">the number of claims included in this file</param>
       void logFinishedFile(Byte[] claimsFile, int claimsFileLength, int claimCount);

        /// <summary>
        /// Records the superbill's status together with the claim batch it belongs to.
        /// </summary>
        void updateSuperbilltoStatus(Guid superbillUid, string Status, Guid eClaimBatchUid);

   }
}
