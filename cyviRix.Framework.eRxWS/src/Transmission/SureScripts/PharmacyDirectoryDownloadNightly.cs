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
    /// This Pharmacy Message Handler Service provides a Download operation that transmits a Pharmacy Directory Download 
    /// (Nightly) Request message and receives a Pharmacy Directory Download (Nightly) Response Plus message.
    /// </summary>
    internal class PharmacyDirectoryDownloadNightly : IeRxWSDirectoryWebService, IDisposable
    {
        #region Private data
        /// <summary>
        /// This field holds the last error text. It is replaced by each Download call.
        /// </summary>
        private string m_sErrorMessage = String.Empty;
        #endregion

        #region IeRxWSDirectoryWebService Members
        /// <summary>
        /// Pharmacy directory download (nightly).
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
                // The directory handler is created from the pharmacy type name configured in the
                // interface settings.
                IeRxWSDirectoryDownload oeRxWSDirectoryDownload = eRxWSInterface.CreateIeRxWSDirectoryDownload(p_oInterfaceDetails.PharmacyDirectoryDownloadAQN, logger);

                // Use internal ObjectContext for this operation.
                using (ObjectContext objectContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
                {
                    // The error text output of the handler becomes this object's ErrorMessage.
                    errorCode = oeRxWSDirectoryDownload.DownloadNightly(objectContext, p_oInterfaceDetails, p_oeRxWSMessageType, out m_sErrorMessage);

                    // Changes are saved only if present, using the shorter limit of the directory
                    // request services.
                    if (objectContext.HasChanges)
                        objectContext.SaveChanges(true, 30);
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes a false result with a fixed message. The details go only
                // to the log.
                errorCode = -1;
                m_sErrorMessage = "Unexpected error occured during transmitting pharmacy directory download nightly message";
                Logging.LogException(
                                logger, "PharmacyDirectoryDownloadNightly error: {0}\n", ex);
                return false;
            }

            // The result is true only when the handler's code counts as success.
            return eRxWSError.Success(errorCode);
        }

        /// <summary>
        /// Upload not applicable.
        /// </summary>
        /// <param name="p_IDBContext">Database context.</param>
        /// <param name="p_oInterfaceDetails">Interface settings.</param>
        /// <param name="p_oeRxWSMessageType">eRx message type.</param>
        /// <param name="logger">Logger.</param>
        /// <returns>Success or failure.</returns>
        public bool Upload(
            IDBContext p_IDBContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            ILog logger)
        {
            // Calling Upload always throws.
            throw new Exception("The method or operation is not implemented.");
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
            get {
                // Reading this property always throws.
                throw new Exception("The method or operation is not implemented.");
            }
        }
        #endregion
        #region IDisposable Members
        public void Dispose()
        {
        }
        #endregion
    }
}
