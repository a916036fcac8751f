using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JallaRex
{
    /// <summary>
    /// Abstract base class for manipulating DeviceReports. New Devices
    /// that have functionality that goes beyond the default ReportManager,
    /// can derive a class from ReportManager and override any of the base methods.
    /// </summary>
    public abstract class ReportManager
    {
        public delegate PatientInfo QueryPatientInfoDelegate(string patientId);

        /// <summary>
        /// Application/UI can provider a delegate that will be invoked in the event
        /// that an operation fails because the PatientId is not recognized.
        /// </summary>
        public QueryPatientInfoDelegate QueryPatientInfo { get; set; }

        /// <summary>
        /// Gets a list of DeviceReports (not the report data) for the patientId, for all available
        /// devices. 
        /// </summary>
        public abstract List<DeviceReportInfo> GetReportList(string patientId);

        /// <summary>
        /// Gets a list of DeviceReports (not the report data) for the patientId, filtered by
        /// report type. 
        /// </summary>
        public abstract List<DeviceReportInfo> GetReportList(string patientId, string reportType);

        /// <summary>
        /// Gets a list of DeviceReports (not the report data) for the patientId, for the specified
        /// Plugin provider
        /// </summary>
        public abstract List<DeviceReportInfo> GetReportList(string patientId, Guid pluginId);

        /// <summary>
        /// Gets a devicereport, the report will be converted to the requested format on return.
        /// </summary>
        /// <param name="format">
        /// The format the report should be in on return.
        /// </param>
        public abstract DeviceReport GetReport(string reportId, string format = "NATIVE");

        /// <summary>
        /// Saves the document id for the report in the given format.
        /// </summary>
        public abstract bool SaveDocumentId(string reportId, string format, string documentId);

        /// <summary>
        /// Saves the DeviceReport.
        /// </summary>
        public abstract bool SaveReport(DeviceReport devRpt, ref string documentId);

        /// <summary>
        /// Saves a file associated with the report
        /// </summary>
        public abstract bool SaveDataFile(string filename, string reportid, string type);

        /// <summary>
        /// Retrieves a address of data file associated with the report
        /// </summary>
        public abstract string GetDataFile(string reportId, string type);

        /// <summary>
        /// returns true if the file exists, false otherwise
        /// </summary>
        public abstract bool DataFileExists(string reportId, string type);

        /// <summary>
        /// Deletes a data file associated with the report
        /// </summary>
        public abstract bool DeleteDataFile(string reportId, string type);


        #region Constructors

        /// <summary>
        /// Only subclasses may construct a manager; RMInfo is left unset.
        /// </summary>
        protected ReportManager()
        {
        }
        #endregion

        #region Properties

        public Guid ReportManagerId
        {
            get
            {
                // Throws until RMInfo is assigned.
                return RMInfo.ReportManagerId;
            }
        }

        public ReportManagerInfo RMInfo { get; set; }

        /// <summary>
        /// Application Common Settings. Typically implementations listen for changes
        /// to the CommonSettings and update their methods accordingly.
        /// </summary>
        public CommonSettings CommonSettings { get; set; }

        /// <summary>
        /// Not filled by this class; whoever creates the manager must set it.
        /// </summary>
        public Dictionary<string, SettingsConfig> SettingsSecurity { get; set; }

        /// <summary>
        /// Some plugin ReportManagers may need to do more work
        /// during framework initialization. Override this method to handle
        /// that.
        /// </summary>
        public virtual void Loaded()
        {
        }
        #endregion

    }
}
