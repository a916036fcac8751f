/*
 * Background task that polls for ePrescribing Activity Report responses. Start finds the DB
 * context and builds interface details from the clearinghouse and message-type Guids. It then
 * loops while a stored procedure reports work remaining. In each round it makes up to
 * TrackResponseNoRetry attempts. Each attempt waits up to TrackResponseWaitInterval seconds, or
 * less if the run-now event fires, then downloads response files over SFTP into the local data
 * path and parses them. A round ends early once the files parse cleanly, and any exception during
 * download or parsing ends the task.
 */
using System;
using System.IO;
using log4net;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;
using cyviRix.Framework.Context;
using cyviRix.Framework.eRxWS;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Parser.RxHub;
using cyviRix.Prm.BusinessObject;
using Neo.Database;

namespace cyviRix.Framework.eRxWS
{
    public class eRxWSPARTrackResponseService : cyviRix.Framework.eRxWS.eRxWSServiceTask
    {
        public eRxWSPARTrackResponseService() : base()
        { 
        }

        /// <summary>
        /// parameters[0] must be the clearinghouse Guid and parameters[1] the message-type Guid;
        /// the unboxing casts throw for anything else. Throws ApplicationException when no
        /// DBContext is among the contexts or no active message-type row matches.
        /// </summary>
        public override object Start(object[] parameters, IContext[] contexts)
        {
            _dbContext = null;
            //handle server runtime context to get a DB context
            foreach (IContext ctx in contexts)
            {
                if (ctx is cyviRix.Framework.Context.DBContext)
                {
                    _dbContext = ctx as cyviRix.Framework.Context.DBContext;
                    break;
                }
            }
            if (_dbContext == null)
            {
                throw new System.ApplicationException("ePrescribing Activity Report track response task was started without a server runtime context");
            }

            Guid eRxWSPharmacyClearinghouseUid = (Guid)parameters[0];
            Guid eRxWSMessageTypeUid = (Guid)parameters[1];

            IeRxWSInterfaceDetails oInterfaceDetails = CreateIeRxWSInterfaceDetails(eRxWSPharmacyClearinghouseUid, eRxWSMessageTypeUid);
            if (oInterfaceDetails == null)
            {
                throw new System.ApplicationException("Unable to create pharmacy clearing house interface details object.");
            }

            // TrackResponse is asked again before every round; when it returns false or Cancel is
            // set, the task returns.
            while (!Cancel && TrackResponse(_dbContext))
            {
                // Read again each round from the same details object.
                int TrackResponseNoRetry = oInterfaceDetails.TrackResponseNoRetry;
                int TrackResponseWaitInterval = oInterfaceDetails.TrackResponseWaitInterval;
                // Example: NoRetry 3 and WaitInterval 60 give up to three attempts, each preceded
                // by up to sixty one-second waits. That is roughly three minutes before the round
                // gives up and TrackResponse is queried again.
                for (int i = 0; i < TrackResponseNoRetry && !Cancel; i++)
                {
                    for (int j = 0; j < TrackResponseWaitInterval && !Cancel; j++)
                    {
                        // Wait one second and check the event to determine whether to check for response files now
                        if (_runNowEvent.WaitOne(1000, false))
                        {
                            // A signalled run-now event cuts the remaining wait short.
                            break;
                        }
                    }
                    // A ManualResetEvent stays signalled until reset, so without this every later
                    // wait would return immediately.
                    _runNowEvent.Reset();
                    if (Cancel) break;

                    try
                    {
                        // Download all the file from RxHub SFTP server
                        using (eRxWSSFTP sftp = new eRxWSSFTP())
                        {
                            sftp.Connect(oInterfaceDetails.RxHubPostUrl, oInterfaceDetails.HTTPRxHubUsername_Outgoing, oInterfaceDetails.HTTPRxHubPassword_Outgoing);
                            // A non-zero status (8 on failure) skips parsing for this attempt. The
                            // continue still leaves the using block, so the connection is
                            // disposed.
                            if (sftp.Download(oInterfaceDetails.DownloadDataFilePath, _logger) != 0)
                            {
                                continue;
                            }
                        }
                        // True means at least one .rsp file was parsed and none was empty.
                        // Breaking ends the retries so the outer loop re-queries the database.
                        if (ProcessResponseFile(oInterfaceDetails))
                        {
                            break;
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        Logging.LogError(_logger, "Error occurs in ePrescribing Activity Report track response service", ex);
                        // Any exception here ends the whole task, not just this attempt.
                        return null;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Parses every non-empty .rsp file in the local download directory, each in its own object
        /// context. It returns true only when at least one file was parsed and no empty one was
        /// seen. Examples: no files gives false; two files, one of 0 bytes, gives false even though
        /// the other was parsed.
        /// </summary>
        protected bool ProcessResponseFile(IeRxWSInterfaceDetails oInterfaceDetails)
        {
            bool isProcessed = false;
            int unknownFiles = 0;
            DirectoryInfo directoryInfo = new DirectoryInfo(oInterfaceDetails.DownloadDataFilePath);
            // Only the top level of the directory is searched.
            FileInfo[] fileCollection = directoryInfo.GetFiles("*.rsp");
            foreach (FileInfo fileInfo in fileCollection)
            {
                if (fileInfo.Length <= 0)
                {
                    unknownFiles++;
                    continue;
                }
                if (_logger.IsInfoEnabled)
                {
                    Logging.LogMessage(_logger, string.Format("Process {0}", fileInfo.Name));
                }
                using (ObjectContext oObjectContext = _dbContext.GetObjectContext("ProcessResponseFile"))
                {
                    ePrescribingActivityReportParser ePARParser = new ePrescribingActivityReportParser();
                    ePARParser.Process(oObjectContext, fileInfo.FullName, true, _logger);
                }

                isProcessed = true;

                if (_logger.IsInfoEnabled)
                {
                    Logging.LogMessage(_logger, string.Format("Process of {0} is completed.", fileInfo.Name));
                }
            }

            if (isProcessed && unknownFiles > 0)
            {
                isProcessed = false; // there are unknownfiles extracted. need to reprocess file again.
            }
            return isProcessed;
        }

        /// <summary>
        /// Returns null when no active view row matches both Guids. Otherwise it builds the details
        /// type named by InterfaceDetailsAQN, passing ReportService, the translator AQN and the
        /// details string, the three-argument constructor form.
        /// </summary>
        protected IeRxWSInterfaceDetails CreateIeRxWSInterfaceDetails(Guid eRxWSPharmacyClearinghouseUid, Guid eRxWSMessageTypeUid)
        {
            IeRxWSInterfaceDetails oIeRxWSInterfaceDetails = null;
            using (ObjectContext oObjectContext = _dbContext.GetObjectContext("CreateIeRxWSInterfaceDetails"))
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendCondition("eRxWSPharmacyClearinghouseUid", DynamicQualifier.ComparisonType.Equal, eRxWSPharmacyClearinghouseUid);
                qualifier.AppendCondition("eRxWSMessageTypeUid", DynamicQualifier.ComparisonType.Equal, eRxWSMessageTypeUid);
                qualifier.AppendCondition("Inactive", DynamicQualifier.ComparisonType.Equal, 0);
                VieweRxWSMessageTypeFactory oeRxWSMessageTypeFactory = new VieweRxWSMessageTypeFactory(oObjectContext);
                FetchSpecification fetchSpec = new FetchSpecification(oeRxWSMessageTypeFactory.EntityMap);
                fetchSpec.FetchLimit = 1;
                fetchSpec.Qualifier = qualifier.Qualifer;
                // Both sort columns are fixed by the equality conditions above, so this ordering
                // does not change which row is returned.
                fetchSpec.SortOrderings = new Neo.Core.PropertyComparer[]
                {
                    new Neo.Core.PropertyComparer("eRxWSPharmacyClearinghouseUid", SortDirection.Ascending)
                    , new Neo.Core.PropertyComparer("eRxWSMessageTypeUid", SortDirection.Ascending)
                };
                VieweRxWSMessageType oVieweRxWSMessageType = oeRxWSMessageTypeFactory.FindFirst(fetchSpec);
                if (oVieweRxWSMessageType != null)
                {
                    oIeRxWSInterfaceDetails = (IeRxWSInterfaceDetails)eRxWSInterface.CreateIeRxWSInterfaceDetails(oVieweRxWSMessageType.InterfaceDetailsAQN,
                        new object[] { UrlType.ReportService, oVieweRxWSMessageType.TranslatorAQN, oVieweRxWSMessageType.InterfaceDetails });
                }
            }
            return oIeRxWSInterfaceDetails;
        }

        /// <summary>
        /// Runs eRxWSPARTrackResponse for the current UTC date and unboxes its scalar result to
        /// bool. A null or non-boolean result makes the cast throw, which Start does not catch.
        /// </summary>
        protected bool TrackResponse(DBContext dbContext)
        {
            bool processesRemaining = false;
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString()))
            {
                DbObjectContextCommand cmd = new DbObjectContextCommand("exec eRxWSPARTrackResponse @processDate");
                try
                {
                    // The date is passed as an unambiguous yyyyMMdd string, independent of the
                    // process culture.
                    cmd.AddParameter("@processDate", DateTime.UtcNow.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture));
                    processesRemaining = (bool)objectContext.ExecuteScalar(cmd);
                }
                finally
                {
                    cmd = null;
                }
            }
            return processesRemaining;
        }
    }
}
