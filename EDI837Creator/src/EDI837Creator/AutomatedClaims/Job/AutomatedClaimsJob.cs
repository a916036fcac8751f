/*
 * Runs one automated claims pass per parameter string. A filter repository is built from the
 * parameters, the main repository reads the claims, and the service scrubs and batches them. A
 * generator repository then builds the XML document to send, and the service transmits it and
 * receives a result dictionary. That dictionary's error and status entries are appended to the job
 * history's JobInfo text. The four collaborators live in fields and are built only when null, so
 * Reset must run between passes that use different parameters.
 */
using System;
using cyviRix.Prm.BusinessObject;
using EDI837Creator.AutomatedClaims.Repository;
using EDI837Creator.AutomatedClaims.Service;
using EDI837Creator.AutomatedClaims.Interfaces;
using cyviRix.JobEngine.Jobs;
using cyviRix.Framework.Interfaces;
using System.Collections.Specialized;
using System.Xml;
using cyviRix.Framework.Xml;
using Neo.Core;

namespace EDI837Creator.AutomatedClaims.Job
{
    public class AutomatedClaimsJob : JobBase, IDisposable
    {
        /// <summary>
        /// Public, and created in Process only when still null, so an object assigned from outside
        /// before the call is used as is; Reset sets all four back to null.
        /// </summary>
        public IAutomatedClaimsFilterRepository auClaimsFilterRepository = null;
        public IAutomatedClaimsRepository auClaimsRepository = null;
        public IClaimsXmlGeneratorRepository xgr = null;
        public IAutomatedClaimsService auClaimsService = null;
        #region Public Methods
        public AutomatedClaimsJob()
        {
        }

        public void Dispose()
        {
            // Reset disposes the main repository only; the other three references are simply
            // dropped.
            Reset();
        }


        public override void StartJob(cyviRix.Prm.BusinessObject.JobHistory jh, cyviRix.Framework.Interfaces.IDBContext dbCntx, string sParams)
        {
            Process(jh, dbCntx, sParams);
        }

        public void Reset()
        {
            auClaimsFilterRepository = null;
            if (auClaimsRepository != null) auClaimsRepository.Dispose();
            auClaimsRepository = null;
            auClaimsService = null;
            xgr = null;
        }

        public void Process(JobHistory jh, IDBContext dbCntx, string sParams)
        {
            // Each pass's parameter string pairs an insurance order with one of two clearinghouse
            // uids taken from SystemGuid, written as clearinghouseuid= followed by the uid's text.
            string PracticeInsightParam = "clearinghouseuid=" + cyviRix.Prm.BusinessObject.SystemGuid.ClaimClearingHousePracticeInsightUid.ToString();
            string EmedixParam = "clearinghouseuid=" + cyviRix.Prm.BusinessObject.SystemGuid.ClaimClearingHouseEmedixUid.ToString();
            //Check the input parameters
            if (String.IsNullOrEmpty(sParams))
            {
                // With no parameters the method calls itself eight times: insurance orders 1 to 4
                // for the first clearinghouse, then for the second. Reset between calls makes each
                // pass build new objects from its own parameters; the last pass's objects stay
                // until Reset or Dispose.
                Process(jh, dbCntx, "insurance=1," + PracticeInsightParam);
                Reset();
                Process(jh, dbCntx, "insurance=2, " + PracticeInsightParam);
                Reset();
                Process(jh, dbCntx, "insurance=3, " + PracticeInsightParam);
                Reset();
                Process(jh, dbCntx, "insurance=4, " + PracticeInsightParam);
                Reset();
                Process(jh, dbCntx, "insurance=1," + EmedixParam);
                Reset();
                Process(jh, dbCntx, "insurance=2, " + EmedixParam);
                Reset();
                Process(jh, dbCntx, "insurance=3, " + EmedixParam);
                Reset();
                Process(jh, dbCntx, "insurance=4, " + EmedixParam);
                return;
            }
            try
            {
                //Init Filter Repository with parameters
                if (auClaimsFilterRepository == null)
                {
                    auClaimsFilterRepository = new AutomatedClaimsFilterRepository(dbCntx, jh.JobHistoryUid, sParams);
                }
                //Init Main Repository with filter repository
                if (auClaimsRepository == null)
                {
                    auClaimsRepository = new AutomatedClaimsRepository(dbCntx, auClaimsFilterRepository.serviceFilterData);
                }
                // Init runs on every pass, even when the repository object was kept from an
                // earlier call.
                auClaimsRepository.Init((jh.JobHistoryUid));
                AddJobInfoMsg(jh, "\r\nRunning with parameters(" + sParams + ") ");
                auClaimsRepository.Read();
                //Process the service Data
                if (auClaimsService == null)
                {
                    auClaimsService = new AutomatedClaimsService(auClaimsRepository);
                }
                bool? bProcessingSuccess = auClaimsService.ScrubQueuedClaims();
                object dic = auClaimsService.BatchScrubbedClaims();
                HybridDictionary hyb_dic1 = dic as HybridDictionary;

                // When batching yields nothing, the pass ends here without building a generator,
                // transmitting or adding any message.
                if (dic == null)
                {
                    return;
                }
                //Init Generator Repository with filter repository
                if (xgr == null)
                {
                    xgr = new ClaimsXmlGeneratorRepository(dbCntx, auClaimsFilterRepository.serviceFilterData, hyb_dic1);
                }
                auClaimsService.claimsXmlGeneratorRepository = xgr;
                string sDocumentName = "";
                string sColumnName = "";
                XmlDocument xDoc = null;
                // GenerateForTransmit returns the document name, column name and XML document
                // through out parameters; these and the clearinghouse uid from the filter data are
                // what TransmitAndReceive receives.
                xgr.GenerateForTransmit(xgr.GetClaimBatchUids(), xgr.insertedClaimCount, out sDocumentName, out sColumnName, out xDoc);
                bProcessingSuccess = auClaimsService.TransmitAndReceive(sDocumentName, sColumnName, xDoc, xgr.serviceFilterData.claimClearingHouseUid);
                string sMessage;
                if (hdResultIsError(auClaimsService.hdResult, out sMessage))
                {
                    AddJobInfoMsg(jh, sMessage);
                }
            }
            catch (Exception e)
            {
                // An exception ends only this pass: its message is appended to JobInfo, and in the
                // eight-pass run the remaining passes still execute because each call has its own
                // try block.
                AddJobInfoMsg(jh, e.Message);
            }
        }

        /// <summary>
        /// Appends the message on a new line, or sets it when JobInfo is empty; e.g. JobInfo A plus
        /// message B gives A, a newline, then B. Returns false only when there is no job history.
        /// </summary>
        public bool AddJobInfoMsg(JobHistory jh, string message)
        {
            if (jh == null) return false;
            string sJobInfo = jh.JobInfo;
            if (!String.IsNullOrEmpty(sJobInfo))
                jh.JobInfo = sJobInfo + "\n" + message;
            else
                jh.JobInfo = message;
            return true;
        }

        /// <summary>
        /// Missing keys leave false and an empty message; a StatusMessage that is not a string
        /// becomes null, and a null dictionary throws, which Process catches and logs.
        /// </summary>
        public bool hdResultIsError(HybridDictionary hdResult, out string statusMessage)
        {
            statusMessage = "";
            bool result = false;
            if (hdResult.Contains("IsTransmissionError")) result = (bool)hdResult["IsTransmissionError"];
            if (hdResult.Contains("StatusMessage")) statusMessage = hdResult["StatusMessage"] as string;
            return result;
        }
        #endregion
    }
}
