/*
 * Configures DirectoryDownload for version V4R6 by overriding the hooks that name the request
 * template, load procedure, format file and request and response tags. Full downloads get their
 * own template and procedure, and all other types use the nightly ones.
 */
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Interface;

using cyviRix.Framework.eRxWS.Transmission;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// eRxWS Directory Implementation for version V4R6
    /// </summary>
    public class PrescriberDirectory_V4R6 : DirectoryDownload
    {
        public PrescriberDirectory_V4R6(log4net.ILog logger)
            : base(logger)
        {
        }

        protected override string MessageXMLFileName(
           IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            string _strFileName = "";
            // Example: a Full download with ApplicationDirectory D:\app resolves to
            // D:\app\PrescriberDirectoryDownload_Full_V4R6.xml; any other type gives the
            // _Nightly_V4R6 file.
            if (enumDirectoryDownload.Full == p_DownloadType)
            {
                _strFileName = "PrescriberDirectoryDownload_Full_V4R6.xml";
            }
            else
            {
                _strFileName = "PrescriberDirectoryDownload_Nightly_V4R6.xml";
            }
            return p_oInterfaceDetails.ApplicationDirectory + "\\" + _strFileName;
        }

        protected override string LoadSP(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            string _strSP;
            if (enumDirectoryDownload.Full == p_DownloadType)
            {
                // WriteToDB in ProcessFile fills the two placeholders with the extracted data file
                // path and the format file path.
                _strSP = "exec LoadeRxWSPrescriberDirectory_V4R6 @p_vcDataFile, @p_vcFormatFile";
            }
            else
            {
                _strSP = "exec LoadeRxWSPrescriberDirectory_Nightly_V4R6 @p_vcDataFile, @p_vcFormatFile";
            }

            return _strSP;
        }

        protected override string FormatXMLFileName(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            // Unlike the template and the procedure, the format file does not depend on the
            // download type.
            return p_oInterfaceDetails.FormatXMLFilePath + "\\PrescriberDirectory_V4R6.xml";
        }

        protected override string DownloadURLTag(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            // Both tag hooks return fixed strings and ignore their arguments.
            return ":DirectoryDownload";
        }

        protected override string DownloadResponseTag(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            return ":DirectoryDownloadResponse";
        }
    }
}
