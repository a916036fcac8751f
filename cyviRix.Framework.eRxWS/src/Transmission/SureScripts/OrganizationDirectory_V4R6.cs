using log4net;

using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// This class handles the processing of Organization directory (V4R6)
    /// </summary>
    public class OrganizationDirectory_V4R6 : DirectoryDownload
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger.</param>
        public OrganizationDirectory_V4R6(ILog logger) : base(logger)
        {}
        #endregion

        #region DirectoryDownload Members
        /// <summary>
        /// Message request XML for full/nightly.
        /// </summary>
        /// <param name="p_oInterfaceDetails">Interface details.</param>
        /// <param name="p_DownloadType">Download full or nightly.</param>
        /// <returns>Message request XML name for full/nightly.</returns>
        protected override string MessageXMLFileName(
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            enumDirectoryDownload p_DownloadType)
        {
            // Full and nightly requests use different request XML files. Any value other than Full
            // is treated as nightly.
            string sFileName = "";

            if (enumDirectoryDownload.Full == p_DownloadType)
                sFileName = "OrganizationDirectoryDownload_Full_V4R6.xml";
            else
                sFileName = "OrganizationDirectoryDownload_Nightly_V4R6.xml";

            // The request file is read from the application directory. A '\' separator is added,
            // so the configured directory should not end with one.
            return p_oInterfaceDetails.ApplicationDirectory + @"\" + sFileName;
        }

        /// <summary>
        /// Database stored procedure name for full/nightly.
        /// </summary>
        /// <param name="p_oInterfaceDetails">Interface details.</param>
        /// <param name="p_DownloadType">Download full or nightly.</param>
        /// <returns>Stored procedure name.</returns>
        protected override string LoadSP(
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            enumDirectoryDownload p_DownloadType)
        {
            string sSPname;

            // Full and nightly loads call different procedures. Both take the same two parameters,
            // the data file and the format file, in that order.
            if (enumDirectoryDownload.Full == p_DownloadType)
                sSPname = @"exec LoadeRxWSOrganizationDirectory_V4R6 @p_vcDataFile, @p_vcFormatFile";
            else
                sSPname = @"exec LoadeRxWSOrganizationDirectory_Nightly_V4R6 @p_vcDataFile, @p_vcFormatFile";

            return sSPname;
        }

        /// <summary>
        /// Format file name for full/nightly.
        /// </summary>
        /// <param name="p_oInterfaceDetails">Interface details.</param>
        /// <param name="p_DownloadType">Download full or nightly.</param>
        /// <returns>Format file name.</returns>
        protected override string FormatXMLFileName(
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            enumDirectoryDownload p_DownloadType)
        {
            // Full and nightly loads share one format file, so both procedures must accept the
            // same column layout.
            return p_oInterfaceDetails.FormatXMLFilePath + @"\OrganizationDirectory_V4R6.xml";
        }

        /// <summary>
        /// Download URL tag name in message request XML for full/nightly.
        /// </summary>
        /// <param name="p_oInterfaceDetails">Interface details.</param>
        /// <param name="p_DownloadType">Download full or nightly.</param>
        /// <returns>Download URL tag name.</returns>
        protected override string DownloadURLTag(
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            enumDirectoryDownload p_DownloadType)
        {
            // This version uses one link tag for both full and nightly. The leading ':' is part of
            // the configured tag name.
            return ":DirectoryDownload";
        }

        /// <summary>
        /// Message response tag name.
        /// </summary>
        /// <param name="p_oInterfaceDetails">Interface details.</param>
        /// <param name="p_DownloadType">Download full or nightly.</param>
        /// <returns>Message response tag name.</returns>
        protected override string DownloadResponseTag(
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            enumDirectoryDownload p_DownloadType)
        {
            // The response tag is the same for full and nightly.
            return ":DirectoryDownloadResponse";
        }
        #endregion
    }
}
