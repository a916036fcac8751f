using log4net;
using Neo.Core;

using cyviRix.Framework.eRxWS.Interface;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// This class handles the processing of pharmacy directory (V30).
    /// It handles directory requests.
    /// </summary>
    internal class PharmacyDirectory_V30 : DirectoryDownload
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger.</param>
        public PharmacyDirectory_V30(ILog logger) : base(logger)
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
            // This version's request file names carry no version suffix. Any value other than Full
            // is treated as nightly.
            string sFileName = "";

            if (enumDirectoryDownload.Full == p_DownloadType)
                sFileName = "PharmacyDirectoryDownload_Full.xml";
            else
                sFileName = "PharmacyDirectoryDownload_Nightly.xml";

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

            // Full and nightly loads call different procedures with the same parameter list: data
            // file, then format file.
            if (enumDirectoryDownload.Full == p_DownloadType)
                sSPname = @"exec LoadeRxWSPharmacyDirectory @p_vcDataFile, @p_vcFormatFile";
            else
                sSPname = @"exec LoadeRxWSPharmacyDirectory_Nightly @p_vcDataFile, @p_vcFormatFile";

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
            // One format file serves both full and nightly loads.
            return p_oInterfaceDetails.FormatXMLFilePath + @"\PharmacyDirectory.xml";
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

            // Unlike the later versions, this version reads the download link from a different tag
            // for full and for nightly.
            if (enumDirectoryDownload.Full == p_DownloadType)
                sDownloadURLTag = ":DirectoryDownloadFullPharmacyURL";
            else
                sDownloadURLTag = ":DirectoryDownloadNightlyPharmacyURL";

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
            // The response tag name differs from the one used by the later pharmacy versions.
            return ":DirectoryDownloadURLResponse";
        }
        #endregion
    }
}
