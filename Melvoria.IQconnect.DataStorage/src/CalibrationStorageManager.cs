using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JallaRex;

namespace Melvoria.IQconnect.DataStorage
{
    /// <summary>
    /// Calibration reports are stored as ".mcal" files in one folder per site, plugin and hardware.
    /// </summary>
    public class CalibrationStorageManager : FileStorageManager
    {

        public CalibrationStorageManager()
        {

        }

        private const string MY_EXT = ".mcal";

        private static CalibrationStorageManager _instance = null;
        public static CalibrationStorageManager Instance
        {
            get
            {
                try
                {
                    // The instance is created lazily on first access and then reused for all later
                    // calls.
                    if (_instance == null)
                    {
                        _instance = new CalibrationStorageManager();
                    }
                       
                    return _instance;
                }
                catch (Exception)
                {
                    throw;
                }
            }

        }

        #region Abstract Methods Implementation

        /// <summary>
        /// Gets the path of the File folder.
        /// </summary>
        /// <param name="PluginID">The PluginID.</param>
        /// <param name="HardwareID">The HardwareID.</param>
        /// <param name="SiteID">The SiteID.</param>
        /// <param name="UserID">The UserID.</param>
        /// <returns>The path of the File.</returns>
        protected override string GetFilePath(string PluginID, string HardwareID, string SiteID = null, string UserID = null)
        {
            // For example, SiteID null, PluginID "P1" and HardwareID "H7" give root +
            // @"Site\Plugins\P1\Calibration\H7\". The trailing backslash lets callers append a
            // file name directly.
            return String.Format(@"{0}{1}\Plugins\{2}\{3}\{4}\"
                    , getRootPath()
                    , SiteID != null ? SiteID : "Site"
                    , PluginID
                    , "Calibration"
                    , HardwareID);
        }

