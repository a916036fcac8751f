/*
 * Supplies the version 4.0 details for the shared DirectoryDownload flow. These are the request
 * template to send, the stored procedure that loads the result, the format file for the load, and
 * the tag names used in the request and response. Each hook picks between a full and a nightly
 * variant where the version has one.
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
    /// <summary>
    /// eRxWS Directory Implementation for Version 4.0
    /// </summary>
    class PrescriberDirectory_V40 : DirectoryDownload
    {
        public PrescriberDirectory_V40(log4net.ILog logger)
            : base(logger)
        {
        }

        protected override string MessageXMLFileName(
           IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            string _strFileName = "";
            // Any value other than Full selects the nightly template. Example: Full with
            // ApplicationDirectory D:\app gives D:\app\PrescriberDirectoryDownload_Full_V40.xml.
            if (enumDirectoryDownload.Full == p_DownloadType)
            {
                _strFileName = "PrescriberDirectoryDownload_Full_V40.xml";
            }
            else
            {
                _strFileName = "PrescriberDirectoryDownload_Nightly_V40.xml";
            }
            return p_oInterfaceDetails.ApplicationDirectory + "\\" + _strFileName;
        }

        protected override string LoadSP(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            string _strSP;
            if (enumDirectoryDownload.Full == p_DownloadType)
            {
                // The @p_vcDataFile and @p_vcFormatFile placeholders match the parameter names
                // that ProcessFile.WriteToDB adds before it runs this text.
                _strSP = "exec LoadeRxWSPrescriberDirectory_V40 @p_vcDataFile, @p_vcFormatFile";
            }
            else
            {
                _strSP = "exec LoadeRxWSPrescriberDirectory_Nightly_V40 @p_vcDataFile, @p_vcFormatFile";
            }

            return _strSP;
        }

        protected override string FormatXMLFileName(
            IeRxWSInterfaceDetails p_oInterfaceDetails, enumDirectoryDownload p_DownloadType)
        {
            // One format file serves both full and nightly loads; WriteToDB throws if this file is
            // missing.
            return p_oInterfaceDetails.FormatXMLFilePath + "\\PrescriberDirectory_V40.xml";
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
