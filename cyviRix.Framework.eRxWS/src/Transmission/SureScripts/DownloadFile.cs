/*
 * Fetches a directory file in two stages and hands back its bytes and name. First, Download posts
 * the request XML to PostUrl, and the parser built from ResponseXMLAQN reads a relative download
 * link from the reply. Then DownloadFile_Get fetches DownloadURLPrefix plus that link. Both stages
 * make up to five tries with the same stop rule, and Utils.Wait runs between tries. The returned
 * code comes from the request stage only, so a caller learns how the fetch went from
 * p_pZipFileData and p_rsErrorDescription.
 */
using System;
using System.Linq;
using System.Text;
using log4net;
using Neo.Core;
using cyviRix.Framework.Util;
using cyviRix.Framework.eRxWS.Interface;

namespace cyviRix.Framework.eRxWS.Transmission.SureScripts
{
    /// <summary>
    /// This class is the base class that handles downloading messages from eRx.
    /// It is used in Pharmacy and OrganizationDirectory.
    /// </summary>
    public class DownloadFile : IeRxWSDownloadFile
    {
        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public DownloadFile()
        {
        }
        #endregion
        #region IeRxWSDownloadFile Members
        /// <summary>
        /// Requests a message download from eRx and downloads the resulting file.
        /// </summary>
        /// <param name="p_oObjectContext">Database context.</param>
        /// <param name="p_oInterfaceDetails">Interface settings.</param>
        /// <param name="p_sMessageXML">Message request XML.</param>
        /// <param name="p_sDownloadResponseTag">Message response tag name.</param>
        /// <param name="logger">Logger.</param>
        /// <param name="p_rsDataFileName">Message download data file.</param>
        /// <param name="p_pZipFileData">Downloaded file data.</param>
        /// <param name="p_rsErrorDescription">Error description if unsuccessful.</param>
        /// <returns>Error code</returns>
        public int Download(
            ObjectContext p_oObjectContext,
            IeRxWSInterfaceDetails p_oInterfaceDetails,
            string p_sMessageXML,
            string p_sDownloadResponseTag,
            ILog logger,
            out string p_rsDataFileName,
            out byte[] p_pZipFileData,
            out string p_rsErrorDescription)
        {
            // The out values are set first so every return path, including a failed request,
            // leaves an empty name, null data and an empty description.
            p_rsErrorDescription = string.Empty;
            p_rsDataFileName = string.Empty;
            p_pZipFileData = null;
            int dwErrorCode = -1;
            string sResponse = string.Empty;

            // The parser type is taken from the interface settings, so the same loop serves any
            // response format it supports.
            IeRxWSResponseXML oeRxWSResponseXML = eRxWSInterface.CreateIeRxWSResponseXML(p_oInterfaceDetails.ResponseXMLAQN);

            int nDownloadAttempts = 0;
            string sDownloadURL = string.Empty;

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger,
                   "[Download]: Process download request URL:" + p_oInterfaceDetails.PostUrl + ",\\n" + p_sMessageXML);

            // Up to five attempts; a break skips the wait and ends the loop at once.
            for (int i = 0; i < 5; ++i)
            {
                // A new Https object is made and disposed on each attempt, so no connection state
                // carries over between tries.
                using (Https oHTTPSPost = new Https())
                {
                    dwErrorCode = oHTTPSPost.PostMessage(p_sMessageXML, p_oInterfaceDetails.PostUrl, new System.Text.ASCIIEncoding(),
                        p_oInterfaceDetails.HTTPUsername_Outgoing, p_oInterfaceDetails.HTTPPassword_Outgoing);

                    // The reply is read whether or not the post worked, because on failure its
                    // text becomes the error description.
                    sResponse = oHTTPSPost.getResponse();

                    // The reply is parsed only after a successful post, and that fills the attempt
                    // count, the description and the relative download link.
                    if (0 == dwErrorCode)
                        dwErrorCode = oeRxWSResponseXML.DirectoryService(p_oInterfaceDetails, sResponse, p_sDownloadResponseTag, out nDownloadAttempts, out p_rsErrorDescription, out sDownloadURL);
                    else
                        p_rsErrorDescription = sResponse;

                    // A retry happens only when the code is marked retryable and the Https object
                    // also reports a retryable exception; success or either check failing stops
                    // the loop.
                    if (eRxWSError.Success(dwErrorCode) || !eRxWSError.ErrorWithRetry(dwErrorCode) || !oHTTPSPost.IsRetryableException())
                        break;
                }

                // The attempt index is passed to Utils.Wait; a false result ends retries early.
                if (!Utils.Wait(p_oObjectContext, i))
                    break;
            }

