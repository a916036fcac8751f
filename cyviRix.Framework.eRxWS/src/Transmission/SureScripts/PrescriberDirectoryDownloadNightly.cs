/*
 * Runs the nightly Prescriber Directory download. It builds the directory download implementation
 * named by the interface details, lets it do the download into a fresh object context, saves
 * whatever changed and turns the resulting code into a bool. Errors are caught, logged and
 * reported through ErrorMessage.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.eRxWS.Transmission;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    #region Nightly Prescriber Directory Download class
    /// <summary>
    /// Provides functionality required to download Prescriber Directory through eRxWS
    /// </summary>
    class PrescriberDirectoryDownloadNightly : IeRxWSDirectoryWebService, IDisposable
    {
        /// <summary>
        /// Starts empty so that ErrorMessage is not null before the first download.
        /// </summary>
        string m_sErrorMessage = string.Empty;
        public PrescriberDirectoryDownloadNightly()
        {
        }

        #region IeRxWSDirectoryWebService Members

        /// <summary>
        /// process download comman
        /// </summary>
        /// <param name="p_oInterfaceDetails"></param>
        /// <param name="p_oeRxWSMessageType"></param>
        /// <returns></returns>
        public bool Download(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger)
        {
            // Starts as -1 and is replaced by the code from DownloadNightly, which alone decides
            // the result when no exception occurs.
            int rCode = -1;

            try
            {
                // The concrete class comes from PrescriberDirectoryDownloadAQN, so the interface
                // details, not this class, decide which directory version runs.
                IeRxWSDirectoryDownload directoryDownload = eRxWSInterface.CreateIeRxWSDirectoryDownload(p_oInterfaceDetails.PrescriberDirectoryDownloadAQN, logger);
                using (Neo.Core.ObjectContext p_oObjectContext = p_IDBContext.GetObjectContext(this.GetType().ToString(), true, null))
                {
                    // DownloadNightly fills m_sErrorMessage through its out parameter, so that
                    // text is what ErrorMessage shows after a failing code.
                    rCode = directoryDownload.DownloadNightly(p_oObjectContext, p_oInterfaceDetails, p_oeRxWSMessageType, out m_sErrorMessage);

                    // save all the changes to db, we need to roll back if not sucessed...
                    if (p_oObjectContext.HasChanges)
                    {
                        // Changes are saved whatever code DownloadNightly returned, with a timeout
                        // argument of 1800 instead of the 30 used by the activity report upload.
                        p_oObjectContext.SaveChanges(true, 1800);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from creating the implementation, downloading or saving,
                // replaces the detailed text with a fixed message; the exception itself goes only
                // to the log.
                rCode = (int)eRxWSError.Code.Error;
                m_sErrorMessage = "Unexpected error occured during transmitting prescriber directory download nightly message";
                Logging.LogException(logger, "PrescriberDirectoryDownloadNightly error: {0}\n", ex);
                return false;
            }
            return eRxWSError.Success(rCode);
        }

        public bool Upload(IDBContext p_IDBConex, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger)
        {
            throw new NotImplementedException(GetType().ToString());
        }

        public string ErrorMessage
        {
            get
            {
                return m_sErrorMessage;
            }
        }

        public bool TrackResponse
        {
            get
            {
                throw new NotImplementedException(GetType().ToString());
            }
        }
        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
    #endregion
}
