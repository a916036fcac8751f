/*
 * Stores device test reports: each report's binary data goes to a ".car" file in a reports folder,
 * and its metadata goes into a database row through DALFrameworkDB. The read path loads the row
 * and then reads the file back from the row's Location. All instances share one static connection
 * string, set by the one-argument constructor or the static ConnectionString property, so it has
 * to be set before any database call. Extra data files sit beside a report's file under the same
 * name with a different extension, and they are found by looking up that row's Location. Most
 * public methods log exceptions through HandleContinue and return null or false instead of
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;

namespace Melvoria.IQconnect.DataStorage
{
  public class DataStorageManager
  {
    /// <summary>
    /// MakeCarfileName calls this with a report's patient id to get the last name, first name and
    /// display id that go into the file name.
    /// </summary>
    public delegate JallaRex.PatientInfo QueryPatientInfoDelegate(string patientId);

    #region Constructors
    /// <summary>
    /// Leaves the shared static connection string as it was, so it relies on an earlier
    /// one-argument constructor call or on the ConnectionString property.
    /// </summary>
    public DataStorageManager()
    {
    }
    /// <summary>
    /// Writes the static field, so this string replaces the one used by every other instance too.
    /// </summary>
    public DataStorageManager(string connectStr)
    {
      _connectionString = connectStr;
    }
    #endregion Constructors

    #region Methods
    /// <summary>
    /// Returns null on success and an error message otherwise, and sets deviceReport.Saved to true
    /// after a successful insert. Only DATABASE storage is handled; any other location does nothing
    /// and also returns null. reportsFolder, when given, replaces the configured folder for the
    /// file.
    /// </summary>
    public string SaveReport(JallaRex.DeviceReport deviceReport, bool isUpdate, DataStorageLocation storeLoc, string reportsFolder = null)
    {
      string rc = null;

      try
      {
        if (storeLoc == DataStorageLocation.DATABASE)
        {
          DALFrameworkDB db = new DALFrameworkDB(_connectionString);
          int reportVersion = 0;

          // An update keeps the previous version. The current row's file is renamed by appending
          // its version, the row is repointed to the renamed file, and the new row gets the next
          // version. For example, version 2 stored at A.car becomes A.car.2 and the new entry is
          // version 3. The rename has to come first because the new file is named from the same
          // patient, type and creation time and can get the same name, which FileMode.Create would
          // overwrite.
          if (isUpdate)
          {
            Report currReport = db.GetReport(new Guid(deviceReport.ReportId));
            reportVersion = currReport.Version + 1;

            //  rename the old car file
            string newCarFile = currReport.Location + "." + currReport.Version;
            File.Move(currReport.Location, currReport.Location + "." + currReport.Version);
            currReport.Location = newCarFile;

            db.UpdateReport(currReport);
          }
          
          Report report = new Report();
          report.ReportId                 = new Guid(deviceReport.ReportId);
          report.PatientId                = deviceReport.PatientId;
          report.DeviceId                 = deviceReport.DeviceId;
          report.ReportType               = deviceReport.ReportType;
          report.CreateDate               = deviceReport.CreateDate;
          report.ReferredBy               = deviceReport.ReportInfo.ReferredBy;
          report.RequestedBy              = deviceReport.ReportInfo.RequestedBy;
          report.SupervisedBy             = deviceReport.ReportInfo.SupervisedBy;
          report.Technician               = deviceReport.ReportInfo.Technician;
          // Review fields are kept only as a pair: the reviewer is dropped when there is no review
          // date, and the review date is dropped when there is no reviewer.
          report.ReviewedBy               = (deviceReport.ReviewDate == null) ? null : deviceReport.ReportInfo.ReviewedBy;
          report.ReviewDate               = string.IsNullOrEmpty(deviceReport.ReportInfo.ReviewedBy) ? null : deviceReport.ReviewDate;
          report.SignOffBy                = (deviceReport.SignOffDate == null) ? null : ((string.IsNullOrEmpty(deviceReport.ReportInfo.UserID))? deviceReport.ReportInfo.UserID : deviceReport.ReportInfo.UserID);
          report.SignOffDate              = deviceReport.SignOffDate;
          report.Archived                 = deviceReport.Archived;
          report.UploadDate               = deviceReport.UploadDate;
          report.DiscreteData             = deviceReport.DiscreteData;
          // Stays 0 for a new report.
          report.Version                  = reportVersion;
          
          //  Write the report data to a file
          report.Location = null;
          // WriteCarFile already catches and logs its own errors and returns null, so a null
          // Location is the failure signal here.
          try
          {
            report.Location = WriteCarFile(deviceReport, reportVersion, reportsFolder);
          }
          catch { }
          if (report.Location == null)
          {
            rc = "Cannot write the test report file.";
          }

          //  Save the new entry in the database
          bool success = false;
          // No row is inserted without a written file, so each new row points at a file that was
          // created.
          if (report.Location != null)
            success = db.InsertReport(report);

          // The database message is used only when no file message was set, so a file failure
          // reports the file error.
          if (success == true)
          {
            deviceReport.Saved = true;
          }
          else if (rc == null)
          {
            rc = "An error occurred attempting to write to the Reports database.";
          }
        }        
      }
      catch (Exception exp)
      {
        // Any exception that escapes the steps above ends here with a generic message, for example
        // a failed rename during an update.
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return "An unknown error occurred writing the test report. Please check the log file for details.";
      }

      return rc;
    }

    /// <summary>
    /// Returns null when the query returns null or anything throws. Otherwise it returns one
    /// summary per row, with the numeric Version turned into a string.
    /// </summary>
    public List<JallaRex.DeviceReportInfo> GetReportListForPatient(string strPatientId)
    {
      List<JallaRex.DeviceReportInfo> returnList = null;

      try
      {
        Utilities.IQLogUtility.IQLog.LogInformation($"{GetType().ToString()} - GetReportListForPatient(): PatientId = {strPatientId}");
        // This method gets the report list for the patient specified by patient id.
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        List<Report> reportList = db.GetReportList(strPatientId);

        if (reportList != null)
        {
          returnList = new List<JallaRex.DeviceReportInfo>();
          foreach (Report report in reportList)
          {
            JallaRex.DeviceReportInfo deviceReport = new JallaRex.DeviceReportInfo();
            deviceReport.ReportId         = report.ReportId.ToString();
            deviceReport.PatientId        = report.PatientId;
            deviceReport.DeviceId         = report.DeviceId;
            deviceReport.ReportType       = report.ReportType;
            deviceReport.CreateDate       = report.CreateDate;
            deviceReport.ReferredBy       = report.ReferredBy;
            deviceReport.RequestedBy      = report.RequestedBy;
            deviceReport.SupervisedBy     = report.SupervisedBy;
            deviceReport.Technician       = report.Technician;
            deviceReport.ReviewedBy       = report.ReviewedBy;
            deviceReport.ReviewDate       = report.ReviewDate;
            deviceReport.SignOffBy        = report.SignOffBy;
            deviceReport.SignOffDate      = report.SignOffDate;
            deviceReport.Archived         = report.Archived;
            deviceReport.UploadDate       = report.UploadDate;
            deviceReport.DiscreteData     = report.DiscreteData;
            deviceReport.Version          = report.Version.ToString();
            deviceReport.RequestedBy      = report.RequestedBy;
            
            returnList.Add(deviceReport);
          }
        }

        return returnList;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Rebuilds a full DeviceReport from the row and its file. Returns null if the row is missing,
    /// if the row names a file that no longer exists, or on error. A row with no Location gives a
    /// report without ReportData.
    /// </summary>
    public JallaRex.DeviceReport GetSelectedReport(Guid reportId)
    {
      JallaRex.DeviceReport returnReport = null;

      try
      {
        Utilities.IQLogUtility.IQLog.LogInformation($"{GetType().ToString()} - GetSelectedReport(): reportID is: {reportId.ToString()}");
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        Report report = db.GetReport(reportId);

        if (report != null)
        {
          returnReport = new JallaRex.DeviceReport();
          returnReport.ReportId               = report.ReportId.ToString();
          returnReport.PatientId              = report.PatientId;
          returnReport.DeviceId               = report.DeviceId;
          returnReport.CreateDate             = report.CreateDate;
          // Marks the report as already stored, matching what SaveReport sets after a successful
          // insert.
          returnReport.Saved                  = true;
          returnReport.ReportInfo.ReferredBy  = report.ReferredBy;
          returnReport.ReportInfo.RequestedBy = report.RequestedBy;
          returnReport.ReportInfo.ReviewedBy  = report.ReviewedBy;
          returnReport.ReportInfo.SupervisedBy = report.SupervisedBy;
          returnReport.ReportInfo.Technician  = report.Technician;
          // SaveReport stores SignOffBy from ReportInfo.UserID, so the value goes back into the
          // same field here.
          returnReport.ReportInfo.UserID      = report.SignOffBy;
          returnReport.ReportType             = report.ReportType;
          returnReport.ReviewDate             = report.ReviewDate;
          returnReport.SignOffDate            = report.SignOffDate;
          returnReport.Archived               = report.Archived;
          returnReport.UploadDate             = report.UploadDate;

          string carfn = report.Location;

          if (carfn != null)
          {
            if (File.Exists(carfn))
            {
              using (FileStream stream = File.OpenRead(carfn))
              {
                returnReport.ReportData = GetByteData(stream);
              }
            }
            else
            {
              Utilities.IQLogUtility.IQLog.LogInformation($"Error opening CAR file, file path=\"{carfn}\"", Utilities.IQLogUtility.IQLogSeverity.Error, Utilities.IQLogUtility.IQLogPriority.Medium);
              return null;
            }
          }

          returnReport.DiscreteData = report.DiscreteData;
        }
        
        return returnReport;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Returns the data layer's result, or false after logging an exception.
    /// </summary>
    public bool DeleteReport(Guid reportId)
    {
      try
      {
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        bool success = db.DeleteReport(reportId);

        return success;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return false;
      }
    }
    /// <summary>
    /// A logged exception also yields false, the same answer as a missing report.
    /// </summary>
    public bool DoesReportExist(Guid reportId)
    {
      try
      {
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        return db.DoesReportExist(reportId);
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return false;
      }
    }
    /// <summary>
    /// Same mapping as GetReportListForPatient, with the query narrowed to one report type.
    /// </summary>
    public List<JallaRex.DeviceReportInfo> GetReportList(string strPatientId, string strReportType)
    {
      List<JallaRex.DeviceReportInfo> returnList = null;

      try
      {
        Utilities.IQLogUtility.IQLog.LogInformation($"{GetType().ToString()} - GetReportList(): PatientID is: {strPatientId}, Report Type is {strReportType}");
        // This method gets the report list for the patient specified by patient id.
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        List<Report> reportList = db.GetReportList(strPatientId, strReportType);

        if (reportList != null)
        {
          returnList = new List<JallaRex.DeviceReportInfo>();
        }

        foreach (Report report in reportList)
        {
          JallaRex.DeviceReportInfo deviceReport = new JallaRex.DeviceReportInfo();
          deviceReport.ReportId         = report.ReportId.ToString();
          deviceReport.PatientId        = report.PatientId;
          deviceReport.DeviceId         = report.DeviceId;
          deviceReport.ReportType       = report.ReportType;
          deviceReport.CreateDate       = report.CreateDate;
          deviceReport.ReferredBy       = report.ReferredBy;
          deviceReport.RequestedBy      = report.RequestedBy;
          deviceReport.SupervisedBy     = report.SupervisedBy;
          deviceReport.Technician       = report.Technician;
          deviceReport.ReviewedBy       = report.ReviewedBy;
          deviceReport.ReviewDate       = report.ReviewDate;
          deviceReport.SignOffBy        = report.SignOffBy;
          deviceReport.SignOffDate      = report.SignOffDate;
          deviceReport.Archived         = report.Archived;
          deviceReport.UploadDate       = report.UploadDate;
          deviceReport.DiscreteData     = report.DiscreteData;
          deviceReport.Version          = report.Version.ToString();
          deviceReport.RequestedBy      = report.RequestedBy;

          returnList.Add(deviceReport);
        }

        return returnList;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Same mapping again, with the query narrowed to reports from one plugin id.
    /// </summary>
    public List<JallaRex.DeviceReportInfo> GetReportList(string strPatientId, Guid pluginId)
    {
      List<JallaRex.DeviceReportInfo> returnList = null;

      try
      {
        Utilities.IQLogUtility.IQLog.LogInformation($"{GetType().ToString()} - GetReportList(): PatientId is: {strPatientId}, PlugIn Id is {pluginId.ToString()}");
        // This method gets the report list for the patient specified by patient id.
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        List<Report> reportList = db.GetReportList(strPatientId, pluginId);

        if (reportList != null)
        {
          returnList = new List<JallaRex.DeviceReportInfo>();
        }

        foreach (Report report in reportList)
        {
          JallaRex.DeviceReportInfo deviceReport = new JallaRex.DeviceReportInfo();
          deviceReport.ReportId         = report.ReportId.ToString();
          deviceReport.PatientId        = report.PatientId;
          deviceReport.DeviceId         = report.DeviceId;
          deviceReport.ReportType       = report.ReportType;
          deviceReport.CreateDate       = report.CreateDate;
          deviceReport.ReferredBy       = report.ReferredBy;
          deviceReport.RequestedBy      = report.RequestedBy;
          deviceReport.SupervisedBy     = report.SupervisedBy;
          deviceReport.Technician       = report.Technician;
          deviceReport.ReviewedBy       = report.ReviewedBy;
          deviceReport.ReviewDate       = report.ReviewDate;
          deviceReport.SignOffBy        = report.SignOffBy;
          deviceReport.SignOffDate      = report.SignOffDate;
          deviceReport.Archived         = report.Archived;
          deviceReport.UploadDate       = report.UploadDate;
          deviceReport.DiscreteData     = report.DiscreteData;
          deviceReport.Version          = report.Version.ToString();
          deviceReport.RequestedBy      = report.RequestedBy;

          returnList.Add(deviceReport);
        }

        return returnList;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Builds a ticket from the four values and passes it to AddOrUpdateReportSaver. Returns that
    /// call's result, or false after logging an exception.
    /// </summary>
    public bool SaveReportManagerDocumentId(Guid reportSaverId, Guid reportId, string reportFormat, string documentId)
    {
      try
      {
        DALFrameworkDB db = new DALFrameworkDB(_connectionString);
        ReportSaverTicket dbReportSaverTicket = new ReportSaverTicket();
        dbReportSaverTicket.ReportSaverId = reportSaverId;
        dbReportSaverTicket.ReportId      = reportId;
        dbReportSaverTicket.ReportFormat  = reportFormat;
        dbReportSaverTicket.DocumentId    = documentId;

        bool success = db.AddOrUpdateReportSaver(dbReportSaverTicket);
        return success;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return false;
      }
    }
    /// <summary>
    /// Reads an appSettings value from the config file beside the executing assembly, named as its
    /// CodeBase plus ".config". Returns null when the key has no add element, when the file can't
    /// be loaded, or on any other error.
    /// </summary>
    public static string GetAppSettings(string key)
    {
      // NOTE: This method replicates the functionality of ConfigurationSettings.AppSettings[key], which is obsolete. 
      string rc = null;

      try
      {
        // CodeBase is a URI rather than a plain path; XmlDocument.Load accepts URIs, so the file
        // can be loaded from it.
        string fileName = Assembly.GetExecutingAssembly().CodeBase + ".config";
        Utilities.IQLogUtility.IQLog.LogInformation($"GetAppSettings() - fileName = {fileName}");
        XmlDocument xml = new XmlDocument();
        xml.Load(fileName);
        // The key is placed inside a quoted XPath literal, so key "X" gives
        // //appSettings/add[@key='X'], and only the first match is used.
        string xPath = @"//appSettings/add[@key='" + key + "']";
        XmlNode appSettingsNode = xml.SelectSingleNode(xPath);
        if (appSettingsNode != null)
        {
          rc = appSettingsNode.Attributes["value"].Value;
        }
        return rc;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }

    /// <summary>
    /// Copies an outside file next to the report's file, with the type as its extension. Returns
    /// false only when the report is unknown. Errors from the lookup or the copy reach the caller,
    /// including an existing target, because File.Copy is called without overwrite.
    /// </summary>
    public bool SaveDataFile(string filename, Guid reportId, string type, string path)
    {
      DALFrameworkDB db = new DALFrameworkDB(_connectionString);

      //  Find the Report entry in the database
      Report report = db.GetReport(reportId);
      if (report == null)
        return false;

      File.Copy(filename, carFileToDataFileName(report.Location, type, path));

      return true;
    }

    /// <summary>
    /// Returns the path where the data file of this type would be, without checking that it exists;
    /// returns null when the report is unknown.
    /// </summary>
    public string GetDataFile(Guid reportId, string type, string path)
    {
      DALFrameworkDB db = new DALFrameworkDB(_connectionString);

      //  Find the Report entry in the database
      Report report = db.GetReport(reportId);
      if (report == null)
        return null;

      return carFileToDataFileName(report.Location, type, path);
    }

    /// <summary>
    /// True only when the report exists and a file is present at the derived path.
    /// </summary>
    public bool DataFileExists(Guid reportId, string type, string path)
    {
      DALFrameworkDB db = new DALFrameworkDB(_connectionString);

      Report report = db.GetReport(reportId);
      if (report == null)
        return false;

      return File.Exists(carFileToDataFileName(report.Location, type, path));
    }

    /// <summary>
    /// Resolves the file path the same way as GetDataFile before deleting it.
    /// </summary>
    public bool DeleteDataFile(Guid reportId, string type, string path)
    {
      DALFrameworkDB db = new DALFrameworkDB(_connectionString);

      Report report = db.GetReport(reportId);
      if (report == null)
        return true;

      try
      {
        File.Delete(carFileToDataFileName(report.Location, type, path));
      }
      catch
      {
        return true;
      }

      return false;
    }

    /// <summary>
    /// For example, Smith, Ann, display id 123, type ECG on 3 May 2021 at 14:05:09 gives
    /// "SmithAnn_123_ECG__05032021_140509.car". The "HH" format is a 24-hour clock, so morning and
    /// afternoon times give different names.
    /// </summary>
    public string MakeCarfileName(JallaRex.DeviceReport devRpt)
    {
      string lastName = "";
      string firstName = "";
      string patientDisplayId = "";
      // Without a lookup delegate the name and display id stay empty: with a null CreateDate and
      // type ECG the result is "__ECG__.car".
      if (QueryPatientInfo != null)
      {
        JallaRex.PatientInfo pInfo = QueryPatientInfo(devRpt.PatientId);
        lastName = pInfo.LastName;
        firstName = pInfo.FirstName;
        patientDisplayId = pInfo.PatientDisplayId;
      }

      // CreateDate is nullable; a missing date leaves the time part of the name empty.
      string dtStr = (devRpt.CreateDate == null ? "" : devRpt.CreateDate.Value.ToString("MMddyyyy_HHmmss"));

      return $"{lastName}{firstName}_{patientDisplayId}_{devRpt.ReportType}__{dtStr}.car";
    }
    #endregion Methods

    #region Statics

    #region Properties
    /// <summary>
    /// Static, so it reads and replaces the connection string shared by every instance, including
    /// those built with the one-argument constructor.
    /// </summary>
    public static string ConnectionString
    {
      get { return _connectionString; }
      set { _connectionString = value; }
    }
    #endregion Properties

    #region Fields
    private static string _connectionString;
    #endregion Fields

    #endregion Statics

    #region Properties
    /// <summary>
    /// Optional; when it is null, file names are built without patient name or display id.
    /// </summary>
    public QueryPatientInfoDelegate QueryPatientInfo { get; set; } = null;
    #endregion Properties

    #region Utilities
    /// <summary>
    /// Writes the report bytes to a file in reportFolder, or in the folder named by the
    /// "ReportsNetworkPath" app setting when none is given, and returns the full path. Returns null
    /// after logging if the folder lookup, the path building or every write attempt fails.
    /// </summary>
    private string WriteCarFile(JallaRex.DeviceReport devRpt, int reportVersion, string reportFolder = null)
    {
      Utilities.IQLogUtility.IQLog.LogInformation($"{GetType().ToString()} - Inside WriteCarFile(), ReportId is {devRpt.DeviceId.ToString()}, Version is {reportVersion.ToString()}, reportFolder = {reportFolder}");
      string fullPathname = null;
      try
      {
        if (reportFolder == null)
        {
          // Get the full pathname of the file we are about to create. 
          reportFolder = DataStorageManager.GetAppSettings("ReportsNetworkPath");
        }
        fullPathname = Path.Combine(reportFolder, MakeCarfileName(devRpt));

        Utilities.IQLogUtility.IQLog.LogInformation($"Full CAR file pathname: {fullPathname}");

        int tries = 0;
        Exception ioexp = null;

        // Makes up to three attempts. Each failure stores the exception and counts one try, and
        // the loop stops at the first success or when tries reaches 3; the last exception is then
        // rethrown into the outer catch. FileMode.Create replaces an existing file, and a null
        // ReportData leaves an empty file.
        do
        {
          ioexp = null;
          try
          {
            using (FileStream stream = new FileStream(fullPathname, FileMode.Create))
            {
              if (devRpt.ReportData != null)
              {
                stream.Write(devRpt.ReportData, 0, devRpt.ReportData.Length);
              }
            }
          }
          catch (Exception exp)
          {
            ioexp = exp;
            tries++;
          }
        } while (ioexp != null && tries < 3);

        if (ioexp != null)
          throw ioexp;

        return fullPathname;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Reads into a buffer sized to the stream's length and returns it, or returns null after
    /// logging an error.
    /// </summary>
    private byte[] GetByteData(FileStream stream)
    {
      try
      {
        byte[] byteArray = new byte[stream.Length];
        int index = 0;
        stream.Read(byteArray, index, byteArray.Length - index);
        return byteArray;
      }
      catch (Exception exp)
      {
        Utilities.IQLogUtility.ExceptionUtility.HandleContinue(exp, Utilities.IQLogUtility.ExceptionPolicies.DataBoundaryPolicy);
        return null;
      }
    }
    /// <summary>
    /// Swaps the extension of the report file and, when path is given, moves the file name into
    /// that folder. For example, rpt\A.car with ext "pdf" gives rpt\A.pdf, and with path "out"
    /// gives out\A.pdf.
    /// </summary>
    private string carFileToDataFileName(string carfilename, string ext, string path)
    {
      string s = Path.ChangeExtension(carfilename, ext);
      if (path != null)
      {
        s = Path.Combine(path, Path.GetFileName(s));
      }

      return s;
    }
    #endregion Utilities
  }
}
