/*
 * Reads and writes versioned Report rows and ReportSaverTicket rows through the Entity Framework
 * context IQconnectReportsEntities. Every method builds its own context from the static
 * ConnectionString, or uses the default context when that string is null, so that string is the
 * only state shared between calls. A report is stored as several rows that share one ReportId,
 * each with its own Version, and the GET and VERSIONING queries treat the row with the highest
 * Version as current. InsertReport and AddOrUpdateReportSaver log failures and return false, while
 * every other method passes the exception to HandleContinue and rethrows it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using Melvoria.Utilities.IQLogUtility;

namespace Melvoria.IQconnect.DataStorage
{
    public class DALFrameworkDB
    {
        /// <summary>
        /// Static, so setting it through the second constructor changes it for every instance and
        /// every later call; null makes each method use the context's parameterless constructor.
        /// </summary>
        public static string ConnectionString { get; set; }  


        public DALFrameworkDB() { }
        public DALFrameworkDB(string connectStr)
        {
            ConnectionString = connectStr;
        }

        #region INSERT
        //inserts a new report content into the database with the content and returns true/false depending on the success
        public bool InsertReport(Report report)
        {
            IQLog.LogInformation(this.GetType().ToString() + "In InsertReport()");
            // The context is disposed at the end of the using block, after SaveChanges has written
            // the row.
            using (IQconnectReportsEntities _db = ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString))
            {
                try
                {
                    IQLog.LogInformation("Add new report.");
                    // Add marks the report as Added, so SaveChanges inserts it as a new row; any
                    // database error, such as a duplicate key, lands in the catch block and
                    // becomes false.
                    _db.Reports.Add(report);
                    _db.SaveChanges();

                    return true;
                }
                catch (Exception ex)
                {
                    IQLog.LogInformation(ex.Message);
                    // Walks the InnerException chain so the innermost cause, such as the
                    // database's own message, is logged as well as the outer wrapper's message.
                    while (ex.InnerException != null)
                    {
                        IQLog.LogInformation(ex.InnerException.Message);
                        ex = ex.InnerException;
                    }
                    return false;
                }
            }
        }
        #endregion

        #region UPDATE
        //updates an existing report in the database and returns true/false depending on whether the report exists
        public bool UpdateReport(Report report)
        {
            IQLog.LogInformation(this.GetType().ToString() + "In UpdateReport()");
            using (IQconnectReportsEntities _db = ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString))
            {
                try
                {
                    // Counts rows with this ReportId across all versions; any count above zero
                    // lets the update go ahead.
                    if ((from o in _db.Reports
                         where o.ReportId == report.ReportId
                         select o).Count() != 0)
                    {
                        IQLog.LogInformation("Update existing report.");
                        // Attaching with the Modified state marks every property as changed, so
                        // SaveChanges writes all columns of the row matching the entity's key from
                        // the passed object, not only the columns that differ.
                        _db.Entry(report).State = EntityState.Modified;
                        _db.SaveChanges();
                        return true;
                    }
                    // No row has this ReportId, so nothing is written and the caller gets false.
                    return false;
                }
                catch (Exception ex)
                {
                    // The exception goes through the LogAndContinue policy and is then rethrown
                    // with a bare throw, so the caller still sees the original exception and stack
                    // trace.
                    ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                    throw;
                }
            }
        } 
        #endregion   


        #region GET
        /// <summary> 
        /// Returns the latest version of each report for the passed in patient ID 
        /// </summary> 
        /// <returns>
        /// The list of reports
        /// </returns>
        public List<Report> GetReportList(string patientId) 
        { 
            try 
            {
                // The query runs in the database when ToList executes. Rows are grouped by
                // ReportId, and each group is reduced to its highest Version before the patient
                // filter is applied. A report whose latest version names another patient is
                // therefore left out, even if older versions name this one. Example: report A has
                // version 1 for P1 and version 2 for P2, so it is returned only for P2.
                return (from grp in (from rpt in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                                     group rpt by rpt.ReportId)
                        let grp_latest = grp.OrderByDescending(o => o.Version).FirstOrDefault()
                        where grp_latest.PatientId == patientId
                        orderby grp_latest.CreateDate descending
                        select grp_latest
                        ).ToList();
            }
            catch (Exception ex) 
            { 
                ex.HandleContinue(ExceptionPolicies.LogAndContinue); 
                throw;
            } 
        }
        /// <summary> 
        /// Returns the latest version of each report for the passed in patient ID and report type 
        /// </summary> 
        /// <returns>
        /// The list of reports
        /// </returns>
        public List<Report> GetReportList(string strPatientId, string strReportType) 
        { 
            try 
            {
                // Uses the same grouping as the patient-only overload; both PatientId and
                // ReportType are checked on the latest version only.
                return (from grp in (from rpt in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                                     group rpt by rpt.ReportId)
                        let grp_latest = grp.OrderByDescending(o => o.Version).FirstOrDefault()
                        where grp_latest.PatientId.Equals(strPatientId) && grp_latest.ReportType.Equals(strReportType)
                        orderby grp_latest.CreateDate descending
                        select grp_latest
                        ).ToList();
            }
            catch (Exception ex) 
            { 
                ex.HandleContinue(ExceptionPolicies.LogAndContinue); 
                throw;
            } 
        }
        /// <summary> 
        /// Returns the report item with the passed in Patient ID and plugin ID. Should be one report for one plug-in per patient Id 
        /// </summary> 
        /// <returns>
        /// The list of reports
        /// </returns>
        public List<Report> GetReportList(string strPatientId, Guid pluginId)
        {
            // Applies the same latest-version filter as the other overloads, here on PatientId and
            // on DeviceId, which is compared with the plug-in id; the result is an empty list when
            // no latest version matches.
            try
            {
                IQLog.LogInformation(this.GetType().ToString() + "In GetReportList() for patient ID: " + strPatientId);
                // Like the other queries this falls back to the default connection when
                // ConnectionString is null.
                return (from grp in (from rpt in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                                     group rpt by rpt.ReportId)
                        let grp_latest = grp.OrderByDescending(o => o.Version).FirstOrDefault()
                        where grp_latest.PatientId.Equals(strPatientId) && grp_latest.DeviceId.Equals(pluginId)
                        orderby grp_latest.CreateDate descending
                        select grp_latest
                        ).ToList();
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }
        #endregion GET


        #region VERSIONING
        /// <summary>
        /// Returns the report item with the passed in reportId with highest version.
        /// </summary>
        /// <returns>
        /// The report
        /// </returns>
        public Report GetReport(Guid reportId)
        {
            try
            {
                IQLog.LogInformation(this.GetType().ToString() + "In GetReport() for report ID: " + reportId.ToString());
                // Sorting by Version descending and taking the first row yields the current
                // version; the result is null when no row has this ReportId.
                return
                    (from grp in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                     where grp.ReportId == reportId
                     orderby grp.Version descending
                     select grp).FirstOrDefault();
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }

        public int GetReportLastVersion(Guid reportId)
        {
            try
            {
                IQLog.LogInformation(this.GetType().ToString() + "In GetReportCurrentVersion() for report ID: " + reportId.ToString());
                // Uses the same ordering as GetReport but returns only the Version number of the
                // top row.
                return
                    (from grp in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                     where grp.ReportId == reportId
                     orderby grp.Version descending
                     select grp).FirstOrDefault().Version;
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }

        /// <summary>
        /// Determines whether the report item with the passed in reportId exists.         
        /// </summary>
        /// <returns>
        /// Returns if the report item with the passed in reportId exists
        /// </returns>
        public bool DoesReportExist(Guid reportId)
        {
            try
            {
                IQLog.LogInformation(this.GetType().ToString() + "In DoesReportExist() for report ID: " + reportId.ToString());
                // Counts rows of every version, so a single stored version is enough to make this
                // true.
                return 
                    (from o in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports 
                     where o.ReportId == reportId 
                     select o).Count() > 0 ? true : false;
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }

        /// <summary>
        /// Deletes the first found version of the report
        /// </summary>
        public bool DeleteReport(Guid reportId)
        {
            try
            {
                IQconnectReportsEntities _db = ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString);
                // No ordering is applied, so when several versions exist, the database decides
                // which one is removed.
                Report report = (from o in _db.Reports where o.ReportId == reportId select o).FirstOrDefault();
                if (report != null)
                {
                    _db.Reports.Remove(report);
                    _db.SaveChanges();
                }
                // Returns true whether or not a row was found and removed; errors go to the catch
                // block instead.
                return true;
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }

        #endregion VERSIONING


        #region ROUGH COUNT
        public int CountReports()
        {
            try
            {
                // Counts distinct ReportIds, so a report stored in three versions counts once:
                // rows A v1, A v2, A v3 and B v1 give 2.
                return (from o in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).Reports
                        select o.ReportId).Distinct().Count();
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }
        #endregion

        #region ReportSaver
        //inserts or updates a report saver ticket in the database and returns true/false depending on the success
        public bool AddOrUpdateReportSaver(ReportSaverTicket reportSaver)
        {
            IQLog.LogInformation(this.GetType().ToString() + "In InsertReportSaver()");
            using (var _db = ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString))
            {
                try
                {
                    IQLog.LogInformation("Add new report saver.");
                    // AddOrUpdate, from the migrations namespace, matches on the entity key: it
                    // inserts when no row has that key and otherwise overwrites the stored values
                    // with this object's values.
                    _db.ReportSaverTickets.AddOrUpdate(reportSaver);
                    _db.SaveChanges();

                    return true;
                }
                catch (Exception ex)
                {
                    // Only the top-level message is logged here, unlike InsertReport, which also
                    // walks inner exceptions; the caller just sees false.
                    IQLog.LogInformation(ex.Message);
                    return false;
                }
            }
        }

        public string GetReportSaverDocumentId(Guid reportSaverId, Guid reportId)
        {
            try
            {
                IQLog.LogInformation(this.GetType().ToString() + "In GetReportSaverDocumentId() for report ID: " + reportId.ToString());
                // Both ids must match, and the first matching ticket is used.
                ReportSaverTicket result =
                    (from o in (ConnectionString == null ? new IQconnectReportsEntities() : new IQconnectReportsEntities(ConnectionString)).ReportSaverTickets
                     where o.ReportId == reportId && o.ReportSaverId == reportSaverId
                     select o).FirstOrDefault();
                if (result != null)
                {
                    return result.DocumentId;
                }
                // A missing ticket for this pair yields null rather than an exception.
                return null;
            }
            catch (Exception ex)
            {
                ex.HandleContinue(ExceptionPolicies.LogAndContinue);
                throw;
            }
        }
        #endregion
    }
}
