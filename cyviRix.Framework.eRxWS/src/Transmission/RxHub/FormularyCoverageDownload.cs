/*
 * Downloads formulary coverage data by calling the inherited DownloadFormulary with the code "GHD"
 * and converting its numeric result into a bool, so the class can serve callers of
 * IeRxWSDownloadFileService.
 */
using System;


using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.eRxWS.Interface;

using Neo.Core;
using Neo.Core.Util;
using Neo.Core.Qualifiers;

using ICSharpCode.SharpZipLib.Zip;
using Neo.Database;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    /// <summary>
    /// To implement downloading of formualry coverage files
    /// </summary>
    public class FormularyCoverageDownload : FormularyDirectoryBase,
        IeRxWSDownloadFileService, IDisposable
    {
        /// <summary>
        /// No state of its own is set up; everything the download needs lives in
        /// FormularyDirectoryBase.
        /// </summary>
        public FormularyCoverageDownload()
            : base()
        {
        }

        public bool Download(IDBContext p_IDBConext, IeRxWSInterfaceDetails p_oInterfaceDetails,
            VieweRxWSMessageType p_oeRxWSMessageType, log4net.ILog logger)
        {
            // The alternatives and copay downloads call the same base routine; only the code
            // passed here differs.
            return eRxWSError.Success(DownloadFormulary(p_IDBConext, p_oInterfaceDetails, p_oeRxWSMessageType, "GHD", logger));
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

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
