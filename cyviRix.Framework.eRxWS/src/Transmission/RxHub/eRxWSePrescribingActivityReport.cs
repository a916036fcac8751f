/*
 * Uploads pending ePrescribing Activity report records over SFTP. Upload accepts the ePrescribing
 * Activity report message type, opens an object context and hands it to
 * ProcessePrescribingActivityReport. That method fetches up to 100 unprocessed outbound records
 * for the message type's clearinghouse, writes each decoded report to the data file directory and
 * uploads it. Each record is then marked processed, or the SFTP error is stored on it. Changes are
 * saved after each record and once more at the end. TrackResponse tells the caller whether at
 * least one report went out in the last batch.
 */
using System;
using System.Text;
using cyviRix.Framework.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;
using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;

using System.IO;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    public class eRxWSePrescribingActivityReport : IeRxWSDirectoryWebService, IDisposable
    {
        /// <summary>
        /// Set to empty in the constructor and not changed anywhere else in this class.
        /// </summary>
        string m_sErrorMsg;
        /// <summary>
        /// Reset to false before each batch of uploads and set true once any upload in that batch
        /// succeeds.
        /// </summary>
        bool m_bTrackResponse;

        #region Constructor
        public eRxWSePrescribingActivityReport()
        {
            m_sErrorMsg = "";
            m_bTrackResponse = false;
        }
        #endregion

        #region IeRxWSDirectoryWebService Members

        public bool Download(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger)
        {
            throw (new Exception("The method or operation is not implemented."));
        }

        /// <summary>
        /// Upload the pending ePrescribing Activity report files
        /// </summary>
        /// <param name="p_IDBContext"></param>
        /// <param name="p_oInterfaceDetails"></param>
        /// <param name="p_oeRxWSMessageType"></param>
        /// <param name="logger"></param>
        /// <returns></returns>
        public bool Upload(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger)
        {
            // get ePrescribing Activity report file and upload it
            if (p_oeRxWSMessageType.eRxWSMessageTypeUid.Equals(SystemGuid.eRxWSMessageType_ePrescribingActivityReport))
            {
                // A fresh context per call, named after this type; every record fetched and
                // changed below belongs to it.
                using (Neo.Core.ObjectContext _oObjectContext = p_IDBContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    ProcessePrescribingActivityReport(_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, logger);

                    // save all the changes to db, we need to roll back if not sucessed...
                    if (_oObjectContext.HasChanges)
                    {
                        // Catches any change left after the per-record saves inside
                        // ProcessePrescribingActivityReport.
                        _oObjectContext.SaveChanges(true, 30);
                    }
                }

                // True even when no record was pending or some uploads failed; those failures are
                // kept on the records, not in the return value.
                return true;
            }
            throw (new Exception("The method or operation is not implemented."));
        }

        /// <summary>
        /// Get error message property from this service class
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return m_sErrorMsg;
            }
        }


        /// <summary>
        /// A flag returned that indicates whether
        /// the manager should get Ack  from this class or not
        /// </summary>
        public bool TrackResponse
        {
            get
            {
                // Reflects only the most recent batch: false when every upload in it failed, true
                // when at least one succeeded, and unchanged by a run that found no pending
                // records.
                return m_bTrackResponse;
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        /// <summary>
        /// Write each unprocessed ePrescribing Activity report into the data file directory
        /// and upload it by SFTP; a report is marked processed when the upload succeeds.
        /// </summary>
        /// <param name="p_oObjectContext"></param>
        /// <param name="p_oInterfaceDetails"></param>
        /// <param name="p_oeRxWSMessageType"></param>
        /// <param name="logger"></param>
        protected void ProcessePrescribingActivityReport(
            ObjectContext p_oObjectContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            log4net.ILog logger)
        {
            // Report files are staged in this directory before upload, so a missing directory
            // stops the run before any record is fetched.
            String _sDir = p_oInterfaceDetails.DataFilePath;
            if (!Directory.Exists(_sDir))
            {
                throw new ApplicationException(string.Format("Data file directory '{0} does not exist.", _sDir));
            }

            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, string.Format("Upload ePrescribing Activity report in directory {0}", _sDir));
            }

            using (ObjectContextUnloadType _oObjectContextUnloadType =
                new ObjectContextUnloadType(p_oObjectContext, typeof(eRxWSePrescribingActivityReportOutbound)))
            {
                // At most 100 records come back (see GeteRxPAROutbound); any others stay
                // unprocessed and are picked up by later runs.
                IEntityObjectList<eRxWSePrescribingActivityReportOutbound> _oePARActivityReportOutboundList = GeteRxPAROutbound(p_oObjectContext, p_oeRxWSMessageType);

                if (_oePARActivityReportOutboundList.Count > 0)
                {

                    m_bTrackResponse = false;
                    using (eRxWSSFTP _oeRxWSSFTP = new eRxWSSFTP())
                    {
                        // One SFTP connection, opened here, is reused for every record in the
                        // batch.
                        _oeRxWSSFTP.Connect(
                            p_oInterfaceDetails.RxHubPostUrl,
                            p_oInterfaceDetails.HTTPRxHubUsername_Outgoing,
                            p_oInterfaceDetails.HTTPRxHubPassword_Outgoing);

                        // foreach pending report
                        foreach (eRxWSePrescribingActivityReportOutbound _oObj
                            in _oePARActivityReportOutboundList)
                        {
                            // MessageSent holds the report as Base64 text. It is decoded and then
                            // turned into bytes with ASCII encoding, which in .NET replaces any
                            // non-ASCII character with '?'.
                            string _sMessageFile = Utils.FromBase64(_oObj.MessageSent);

                            using (MemoryStream _oMemoryStream = new MemoryStream(
                                System.Text.Encoding.ASCII.GetBytes(_sMessageFile.ToCharArray())))
                            {
                                //Set the file name
                                string GeneratedMessageFilePath = _sDir + "\\" + _oObj.ReportFileName;

                                // The file name is the record's ReportFileName under the data
                                // directory, so two records with the same name write to the same
                                // file in turn.
                                Utils.WriteToFile(GeneratedMessageFilePath, _oMemoryStream, logger);

                                // eRxWSSFTP.Upload returns 0 on success; any other value counts as
                                // a failure.
                                if (_oeRxWSSFTP.Upload(GeneratedMessageFilePath, logger) == 0)
                                {
                                    m_bTrackResponse = true;
                                    _oObj.Processed = (true);
                                    // The local copy is removed only after a successful upload; a
                                    // failed upload leaves its file in the directory.
                                    Utils.DeleteFile(GeneratedMessageFilePath, logger);
                                }
                                else
                                {
                                    // Leaving Processed false keeps the record in the next fetch,
                                    // and SendResponse holds the SFTP error text for inspection.
                                    _oObj.Processed = (false);
                                    _oObj.SendResponse = _oeRxWSSFTP.getError();
                                }
                            }

                            // save all the changes to db, we need to roll back if not sucessed...
                            if (_oObj.Context.HasChanges)
                            {
                                // Saving after each record keeps the state of records already
                                // uploaded if a later record throws.
                                _oObj.Context.SaveChanges(true, 30);
                            }
                        } //foreach
                    }
                }
            }

            if (logger.IsInfoEnabled)
            {
                Logging.LogMessage(logger, string.Format("ePrescribing Activity report in directory {0} is completed.", _sDir));
            }
        }

        protected IEntityObjectList<eRxWSePrescribingActivityReportOutbound> GeteRxPAROutbound(
            ObjectContext p_oObjectContext,
            VieweRxWSMessageType p_oeRxWSMessageType)
        {
           // Selects records that are still unprocessed and belong to the clearinghouse of the
           // given message type.
           DynamicQualifier _oDynamicQualifier = new DynamicQualifier();

            _oDynamicQualifier.AppendCondition("eRxWSPharmacyClearinghouseUid",
                p_oeRxWSMessageType.eRxWSPharmacyClearinghouseUid);
            _oDynamicQualifier.AppendCondition("Processed",
                false);

           eRxWSePrescribingActivityReportOutboundFactory _oeRxWSePrescribingActivityReportOutboundFactory =
               new eRxWSePrescribingActivityReportOutboundFactory(p_oObjectContext);

           FetchSpecification _oFetchSpecification =
                new FetchSpecification(_oeRxWSePrescribingActivityReportOutboundFactory.EntityMap);

            // set dynamic qualifier
            _oFetchSpecification.Qualifier = _oDynamicQualifier.Qualifer;

            // Caps each batch at 100 records, which bounds the uploads in one run; a larger
            // backlog takes several runs.
            _oFetchSpecification.FetchLimit = 100;

            return _oeRxWSePrescribingActivityReportOutboundFactory.Find(_oFetchSpecification);
        }


    } // eRxWSePrescribingActivityReport
}