            if (eRxWSError.Success(dwErrorCode))
            {
                if (logger.IsInfoEnabled)
                    Logging.LogMessage(logger,
                        "[Download]: Directory down load request transmission success, download file:[" +
                        nDownloadAttempts.ToString() + ", " + p_rsErrorDescription + ", " + sDownloadURL + "]");

                // The fetch's description replaces the one from DirectoryService, so after a
                // success the caller sees only the second stage's message.
                DownloadFile_Get(p_oObjectContext, p_oInterfaceDetails, sDownloadURL, logger, out p_rsDataFileName, out p_pZipFileData, out p_rsErrorDescription);
            }
            else
            {
                if (logger.IsInfoEnabled)
                    Logging.LogMessage(logger,
                        "[Download]: Directory down load request transmission failed. URL:" + p_oInterfaceDetails.PostUrl + ", " + p_rsErrorDescription);
            }

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger,
                    "[Download]: Finish process directory download request. URL:" + p_oInterfaceDetails.PostUrl);

            return dwErrorCode;
        }
        #endregion

        #region Protected Routines
        // Download file from link.
        protected void DownloadFile_Get(
          ObjectContext p_oObjectContext,
          IeRxWSInterfaceDetails p_oInterfaceDetails,
          string p_sDownloadURL,
          ILog logger,
          out string p_rsDataFileName,
          out byte[] p_pZipFileData,
          out string p_rsErrorDescription
        )
        {
            // An empty or null link returns at once, giving null data and no error text.
            p_rsDataFileName = string.Empty;
            p_pZipFileData = null;
            p_rsErrorDescription = string.Empty;

            if (string.IsNullOrEmpty(p_sDownloadURL))
                return;

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger,
                    "[DownloadFile_Get]: Download file:" + p_oInterfaceDetails.DownloadURLPrefix + p_sDownloadURL);

            int dwErrorCode = 0;
            // The prefix is joined to the relative link with no separator added.
            string sDownloadURL = p_oInterfaceDetails.DownloadURLPrefix + p_sDownloadURL;

            for (int i = 0; i < 5; ++i)
            {
                using (Https oHTTPSDirectoryDownload = new Https())
                {
                    p_pZipFileData = null;
                    dwErrorCode = oHTTPSDirectoryDownload.
                        Download(sDownloadURL, p_oInterfaceDetails.HTTPUsername_Outgoing, p_oInterfaceDetails.HTTPPassword_Outgoing, out p_pZipFileData);

                    if (0 == dwErrorCode)
                    {
                        // The file name is the text after the last slash of the relative link. For
                        // example, "dir/2024/pharm.zip" gives "pharm.zip", and a link with no
                        // slash is used whole.
                        string[] splitDownloadLink = p_sDownloadURL.Split('/');
                        p_rsDataFileName = splitDownloadLink[splitDownloadLink.Length - 1];
                    }
                    else
                        p_rsErrorDescription = oHTTPSDirectoryDownload.getResponse();

                    // This uses the same stop rule as the request loop, so a non-retryable failure
                    // makes one try only.
                    if (eRxWSError.Success(dwErrorCode) || !eRxWSError.ErrorWithRetry(dwErrorCode) || !oHTTPSDirectoryDownload.IsRetryableException())
                        break;
                }

                if (!Utils.Wait(p_oObjectContext, i))
                    break;
            }

            if (0 == dwErrorCode)
            {
                if (logger.IsInfoEnabled)
                    Logging.LogMessage(logger, "[DownloadFile_Get]: Directory download success.");
            }
            else
            {
                if (logger.IsInfoEnabled)
                    Logging.LogMessage(logger, "[DownloadFile_Get]: Directory download failed." + p_rsErrorDescription);
            }

            if (logger.IsInfoEnabled)
                Logging.LogMessage(logger,
                    "[DownloadFile_Get]:Finish download file:" + p_oInterfaceDetails.DownloadURLPrefix + p_sDownloadURL);
        }
        #endregion
    }
}
