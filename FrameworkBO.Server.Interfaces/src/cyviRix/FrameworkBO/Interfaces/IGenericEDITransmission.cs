/*
 * Clearinghouse EDI transmission: connection and mode settings, progress, a cancel flag, and the
 * send, download and status-processing calls. Several settings exist twice: waitSecs and
 * downloadLoopCountMax are settable ints, while WaitSecs, RetryCount and the other settings are
 * read-only strings. Most calls return a bool and hand back error text through a ref string error.
 * The language requires callers to pass an assigned string, and the text can be read after the
 * call.
 */
using System;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IGenericEDITransmission
    {
        string TransmissionConfigurationUpdateMessage { get; }
        int downloadLoopCountMax { get; set; }
        int waitSecs { get; set; }
        string ClientIDSetting { get; }
        string MachineIDSetting { get; }
        string InboundConnIDSetting { get; }
        string OutboundConnIDSetting { get; }
        string UsernameSetting { get; }
        string PasswordSetting { get; }
        string DralanoURLSetting { get; }
        string DralanoSubmissionURLSetting { get; }
        string TestMode { get; }
        string FTPUserName { get; }
        string FTPPassword { get; }
        string TestModePrefix { get; }
        string DebugFiles { get; }
        string WaitSecs { get; }
        string RetryCount { get; }
        int StatusPercentComplete { get; }
        string StatusMessage { get; }
        void SetTestMode(bool isTestMode);
        void SetTransmissionSettings(global::ApplicationServer.Interfaces.CorepointTransmissionSettings settings);
        /// <summary>
        /// A settable flag, unlike the read-only status members StatusPercentComplete and
        /// StatusMessage.
        /// </summary>
        bool Cancel { get; set; }
        void UpdateSuperbillStatuses(Guid statusUid, Guid claimBatchUid, bool updateToGreaterDisplayOrderOnly);
        /// <summary>
        /// Untyped entry point: parameters and contexts arrive as arrays and the result is an
        /// object, so callers must know the expected shapes.
        /// </summary>
        object Start(object[] parameters, IContext[] contexts);
        void DownloadReports(IDBContext dbContext, Guid clearinghouseUid);
        bool ProcessStatusMessages(IDBContext dbContext, Guid? claimClearinghouseUid);
        /// <summary>
        /// Overload of the IDBContext form that takes an ObjectContext instead;
        /// ProcessStatusMessage handles one TransmissionData in the same kind of context.
        /// </summary>
        bool ProcessStatusMessages(ObjectContext oc, Guid? clearinghouseUid);
        bool ProcessStatusMessage(ObjectContext oc, TransmissionData td);
        bool ProcessClaimReports(IDBContext dbContext, Guid claimClearinghouseUid, ref string error);
        bool SendData(IDBContext dbContext, Guid claimsClearinghouseUid, string data, ref string error);
        bool DownloadData(IDBContext dbContext, Guid claimClearinghouseUid, ref string error);
        bool DownloadDataNoRetries(IDBContext dbContext, Guid claimClearinghouseUid, ref string error);
        bool DownloadDataNoRetriesFast(IDBContext dbContext, Guid claimClearinghouseUid, ref string error);
        /// <summary>
        /// Returns the response as a string and takes an int timeout; SyncSendData has the same
        /// parameters without the timeout.
        /// </summary>
        string SyncSendDataWithTimeout(IDBContext dbContext, TransmissionConfiguration transConfig, string data, ref string error, int timeout);
        string SyncSendData(IDBContext dbContext, TransmissionConfiguration transConfig, string data, ref string error);
    }
}
