using log4net;

using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// This class handles the processing of prescriber directory.
    /// It handles directory requests.
    /// </summary>
    internal class PrescriberDirectory : DirectoryDownload
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger.</param>
        public PrescriberDirectory(ILog logger) : base(logger) 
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
            // The prescriber request files carry no version suffix. Any value other than Full is
            // treated as nightly.
            string sFileName = "";

            if (enumDirectoryDownload.Full == p_DownloadType)
                sFileName = "PrescriberDirectoryDownload_Full.xml";
            else
                sFileName = "PrescriberDirectoryDownload_Nightly.xml";

            // A '\' separator is added between the application directory and the file name.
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

            // Full and nightly loads call different procedures with the same parameters: data
            // file, then format file.
            if (enumDirectoryDownload.Full == p_DownloadType)
                sSPname = @"exec LoadeRxWSPrescriberDirectory @p_vcDataFile, @p_vcFormatFile";
            else
                sSPname = @"exec LoadeRxWSPrescriberDirectory_Nightly @p_vcDataFile, @p_vcFormatFile";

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
            // One format file serves both full and nightly prescriber loads.
            return p_oInterfaceDetails.FormatXMLFilePath + @"\PrescriberDirectory.xml";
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
            string sDownloadURLTag = "";

            // The download link is read from a different tag for full and for nightly. The leading
            // ':' is part of the tag name.
            if (enumDirectoryDownload.Full == p_DownloadType)
                sDownloadURLTag = ":DirectoryDownloadFullPrescriberURL";
            else
                sDownloadURLTag = ":DirectoryDownloadNightlyPrescriberURL";

            return sDownloadURLTag;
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
            // The response tag is the same for both download types.
            return ":DirectoryDownloadURLResponse";
        }
        #endregion
    }
}
