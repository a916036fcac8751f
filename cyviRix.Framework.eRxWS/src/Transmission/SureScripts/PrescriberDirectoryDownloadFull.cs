using System;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Framework.Interfaces;
using log4net;
using Neo.Core; // ObjectContext
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// This Prescriber Message Handler Service provides a Download operation that transmits a Prescriber Directory Download 
    /// (Full) Request message and receives a Prescriber Directory Download (Full) Response Plus message.
    /// </summary>
    internal class PrescriberDirectoryDownloadFull : IeRxWSDirectoryWebService, IDisposable
    {
        #region Private data
        /// <summary>
        /// This field holds the last error text. It is replaced by each Download call.
        /// </summary>
        private string m_sErrorMessage = string.Empty;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public PrescriberDirectoryDownloadFull()
        {
        }

        #region IeRxWSDirectoryInterface Members
        /// <summary>
        /// Prescriber directory download (full).
        /// </summary>
        /// <param name="p_IDBContext">Database context.</param>
        /// <param name="p_oInterfaceDetails">Interface settings.</param>
        /// <param name="p_oeRxWSMessageType">eRx message type.</param>
        /// <param name="logger">Logger.</param>
        /// <returns>Success or failure.</returns>
        public bool Download(
            IDBContext p_IDBContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            ILog logger)
        {
            // The value -1 means failure. It is kept if an exception occurs.
            int errorCode = -1;
            try
            {
                // The handler is created from the prescriber type name configured in the interface
                // settings, not the pharmacy one.
                IeRxWSDirectoryDownload oeRxWSDirectoryDownload = eRxWSInterface.CreateIeRxWSDirectoryDownload(p_oInterfaceDetails.PrescriberDirectoryDownloadAQN, logger);

                // A context is opened per call and named after this type. It is disposed when the
                // call ends.
                using (ObjectContext objectContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
                {
                    errorCode = oeRxWSDirectoryDownload.DownloadFull(objectContext, p_oInterfaceDetails, p_oeRxWSMessageType, out m_sErrorMessage);

                    // Changes are saved only if present, using the longer limit, unlike the
                    // pharmacy request services.
                    if (objectContext.HasChanges)
                        objectContext.SaveChanges(true, 1800);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result with a fixed message. The details go only
                // to the log.
                errorCode = -1;
                m_sErrorMessage = "Unexpected error occured during transmitting prescriber directory download full message";
                Logging.LogException(
                                logger, "PrescriberDirectoryDownloadFull error: {0}\n", ex);
                return false;
            }

            // The result is true only when the handler's code counts as success.
            return eRxWSError.Success(errorCode);
        }

        /// <summary>
        /// Upload not applicable
        /// </summary>
        /// <param name="p_IDBConex">Database context.</param>
        /// <param name="p_oInterfaceDetails">Interface settings.</param>
        /// <param name="p_oeRxWSMessageType">eRx message type.</param>
        /// <param name="logger">Logger.</param>
        /// <returns>Success or failure.</returns>
        public bool Upload(
            IDBContext p_IDBConex,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            ILog logger)
        {
            // Calling Upload always throws, with this type's name as the message.
            throw new NotImplementedException(this.GetType().ToString());
        }

        /// <summary>
        /// Error message if unsuccessful.
        /// </summary>
        public string ErrorMessage
        {
            get { return m_sErrorMessage; }
        }

        /// <summary>
        /// Not applicable.
        /// </summary>
        public bool TrackResponse
        {
            // Reading this property always throws, with this type's name as the message.
            get { throw new NotImplementedException(this.GetType().ToString()); }
        }
        #endregion
        #region IDisposable Members

        public void Dispose()
        {
            
        }
        #endregion
    }
}
