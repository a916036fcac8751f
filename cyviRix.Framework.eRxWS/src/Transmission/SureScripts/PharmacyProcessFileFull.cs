/*
 * Runs the full processing step for a pharmacy directory file. It builds the directory handler
 * named by PharmacyDirectoryDownloadAQN, opens its own ObjectContext, calls ProcessFileFull, and
 * saves any pending changes. The result comes back as a bool, and the handler's message is kept in
 * ErrorMessage.
 */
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
    /// This Pharmacy Message Handler Service provides an operation that processes a referral download message of the respective type.
    /// </summary>
    internal class PharmacyProcessFileFull : IeRxWSProcessFileService, IDisposable
    {
        #region Private data
        private string m_sErrorMessage = string.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public PharmacyProcessFileFull()
        {
        }
        #endregion

        #region IeRxWSProcessFileService Members
        /// <summary>
        /// Process pharmacy file (full).
        /// </summary>
        /// <param name="p_IDBContext">Database context.</param>
        /// <param name="p_oInterfaceDetails">Interface settings.</param>
        /// <param name="p_oeRxWSMessageType">eRx message type.</param>
        /// <param name="logger">Logger.</param>
        /// <returns>Success or failure.</returns>
        public bool Process(
            IDBContext p_IDBContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType,
            ILog logger)
        {
            int errorCode = -1;
            try
            {
                IeRxWSDirectoryDownload oeRxWSDirectoryDownload = eRxWSInterface.CreateIeRxWSDirectoryDownload(p_oInterfaceDetails.PharmacyDirectoryDownloadAQN, logger);

                // The context is named after this type's runtime name and is disposed when the
                // block ends.
                using (ObjectContext objectContext = p_IDBContext.GetObjectContext(this.GetType().ToString()))
                {
                    errorCode = oeRxWSDirectoryDownload.ProcessFileFull(objectContext, p_oInterfaceDetails, p_oeRxWSMessageType, out m_sErrorMessage);

                    // Saving comes after the handler returns, so if ProcessFileFull throws,
                    // nothing it staged is saved.
                    if (objectContext.HasChanges)
                        objectContext.SaveChanges(true, 1800);
                }
            }
            catch (Exception ex)
            {
                // Any exception from creating the handler, processing or saving ends here, and a
                // fixed message replaces whatever the handler had set.
                errorCode = -1;
                m_sErrorMessage = "Unexpected error occured during processing pharmacy directory download full message";
                Logging.LogException(
                                logger, "PharmacyDirectoryProcessFileFull error: {0}\n", ex);
                return false;
            }

            // The handler's code decides success through eRxWSError.Success, not by a plain
            // compare with zero.
            return eRxWSError.Success(errorCode);
        }

        /// <summary>
        /// Error message if unsuccessful.
        /// </summary>
        public string ErrorMessage
        {
            // This holds the text from the most recent Process call and is empty before the first
            // call.
            get { return m_sErrorMessage; }
        }
        #endregion
        #region IDisposable Members
        public void Dispose()
        {
        }
        #endregion
    }
}