        /// <summary>
        /// This is the parent of every per-hardware folder built by GetFilePath, and it must use
        /// the same "Site" default so the two paths stay aligned.
        /// </summary>
        protected virtual string GetCalibrationRootPath(string PluginID, string SiteID = null, string UserID = null)
        {
            return String.Format(getRootPath() + (SiteID != null ? SiteID : "Site") + @"\Plugins\" + PluginID + @"\Calibration\");
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <param name="HardwareID">The HardwareID.</param>
        /// <returns>The name of the file.</returns>
        protected override string GetFileName(string HardwareID)
        {
            // The file name is built from the current local time only. HardwareID does not take
            // part in it.
            return "Calibration" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
        }

        /// <summary>
        /// Gets the extension of the file.
        /// </summary>
        /// <returns>The extension of the file.</returns>
        protected override string GetExt()
        {

            return MY_EXT;
        }

        #endregion

        public override int Save(string PluginID, string HardwareID, byte[] data, string SiteID = null, string UserID = null, string FileName = null, bool bSaveHistory = false)
        {
            // History saving is always forced on for calibration reports, whatever the caller
            // passes for bSaveHistory.
            return base.Save(PluginID, HardwareID, data, SiteID, UserID, FileName, true);
        }

        public override byte[] Get(string PluginID, string HardwareID = null, string SiteID = null, string UserID = null, string FileName = null)
        {
            // The file name is turned into a trailing-match pattern, for example "*.mcal" when no
            // name is given or "*abc.mcal" when FileName is "abc.mcal".
            return base.Get(PluginID, HardwareID, SiteID, UserID, String.Format("*{0}", FileName != null ? FileName : GetExt()));
        }

        /// <summary>
        /// Gets the top n calibration reports. based on the create date if sorted by this date in descending order.
        /// </summary>
        /// <param name="numberOfReports">The number of calibration reports to retrieve.</param>
        /// <param name="pluginId">The plugin identifier.</param>
        /// <param name="hardwareId">The hardware identifier.</param>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="dateExtractor">The date extractor.</param>
        /// <returns></returns>
        public virtual IdentifiableCalibrationReport[] GetTopNCalibrationReports(string pluginId, string hardwareId, int numberOfReports, string siteId = null, string userId = null, Func<byte[], DateTime?> dateExtractor = null)
        {
            // Zero is allowed and yields an empty array. Negative counts are rejected before any
            // disk access.
            if (numberOfReports < 0)
            {
                throw new ArgumentOutOfRangeException("numberOfReports");
            }

            var checkPath = GetFilePath(pluginId, hardwareId, siteId, userId);
            // A missing folder returns null rather than an empty array, so callers must handle
            // both.
            if (!Directory.Exists(checkPath))
            {
                return null;
            }

            // The search covers subfolders of the hardware folder as well as the folder itself.
            var calibrationFiles = Directory.GetFiles(checkPath, "*", SearchOption.AllDirectories);

            // CreateDate is nullable. In a descending order, reports whose date extractor returned
            // null sort after all dated reports, so they are the first to be dropped by Take.
            return
                GetCalibrationReportsFromFiles(calibrationFiles, dateExtractor)
                    .Select(c => c)
                    .OrderByDescending(k => k.CreateDate)
                    .Take(numberOfReports).ToArray();
        }

        /// <summary>
        /// Gets the calibration reports with give date range. If no start date is given, teh begining of time is used as a start date. If no end date is given, then eh current time is used as teh end date.
        /// </summary>
        /// <param name="pluginId">The plugin identifier.</param>
        /// <param name="hardwareId">The hardware identifier.</param>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="dateExtractor">The date extractor.</param>
        /// <returns></returns>
        public virtual IdentifiableCalibrationReport[] GetCalibrationReportsWithDateRange(string pluginId, string hardwareId, DateTime? startDate, DateTime? endDate = null, string siteId = null, string userId = null, Func<byte[], DateTime?> dateExtractor = null)
        {
            var checkPath = GetFilePath(pluginId, hardwareId, siteId, userId);
            if (!Directory.Exists(checkPath))
            {
                return null;
            }

            var calibrationFiles = Directory.GetFiles(checkPath, "*", SearchOption.AllDirectories);

            var allReports = GetCalibrationReportsFromFiles(calibrationFiles, dateExtractor);

            if (allReports == null)
            {
                return null;
            }

            if (startDate == null && endDate == null)
            {
                // With no bounds given, reports come back in the order the file system listed
                // them, not sorted by date.
                return allReports;
            }

            // Lifted comparisons against a null CreateDate are false, so undated reports are
            // excluded whenever either bound is set.
            if (startDate == null)
            {
                return
                    allReports
                        .Where(c => c.CreateDate <= endDate)
                        .Select(cal => cal)
                        .OrderByDescending(d => d.CreateDate)
                        .ToArray();
            }

            if (endDate == null)
            {
                return
                    allReports
                        .Where(c => c.CreateDate >= startDate)
                        .Select(cal => cal)
                        .OrderByDescending(d => d.CreateDate)
                        .ToArray();
            }

            // Both bounds are inclusive. For a start of 1 Jan 00:00 and an end of 31 Jan 00:00, a
            // report created on 31 Jan at 10:00 is left out.
            return
                  allReports
                      .Where(c => c.CreateDate >= startDate && c.CreateDate <= endDate)
                      .Select(cal => cal)
                      .OrderByDescending(d => d.CreateDate)
                      .ToArray(); 
        }

        /// <summary>
        /// Gets the most recent calibration report of each sensor.
        /// </summary>
        /// <param name="PluginID">The PluginID.</param>
        /// <param name="SiteID">The SiteID.</param>
        /// <param name="UserID">The UserID.</param>
        /// <returns>The most recent calibration report of each sensor.</returns>
        public virtual IdentifiableCalibrationReport[] GetMostRecentCalibrationReportOfEachSensor(string PluginID, string SiteID = null, string UserID = null)
        {
            var checkPath = GetCalibrationRootPath(PluginID, SiteID, UserID);
            if (!Directory.Exists(checkPath))
            {
                return null;
            }

            var dir = new DirectoryInfo(checkPath);

            // Each direct subfolder is treated as one sensor, and its folder name is reported as
            // the HardwareID.
            var calibrationFolders = dir.GetDirectories("*", SearchOption.TopDirectoryOnly);
            var calibrationReports = new List<IdentifiableCalibrationReport>();

            foreach (var folder in calibrationFolders)
            {
                var recentReport = GetMostRecentCalibrationReportFromDirectory(folder.FullName);
                // Empty or vanished folders are skipped, so the result may hold fewer entries than
                // there are folders.
                if (recentReport == null)
                {
                    continue;
                }
                // A PluginID that is not a Guid is stored as Guid.Empty rather than failing the
                // whole listing.
                recentReport.DevicePluginId = Guid.TryParse(PluginID, out Guid result) ? result : Guid.Empty;
                recentReport.HardwareID = folder.Name;
                calibrationReports.Add(recentReport);
            }

            return calibrationReports.ToArray();
        }

        /// <summary>
        /// Gets the calibration report by identifier.
        /// </summary>
        /// <param name="pluginId">The plugin identifier.</param>
        /// <param name="hardwareId">The hardware identifier.</param>
        /// <param name="identifier">The identifier.</param>
        /// <param name="siteId">The site identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <returns></returns>
        public virtual IdentifiableCalibrationReport GetCalibrationReportByIdentifier(string pluginId, string hardwareId, string identifier, string siteId = null, string userId = null)
        {
            var checkPath = GetFilePath(pluginId, hardwareId, siteId, userId);
            if (!Directory.Exists(checkPath))
            {
                return null;
            }

            // The identifier is used as a search pattern, so wildcard characters in it can match
            // several files. Only the first match is read.
            var calibrationFile = Directory.GetFiles(checkPath, identifier, SearchOption.AllDirectories);
            if (calibrationFile.Length == 0)
            {
                return null;
            }

            return GetCalibrationReportFromFile(calibrationFile[0]);
        }

        private IdentifiableCalibrationReport GetMostRecentCalibrationReportFromDirectory(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                return null;
            }

            // Only files directly in the sensor folder are considered here, unlike the recursive
            // searches above.
            var calibrationFiles = Directory.GetFiles(directoryPath, "*", SearchOption.TopDirectoryOnly);

            if (calibrationFiles.Length <= 0)
            {
                return null;
            }

            // The file taken is the one with the latest creation time.
            return GetCalibrationReportFromFile(calibrationFiles.OrderByDescending(f => File.GetCreationTime(f)).First());
        }

        private IdentifiableCalibrationReport GetCalibrationReportFromFile(string calibrationFile, Func<byte[], DateTime?> dateExtractor = null)
        {
            if (string.IsNullOrEmpty(calibrationFile))
            {
                return null;
            }

            var file = new FileInfo(calibrationFile);
            // The whole file is read into memory. An I/O failure propagates to the caller.
            var reportData = File.ReadAllBytes(calibrationFile);

            return new IdentifiableCalibrationReport()
            {
                ReportData = reportData,
                CreateDate = dateExtractor == null ? (DateTime?)file.CreationTime : dateExtractor(reportData),
                Identifier = file.Name
            };
        }

        private IdentifiableCalibrationReport[] GetCalibrationReportsFromFiles(string[] calibrationFiles, Func<byte[], DateTime?> dateExtractor = null)
        {
            // A null input array gives null rather than an empty array. Callers above test for
            // null before filtering.
            if (calibrationFiles == null)
            {
                return null;
            }

            // The output has one slot per input file, in the same order.
            var CalibrationReports = new IdentifiableCalibrationReport[calibrationFiles.Length];
            for (int i = 0; i < calibrationFiles.Length; i++)
            {
                CalibrationReports[i] = GetCalibrationReportFromFile(calibrationFiles[i], dateExtractor);
            }

            return CalibrationReports;
        }
    }
}
