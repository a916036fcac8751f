/*
 * Walks a WebDAV-style HTML directory listing over HTTPS, starting at the configured post URL and
 * recursing into subdirectories, to collect formulary files into an in-memory XML document and
 * register them in the database through stored procedures. Download builds the XML skeleton and
 * the three regexes, then starts GetFormularyDirectory at the root. GetFormularyDirectory and
 * ProcessFormularySubDirectory call each other to descend the tree. Pending publisher directory
 * elements under the root are handed to FormularyFilesToDownload once the crawl moves to a new
 * publisher directory or the root call finishes. The regex fields are shared state, so they must
 * be built before any listing is parsed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using log4net;

using Neo.Core;
using Neo.Database;
using cyviRix.Prm.BusinessObject;
using cyviRix.Framework;
using cyviRix.Framework.Util;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.eRxWS.Interface;
using System.IO;
using cyviRix.Framework.Exceptions;

namespace cyviRix.Framework.eRxWS.Transmission.RxHub
{
    /// <summary>
    /// Directory downloader for one web-service interface; Upload and TrackResponse are members of
    /// the interface that this class does not support.
    /// </summary>
    public class FormularyDirectory : FormularyDirectoryBase, IeRxWSDirectoryWebService, IDisposable
    {
        /// <summary>
        /// Matches file links whose href ends in _ plus eight digits, _, eight more digits,
        /// capturing the URL, the two digit groups and the displayed name; set only during
        /// Download.
        /// </summary>
        protected Regex _fileNameRegex;
        /// <summary>
        /// Matches any listing link, capturing its href path and displayed name; used for
        /// descending into subdirectories.
        /// </summary>
        protected Regex _directoryNameRegex;
        /// <summary>
        /// Splits a file URL at its last '/' into directory and formulary name plus the two digit
        /// groups, e.g. "A/B/F1_12345678_87654321" gives directory "A/B" and name "F1".
        /// </summary>
        protected Regex _formularyFilenameURL_Regex;

        public FormularyDirectory()
        {
            _fileNameRegex = null;
            _directoryNameRegex = null;
            _formularyFilenameURL_Regex = null;
        }

        /// <summary>
        /// Crawls the whole listing once and returns whether the final result code counts as
        /// success; when FormularyImportQueueStatus returns true nothing is fetched and Success is
        /// evaluated on -1.
        /// </summary>
        public bool Download(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, ILog logger)
        {
            int result = -1;

            if (FormularyImportQueueStatus(p_IDBContext) == false)
            {
                result = -1;

                XmlDocument formularyDirectoryXML = new XmlDocument();
                try
                {
                    // Root element receives publisher "directory" elements; directoryInfo collects
                    // a record of every subdirectory visited.
                    formularyDirectoryXML.LoadXml("<formularyFileToDownload><directoryInfo /></formularyFileToDownload>");

                    // Regexes are built here, not in the constructor, so the helper methods depend
                    // on Download having run first.
                    _fileNameRegex = new Regex(@".*?<a.*?href=""/webdav/(?<fileNameURL>.*?_(?<effectiveDate>[0-9]{8})_(?<extractDate>[0-9]{8}))""><tt>(?<fileName>.*?_[0-9]{8}_[0-9]{8})</tt></a></td>",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                    _directoryNameRegex = new Regex(@".*?<a.*?href=""/webdav/(?<path>.*?)""><tt>(?<directoryName>.*?)</tt></a></td>",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);
                    _formularyFilenameURL_Regex = new Regex(@"(?<FormularyDirectory>(.*))/(?<FormularyName>.*)_(?<EffectiveDate>\d{4}\d{2}\d{2})?_(?<ExtractDate>\d{4}\d{2}\d{2})",
                                        RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

                    // Passing an empty name runs DeleteFormularyDirectory for the root, both
                    // before the crawl and again after it.
                    DeleteFormularyDirectory(p_IDBContext, string.Empty);
                    // An empty directory name makes this the root call, which is the only call
                    // that flushes the remaining publisher directories at the end.
                    result = GetFormularyDirectory(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, string.Empty, formularyDirectoryXML, logger);
                    DeleteFormularyDirectory(p_IDBContext, string.Empty);
                    // Validation runs on the document after the crawl, when only directoryInfo and
                    // any unflushed elements remain.
                    ValidateDownloadDirectory(p_oInterfaceDetails, formularyDirectoryXML);

                }
                finally
                {
                    // These two regexes are cleared even if the crawl throws.
                    _fileNameRegex = null;
                    _directoryNameRegex = null;

                    formularyDirectoryXML = null;
                }
            }
            return eRxWSError.Success(result);
        }

        public bool Upload(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, ILog logger)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Exposes the error text held in the base class field.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                return m_sErrorMsg;
            }
        }

        public bool TrackResponse
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Only drops the regex references; no other resources are held.
        /// </summary>
        public void Dispose()
        {
            _fileNameRegex = null;
            _directoryNameRegex = null;
            _formularyFilenameURL_Regex = null;
        }

        #endregion

        /// <summary>
        /// Fetches one listing, attaches any formulary files to the matching publisher directory
        /// element, or recurses into subdirectories when the listing has no files; returns the HTTP
        /// result code of this level only.
        /// </summary>
        protected int GetFormularyDirectory(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, string sDirectoryName,XmlDocument formularyDirectoryXML, ILog logger)
        {
            int result = -1;
            int count = 0;
            string response = string.Empty;

            // Non-root names get a trailing '/', so "A/B" is requested as RxHubPostUrl + "A/B/",
            // while the root is requested as RxHubPostUrl itself.
            if (string.IsNullOrEmpty(sDirectoryName) == false)
            {
                sDirectoryName = sDirectoryName + Path.AltDirectorySeparatorChar;
            }

            result = GetData(p_IDBContext, p_oInterfaceDetails, p_oInterfaceDetails.RxHubPostUrl + sDirectoryName, logger, out response);
            if (eRxWSError.Success(result) == true)
            {
                List<Match> formularyNameList = null;
                XmlElement topDirectoryElement = null;

                try
                {
                    // Sorting by URL gives a stable order, so files of the same publisher are
                    // appended in sequence.
                    formularyNameList = (from Match s in _fileNameRegex.Matches(response)
                                         orderby s.Groups["fileNameURL"].Value
                                         select s).ToList();

                    topDirectoryElement = (XmlElement)formularyDirectoryXML.SelectSingleNode("formularyFileToDownload");
                    foreach (Match match in formularyNameList)
                    {
                        string fileNameURL = match.Groups["fileNameURL"].Value;
                        string effectiveDate = match.Groups["effectiveDate"].Value;
                        string extractDate = match.Groups["extractDate"].Value;
                        string fileName = match.Groups["fileName"].Value;

                        XmlElement formularyPublisherElement = null;
                        XmlElement formularyElement = null;
                        try
                        {
                            // The file URL and the directory paths both come from the same href
                            // form, so a prefix match finds the owning publisher; a file with no
                            // registered publisher aborts the whole crawl.
                            formularyPublisherElement = GetFormularyPublisherElement(fileNameURL, formularyDirectoryXML);
                            if (formularyPublisherElement == null)
                            {
                                throw new Exception(string.Format("Unable to find root directory element of '{0}", fileNameURL));
                            }

                            formularyElement = formularyDirectoryXML.CreateElement("formularyFile");
                            // Name and directory are both derived from the URL through
                            // _formularyFilenameURL_Regex; a URL without '/' yields empty strings
                            // for both.
                            formularyElement.SetAttribute("formularyName", FormularyName(fileNameURL));
                            formularyElement.SetAttribute("effectiveDate", effectiveDate);
                            formularyElement.SetAttribute("extractDate", extractDate);
                            formularyElement.SetAttribute("fileName", fileName);
                            formularyElement.SetAttribute("directoryName", FormularyDirectoryName(fileNameURL));
                            formularyPublisherElement.AppendChild(formularyElement.CloneNode(true));
                        }
                        finally
                        {
                            formularyElement = null;
                            formularyPublisherElement = null;
                        }
                    }

                    if (formularyNameList.Count > 0)
                    {
                        //Only need the most recent directory.
                        XmlElement mostRecentDirectoryElement = null;
                        List<XmlElement> formularyFileList = null;
                        try
                        {
                            // Files were attached to the last publisher element, so that element
                            // is the one saved and then emptied of its formularyFile children; the
                            // directory element itself stays for the final flush.
                            mostRecentDirectoryElement = topDirectoryElement.SelectNodes("directory").OfType<XmlElement>().LastOrDefault();
                            if (mostRecentDirectoryElement != null)
                            {
                                UpdateFormularyDirectory(p_IDBContext, mostRecentDirectoryElement);
                                formularyFileList = mostRecentDirectoryElement.SelectNodes("formularyFile").OfType<XmlElement>().ToList();
                                if (formularyFileList != null && formularyFileList.Count() > 0)
                                {
                                    foreach (XmlElement formularyFileElement in formularyFileList)
                                    {
                                        mostRecentDirectoryElement.RemoveChild(formularyFileElement);
                                    }
                                }
                            }
                        } 
                        finally
                        {
                            formularyFileList = null; 
                            mostRecentDirectoryElement = null;
                        }
                    }
                    else
                    {
                        // Only a listing with no matching file links is treated as a folder of
                        // folders; a level that has files is not searched for subdirectories.
                        ProcessFormularyDirectory(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, formularyDirectoryXML, response, logger);
                    }
                }
                finally
                {
                    formularyNameList = null;
                    topDirectoryElement = null;
                }
            }

            // Runs only in the root call and only if the root listing was fetched, so recursive
            // calls leave pending directories for the root to finish.
            if (eRxWSError.Success(result) == true && string.IsNullOrEmpty(sDirectoryName) == true)
            {
                List<XmlElement> formularyPublisherElementList = null;
                try
                {
                    formularyPublisherElementList = (from XmlElement element in formularyDirectoryXML.SelectNodes("formularyFileToDownload/directory").OfType<XmlElement>()
                                                     select element).ToList();
                    // Each publisher is registered and then removed, so the document ends holding
                    // only directoryInfo.
                    foreach (XmlElement formularyPublisherElement in formularyPublisherElementList)
                    {
                        FormularyFilesToDownload(p_IDBContext, formularyPublisherElement, logger);
                        formularyDirectoryXML.DocumentElement.RemoveChild(formularyPublisherElement);
                    }
                }
                finally
                {
                    formularyPublisherElementList = null; 
                }
            }
            return result;
        }

        /// <summary>
        /// Fetches one listing into response with up to five attempts and returns the code of the
        /// last attempt made.
        /// </summary>
        protected int GetData(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, string postURL, ILog logger, out string response)
        {
            int result = -1;
            response = string.Empty;

            int RetryOnFailCount = 5;
            for (int iRetry = 0; iRetry < RetryOnFailCount; iRetry++)
            {
                // A fresh Https client is made per attempt, so no state from a failed attempt
                // carries over.
                using (Https http = new Https())
                {
                    result = http.DownloadDirectory(postURL,
                                                    p_oInterfaceDetails.HTTPRxHubUsername_Outgoing,
                                                    p_oInterfaceDetails.HTTPRxHubPassword_Outgoing,
                                                    ref response);
                    if (eRxWSError.Success(result) == true)
                    {
                        break;
                    }
                    else
                    {
                        // Cleared so a partial body from a failed attempt is never parsed.
                        response = string.Empty;
                        // Stops when the error is not retryable or Utils.Wait declines another
                        // try, and logs the server response only in that case; running out of the
                        // five attempts ends the loop without logging.
                        if (http.IsRetryableException() != true || Utils.Wait(p_IDBContext, iRetry, GetType().ToString()) == false)
                        {
                            cyviRix.Framework.Util.Logging.LogError(logger, string.Format("Error occurs in '{0}', description:{1}",GetType().ToString(),http.getResponse()));
                            break;
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sends one publisher directory element to LoadeRxWS_FormularyDirectory, and if the
        /// procedure returns an XML string, tags it with the directory path and passes it to
        /// CreateeRxWSFormularyDownloadDirectory.
        /// </summary>
        protected void FormularyFilesToDownload(IDBContext p_IDBContext, XmlElement formularyDirectoryXML, ILog logger)
        {
            // Accepts only a "directory" element; anything else, including null, is ignored
            // without touching the database.
            if (formularyDirectoryXML == null || string.IsNullOrEmpty(formularyDirectoryXML.OuterXml) || formularyDirectoryXML.OuterXml.StartsWith("<directory") == false)
                return;

            string result = string.Empty;
            if (logger.IsInfoEnabled)
            {
                string message = string.Format("[{0}]: checking for obsoleted formulary in formulary directory:{1}", GetType().ToString(), formularyDirectoryXML.OuterXml);
                cyviRix.Framework.Util.Logging.LogMessage(logger, message);
            }

            // A retryable SQL error waits and tries again; a non-retryable error, or Utils.Wait
            // returning false, rethrows to the caller.
            int RetryOnFailCount = 5;
            for (int iRetry = 0; iRetry < RetryOnFailCount; iRetry++)
            {
                try
                {
                    using (ObjectContext context = p_IDBContext.GetObjectContext(this.GetType().ToString(), true, null))
                    {
                        DbObjectContextCommand objCommand = new DbObjectContextCommand("LoadeRxWS_FormularyDirectory");
                        objCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        objCommand.CommandTimeout = 1800;
                        objCommand.AddParameter("@itemsXML", formularyDirectoryXML.OuterXml);
                        object objScalar  = context.ExecuteScalar(objCommand);
                        // A null or non-string scalar leaves result empty, which is treated the
                        // same as nothing to download.
                        if (objScalar is string)
                        {
                            result = (string)objScalar;
                        }
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (RetryableSqlExceptionMapper.IsRetryableException(ex) == false)
                    {
                        throw;
                    }
                    if (Utils.Wait(p_IDBContext, iRetry, GetType().ToString()) == false)
                    {
                        throw;
                    }
                }
            }

            if (string.IsNullOrEmpty(result)==true)
            {
                if (logger.IsInfoEnabled)
                {
                    string message = string.Format("[{0}]: no obsoleted formulary found in formulary directory:{1}", GetType().ToString(), formularyDirectoryXML.OuterXml);
                    cyviRix.Framework.Util.Logging.LogMessage(logger, message);
                }
                return;
            }
            else
            {
                XmlDocument xmlDocument = new XmlDocument();
                try
                {
                    // The returned XML gets the source directory's path on its root, so the second
                    // procedure knows where the files belong.
                    xmlDocument.LoadXml(result);
                    string path = formularyDirectoryXML.GetAttribute("path");
                    xmlDocument.DocumentElement.SetAttribute("path", path);
                    result = xmlDocument.OuterXml;
                }
                finally
                {
                    xmlDocument = null;
                }
            }

            //create server formulary download directory
            if (logger.IsInfoEnabled)
            {
                string message = string.Format("[{0}]: create eRxWS formulary download directory :{1}", GetType().ToString(), result);
                cyviRix.Framework.Util.Logging.LogMessage(logger, message);
            }

            // Same retry rule as the load step: up to five attempts, rethrowing on a non-retryable
            // error or when waiting is refused.
            for (int iRetry = 0; iRetry < RetryOnFailCount; iRetry++)
            {
                try
                {
                    using (ObjectContext context = p_IDBContext.GetObjectContext(this.GetType().ToString(), true, null))
                    {
                        DbObjectContextCommand objCommand = new DbObjectContextCommand("CreateeRxWSFormularyDownloadDirectory");
                        objCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        objCommand.CommandTimeout = 1800;
                        objCommand.AddParameter("@formularyFileToDownload", result);
                        context.ExecuteNonQuery(objCommand);
                    }
                    break;
                }
                catch (Exception ex)
                {
                    if (RetryableSqlExceptionMapper.IsRetryableException(ex) == false)
                    {
                        throw;
                    }
                    if (Utils.Wait(p_IDBContext, iRetry, GetType().ToString()) == false)
                    {
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Chooses which subdirectories of a listing to descend into; virtual so a subclass can
        /// change the selection.
        /// </summary>
        protected virtual void ProcessFormularyDirectory(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, XmlDocument formularyDirectoryXML, string response, ILog logger)
        {
            List<Match> directoryNameList = null;
            Match tempMatch = null;
            string path;

            try
            {
                // The directory regex also matches file links, but this method is reached only
                // when no file links were found.
                directoryNameList = (from Match s in _directoryNameRegex.Matches(response)
                                     orderby s.Groups["path"].Value
                                     select s).ToList();

                // Equals is an ordinal, case-sensitive comparison of the displayed name with
                // FBSVersion.
                tempMatch = directoryNameList.FirstOrDefault(s =>
                {
                    string directoryName = s.Groups["directoryName"].Value;
                    return directoryName.Equals(p_oInterfaceDetails.FBSVersion);
                });

                // When a folder named for the configured version exists, only that folder is
                // crawled and the base counter _rootDirectories is incremented.
                if (tempMatch != null)
                {
                    _rootDirectories++;
                    path = tempMatch.Groups["path"].Value;
                    ProcessFormularySubDirectory(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, formularyDirectoryXML, path, logger);
                }
                else
                {
                    // Without a version folder every listed directory is crawled, in path order.
                    foreach (Match match in directoryNameList)
                    {
                        path = match.Groups["path"].Value;
                        ProcessFormularySubDirectory(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, formularyDirectoryXML, path, logger);
                    }
                }
            }
            finally
            {
                tempMatch = null;
                directoryNameList = null;
            }
        }

        /// <summary>
        /// Records a subdirectory, starts a new publisher element if the path has a publisher id,
        /// then recurses into it.
        /// </summary>
        protected void ProcessFormularySubDirectory(IDBContext p_IDBContext, IeRxWSInterfaceDetails p_oInterfaceDetails, VieweRxWSMessageType p_oeRxWSMessageType, XmlDocument formularyDirectoryXML, string sformularyDirectoryName, ILog logger)
        {
            XmlElement topDirectoryElement = null;
            XmlElement directoryInfoElement = null;
            XmlElement directoryElement = null;
            XmlElement mostRecentDirectoryElement = null;

            try
            { 
                topDirectoryElement = (XmlElement)formularyDirectoryXML.SelectSingleNode("formularyFileToDownload");
                directoryInfoElement = (XmlElement)topDirectoryElement.SelectSingleNode("directoryInfo");
                directoryElement = formularyDirectoryXML.CreateElement("directory");
                directoryElement.SetAttribute("path", sformularyDirectoryName);
                // Every visited path is logged under directoryInfo, whether or not it has a
                // publisher id.
                directoryInfoElement.AppendChild(directoryElement.CloneNode(true));

                if (HasPublisherID(sformularyDirectoryName))
                {
                    // The last directory element under the root is the publisher still waiting to
                    // be registered.
                    mostRecentDirectoryElement = topDirectoryElement.SelectNodes("directory").OfType<XmlElement>().LastOrDefault();
                    if (mostRecentDirectoryElement != null)
                    {
                        string mostRecentDirectoryPath = mostRecentDirectoryElement.GetAttribute("path");
                        // Moving to a different path flushes the pending publisher before the new
                        // one is added, so at most one is pending at a time.
                        if (sformularyDirectoryName.Equals(mostRecentDirectoryPath) == false)
                        {
                            FormularyFilesToDownload(p_IDBContext, mostRecentDirectoryElement, logger);
                            topDirectoryElement.RemoveChild(mostRecentDirectoryElement);
                        }
                    }
                    else
                    {
                        // With no pending publisher, existing rows for this directory are deleted
                        // through the base class first.
                        DeleteFormularyDirectory(p_IDBContext, sformularyDirectoryName);
                    }

                    // The stored path ends in '/' so GetFormularyPublisherElement's prefix test
                    // cannot match a sibling such as "A/B2" against "A/B".
                    directoryElement.SetAttribute("path", sformularyDirectoryName + Path.AltDirectorySeparatorChar);
                    topDirectoryElement.AppendChild(directoryElement.CloneNode(true));
                }
            }
            finally
            {
                mostRecentDirectoryElement = null;
                directoryElement = null;
                directoryInfoElement = null;
                topDirectoryElement = null;
            }

            // Recursion happens for every subdirectory; files found below a path without a
            // publisher id attach to the most recent publisher whose path prefixes them.
            GetFormularyDirectory(p_IDBContext, p_oInterfaceDetails, p_oeRxWSMessageType, sformularyDirectoryName, formularyDirectoryXML, logger);
        }

        /// <summary>
        /// Returns the last directory element under the root whose path is a prefix of the given
        /// file URL, or null for an empty URL or no match.
        /// </summary>
        protected XmlElement GetFormularyPublisherElement(string formularyDirectoryName, XmlDocument formularyDirectoryXML)
        {
            XmlElement tempFormularyElement = null;
            if (string.IsNullOrEmpty(formularyDirectoryName) == false)
            {
                tempFormularyElement = formularyDirectoryXML.SelectNodes("formularyFileToDownload/directory").OfType<XmlElement>().LastOrDefault(s =>
                {
                    bool result = false;
                    string path = s.GetAttribute("path");
                    result = formularyDirectoryName.StartsWith(path);
                    return result;
                });
            }
            return tempFormularyElement;
        }

        /// <summary>
        /// Returns the part of the file URL before its last '/', e.g. "A/B" from
        /// "A/B/F1_12345678_87654321".
        /// </summary>
        protected string FormularyDirectoryName(string fileNameURL)
        {
            string directoryName = string.Empty;
            Match match = null;
            try
            {
                // Regex.Match never returns null; a failed match leaves the group empty, so the
                // method returns an empty string.
                match = _formularyFilenameURL_Regex.Match(fileNameURL);
                if (match != null)
                {
                    directoryName = match.Groups["FormularyDirectory"].Value;
                }
            }
            finally
            {
                match = null;
            }
            return directoryName;
        }

        /// <summary>
        /// Returns the file part before the two _-separated digit groups, e.g. "F1" from
        /// "A/B/F1_12345678_87654321"; empty when the pattern does not match.
        /// </summary>
        protected string FormularyName(string fileNameURL)
        {
            string formularyName = string.Empty;
            Match match = null;
            try
            {
                match = _formularyFilenameURL_Regex.Match(fileNameURL);
                if (match != null)
                {
                    formularyName = match.Groups["FormularyName"].Value;
                }
            }
            finally
            {
                match = null;
            }
            return formularyName;
        }
    }
}
