using System;
using System.Collections.Generic;
using System.Text;
using ASCX12N837;
using System.Xml;
using System.Data.SqlClient;
using System.IO;

namespace EDI837Creator
{
    /// <summary>
    /// An implementation of IXML837AdapterLogger which logs to a passed in stream. May optionally
    /// chain to another IXML837AdapterLogger.
    /// </summary>
    public class XML837AdapterDebugLogger : IXML837AdapterLogger
    {
        /// <summary>
        /// An optional IXML837AdapterLogger that this DebugLogger will also log to.
        /// </summary>
        protected IXML837AdapterLogger ChainedIXML837AdapterLogger;

        /// <summary>
        /// The stream to log to
        /// </summary>
        protected System.IO.Stream logStream;

        /// <summary>
        /// The encoding used to log to the stream
        /// </summary>
        protected Encoding outputEncoding;

        /// <summary>
        /// Construct a new XML837AdapterDebugLogger which logs to the given stream
        /// </summary>
        /// <param name="logStream">the stream to log to</param>
        public XML837AdapterDebugLogger (System.IO.Stream logStream)
        {
            ChainedIXML837AdapterLogger = null; //starts out chained to no one else
            this.outputEncoding = new ASCIIEncoding(); //we only log Ascii strings do to issues with writing multibyte characters
            this.logStream = logStream;
        }

        /// <summary>
        /// Logs the given output string to this DebugLogger's log stream. 
        /// </summary>
        /// <param name="output">the string to log, will be logged with this logger's outputEncoding by writing it to the logStream</param>
        protected void log (string output)
        {
            // Characters outside ASCII are encoded by ASCIIEncoding as '?', so the stream always
            // holds one byte per character.
            byte[] outputs = this.outputEncoding.GetBytes(output);
            // The stream is written but never flushed here; flushing and closing stay with whoever
            // passed the stream in.
            logStream.Write(outputs, 0, outputs.Length);
        }

        /// <summary>
        /// Sets the IXML837AdapterLogger this DebugLogger will chain to. This DebugLogger will remain chained
        /// to this IXML837AdapterLogger until setChainedIXML837AdapterLogger is again called.
        /// </summary>
        /// <param name="oIXML837AdapterLogger"></param>
        public void setChainedIXML837AdapterLogger(IXML837AdapterLogger oIXML837AdapterLogger)
        {
            ChainedIXML837AdapterLogger = oIXML837AdapterLogger;
        }

        /// <summary>
        /// These methods are the exact implementations of the methods required by the IXML837AdapterLogger interface. See 
        /// the IXML837AdapterLogger interface for full documentation.
        /// In each implementation we log to the log stream, and pass through and log in our ChainedIXML837AdapterLogger.
        /// </summary>
        #region IXML837AdapterLogger interface methods

        public void setClaimConnection(System.Data.SqlClient.SqlCommand claimCommand)
        {
            // Only the password key is removed before the connection string is logged, so any
            // other credential in the string still reaches the stream.
            SqlConnectionStringBuilder loggedConnection = new SqlConnectionStringBuilder(claimCommand.Connection.ConnectionString);
            loggedConnection.Remove("Password");
            log("XML837AdapterLoggerStream.setClaimConnection set using connection:'"+loggedConnection.ConnectionString+"'\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.setClaimConnection(claimCommand);
            }
        }

        public void beginNewClaimBatch (Guid practiceEClaimBatchGUID, XmlNode sourceXML)
        {
            log("XML837AdapterLoggerStream.beginNewClaimBatch('" + practiceEClaimBatchGUID.ToString() + "', ... sourceXML ...)\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.beginNewClaimBatch(practiceEClaimBatchGUID, sourceXML);
            }
        }

        public void finishClaimBatch (string status, int claimCount, int errorCount)
        {
            log("XML837AdapterLoggerStream.finishClaimBatch('" + status + "'," + claimCount.ToString() + "," + errorCount.ToString() + ")\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.finishClaimBatch(status, claimCount, errorCount);
            }
        }

        public void logClaimResults (string status, Guid claimID)
        {
            log("XML837AdapterLoggerStream.logClaimResults('" + status + "'," + claimID.ToString() + ")\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.logClaimResults(status, claimID);
            }
        }

        public void logUserLevelError (string type, string description, string additionalInformation, 
                                        string providerID, Guid insuredID, Guid patientID, Guid claimID, 
                                        String payerID, Guid elecPayerID)
        {
            // This is the only method that is not forwarded to the chained logger, so user-level
            // errors reach the stream alone.
            log("XML837AdapterLoggerStream.logUserLevelError('" + type + "','"+description+"','"+additionalInformation+"','"+providerID+"',"+insuredID.ToString()+","+patientID.ToString()+","+claimID.ToString()+","+payerID+","+elecPayerID.ToString()+")\n");
        }

        public void openLogOnNewSite ()
        {
            log("XML837AdapterLoggerStream.openLogOnNewSite()\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.openLogOnNewSite();
            }
        }

        public Guid logStartFile (Guid gClaimFileGUID)
        {
            log("XML837AdapterLoggerStream.logStartFile()\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                // The file GUID comes from the chained logger; without one this logger creates no
                // file record.
                return ChainedIXML837AdapterLogger.logStartFile(gClaimFileGUID);
            }
            // With no chained logger the caller gets Guid.Empty, so any later use of the returned
            // id must allow for it.
            return Guid.Empty;
        }

        public void logFinishedFile (byte[] claimsFile, int claimsFileLength, int claimCount)
        {
            log("XML837AdapterLoggerStream.logFinishedFile(byte[] claimsFile,"+claimsFileLength.ToString()+","+claimCount.ToString()+")\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.logFinishedFile(claimsFile, claimsFileLength, claimCount);
            }
        }

        public void updateSuperbilltoStatus(Guid superbillUid, string Status, Guid eClaimBatchUid)
        {
            // eClaimBatchUid is passed on to the chained logger but is not written to the stream.
            log("XML837AdapterLoggerStream.updateSuperbilltoStatus('" + Status + "'," + superbillUid.ToString() + ")\n");
            if (ChainedIXML837AdapterLogger != null)
            {
                ChainedIXML837AdapterLogger.updateSuperbilltoStatus(superbillUid, Status, eClaimBatchUid);
            }
        }

        #endregion
    }
}
