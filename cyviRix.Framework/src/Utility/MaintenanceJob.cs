/*
 * Runs one database maintenance stored procedure chosen by radio settings in the job's XML
 * parameters: nightly, a custom named procedure, or weekly. A weekly run may first download and
 * apply updates, then re-register, with progress written through UpdateLPP to the 'Weekly Updates'
 * row of ListProductParameter. The procedure call has a configurable timeout and is retried on
 * exceptions that RetryableSqlExceptionMapper treats as retryable. Any failure reaches the outer
 * catch, which e-mails support for nightly or weekly runs and then rethrows to the caller.
 */
namespace cyviRix.Framework.Utility
{
    #region Using Directives

    using System;
    using System.Xml;

    using AppService.Frameworks.Validation;
    using System.Threading.Tasks;
    using System.Threading;
    using System.Linq;

    using cyviRix.FrameworkBO.Util;
    using cyviRix.Framework.DB;
    using static cyviRix.Framework.Util.Logging;
    using cyviRix.JobEngine.Jobs;
    using cyviRix.Framework.Exceptions;

    using global::ApplicationServer.Interfaces;
    using cyviRix.Framework.Interfaces;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.BusinessObject.Interfaces;
    using global::FrameworkBO.WebServices;
    using global::InstallationManager;
    using RestSharp;

    using Neo.Database;
    using Neo.Core;
    #endregion

    /// <summary>Job to Execute the Maintenance</summary>
    public class MaintenanceJob : JobBase
    {
        /// <summary>Initializes a new instance of the <see cref="MaintenanceJob" /> class.</summary>
        public MaintenanceJob() { }

        /// <summary>Starts the job.</summary>
        /// <param name="dbContext">The db context.</param>
        /// <param name="sParams">The s params.</param>
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            string baseURL, PRMDBVer;
            RegistrationInfo regInfo;

            string procedure = null;
            // Set for nightly and weekly runs; only these send a support e-mail on failure.
            bool isScheduled = false;

            try
            {
                XmlNode xmlNode = GetXmlNodes(sParams);

                //Nightly Task
                string value = GetControlValue(xmlNode, "radioNightlyTasks");
                // Matches the exact lowercase string "true". The three checks run in order, so a
                // later true setting overrides the procedure chosen by an earlier one, while
                // isScheduled stays set once a scheduled option has matched.
                if (value == "true")
                {
                    isScheduled = true;
                    procedure = "MaintenanceNightly";
                    if (MyLogger.IsDebugEnabled) MyLogger.DebugFormat("MaintenanceJob starting: {0}", procedure);
                }

                //Custom Task
                value = GetControlValue(xmlNode, "radioOtherTasks");
                if (value == "true")
                {
                    procedure = GetControlValue(xmlNode, "textOtherTasks");
                    if (MyLogger.IsDebugEnabled) MyLogger.DebugFormat("MaintenanceJob starting: {0}", procedure);
                }

                //Weekly Task
                value = GetControlValue(xmlNode, "radioWeeklyTasks");
                if (value == "true")
                {
                    isScheduled = true;
                    procedure = "MaintenanceWeekly";
                    if (MyLogger.IsDebugEnabled) MyLogger.DebugFormat("MaintenanceJob starting: {0}", procedure);

                    #region Call the Update DB

                    value = GetControlValue(xmlNode, "prmCheckBoxUpdateDB");
                    // A missing checkbox reads as null and counts as checked, so updates run
                    // unless the value is present and not "true".
                    if (value == null || value == "true")
                    {
                        try
                        {
                            // Used when the registration has no URL; the "{0}" placeholder is
                            // passed on unfilled to RunWeeklyUpdates.
                            baseURL = "https://updates.example/Updates/{0}";
                            PRMDBVer = "";
                            //get the regInfo to get Support URL

                            using (var db = dbContext.GetObjectContext("WeeklyMaintenance", true))
                            {
                                regInfo = RegistrationSvc.GetRegistrationInfo(db);
                                if (!string.IsNullOrEmpty(regInfo.URL))
                                    baseURL = regInfo.URL + "/Updates/{0}";

                                // Builds the version string from one Status 0 row, so PRMVersion
                                // "5.2" with PRMSeq 14 gives "5.2.14".
                                DbObjectContextCommand dbCMD = new DbObjectContextCommand(@"SELECT TOP 1 PRMVersion + '.' + CONVERT(varchar(10), PRMSeq) FROM VersionPRM  WHERE Status = 0");

                                // The as-cast gives null when no row comes back or the value is
                                // not a string.
                                PRMDBVer = (db.ExecuteScalar(dbCMD) as string);
                            }

                            // Status 2 marks the start; the catch below writes status 3 with the
                            // failure message.
                            UpdateLPP(dbContext, "RunWeeklyUpdates Started", 2);
                            // The task is waited on, so the maintenance procedure below runs after
                            // it, and failures inside the task reach the catch below and the
                            // support e-mail.
                            Task.Run(async () =>
                            {
                                await PRMUpdates.RunWeeklyUpdates(baseURL, PRMDBVer, regInfo.CustomerNumber, dbContext.Server, dbContext.Database);

                                //Re-register after update.
                                for (int i = 1; i < 5; i++)
                                {
                                    // Waits 5, 10, 15 and then 20 minutes before the four
                                    // registration calls, about 50 minutes in all, inside the task
                                    // that is waited on.
                                    await Task.Delay(new TimeSpan(0, i * 5, 0));
                                    RegistrationSvc.CallRegistration(dbContext, false);
                                }
                            }).Wait();

                        }
                        catch (Exception exu)
                        {
                            string msg = exu.Message;
                            // Task.Wait wraps failures in an AggregateException whose message
                            // starts with this text, so the inner exception's message is stored
                            // instead.
                            if (msg.Contains("One or more errors occurred"))
                            {
                                msg = (exu.InnerException == null ? msg : exu.InnerException.Message);
                            }
                            UpdateLPP(dbContext, "RunWeeklyUpdates Failed:" + msg, 3);
                            LogException(MyLogger, "MaintenanceWeekly Error in DBUpdates", exu);
                            // Rethrows to the outer catch, so the maintenance procedure is skipped
                            // and, because this is a scheduled run, support is e-mailed.
                            throw;
                        }
                    }

                    #endregion
                }

                var setTimeout = GetControlValue(xmlNode, "numTimeout");
                int timeoutSeconds = 3600;
                if (!String.IsNullOrEmpty(setTimeout))
                {
                    // The setting is in minutes, so "30" gives 1800 seconds; an empty or missing
                    // value keeps one hour, and a non-numeric one throws into the outer catch.
                    timeoutSeconds = Convert.ToInt32(setTimeout) * 60;
                }

                // Stays null when no radio option was "true", and in that case the job does
                // nothing more.
                if (null != procedure)
                {
                    int maxRetries = 3;
                    Exception initialException = null;
                    // The loop has no bound and ends only by the break on success or by the throw
                    // below.
                    for (int retries = 0; ; ++retries)
                    {
                        try
                        {
                            SqlLib.ExecuteStoredProcedure(dbContext, $"{nameof(MaintenanceJob)} - {procedure}", procedure, timeoutSeconds, false);
                            if (MyLogger.IsDebugEnabled)
                            {
                                MyLogger.DebugFormat("MaintenanceJob finished: {0}", procedure);
                            }

                            break;
                        }
                        catch (Exception ex)
                        {
                            // Retries while retries is 0 to 3, so there are up to five attempts
                            // with sleeps of 0, 2, 4 and 6 minutes between them; the fifth
                            // failure, or any non-retryable one, is thrown.
                            if (retries <= maxRetries && RetryableSqlExceptionMapper.IsRetryableException(ex))
                            {
                                if (initialException == null)
                                {
                                    // Keeps only the first failure; later retry exceptions are
                                    // logged but not stored.
                                    initialException = ex;
                                }

                                LogException(MyLogger, "Exception during MaintenanceJob. Will retry.", ex);
                                Thread.Sleep(new TimeSpan(0, 2 * retries, 0));
                            }
                            else
                            {
                                // Attach the first exception of the bunch so it appears in the job log.
                                if (null != initialException)
                                {
                                    ex.Data.Add("FirstException", initialException);
                                }

                                LogException(MyLogger, "Exception during MaintenanceJob. Retries exceeded.", ex);
                                throw;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                try
                {
                    if (isScheduled) //Only send email for scheduled (nightly and weekly) jobs.
                    {
                        #region " CreateEmailMessage "

                        cyviRix.FrameworkBO.Util.ErrorReport errReport = new cyviRix.FrameworkBO.Util.ErrorReport(ex, null, "Maintenance Job");
                        errReport.Load("");
                        // {0} is the line break, used twice to separate the message from the error
                        // report text.
                        string message = string.Format("The Maintenance job running procedure '{1}' failed. Message: {2}{0}{0}{3}",
                                Environment.NewLine, procedure, ex.Message, errReport.Report);
                        EmailSvc.SupportMonitor(dbContext, "Maintenance Job", message, MyLogger);
                        #endregion
                        LogException(MyLogger, "MaintenanceJob. ", ex);
                    }
                }
                catch (Exception) { }
                // Reached after the inner catch has swallowed any e-mail or logging failure, so
                // the original exception still propagates.
                throw; //The Listener will catch this and log the bad news.
            }
        }
        /// <summary>
        /// Upserts the single 'Weekly Updates' parameter row, updating its time, message and status
        /// if it exists and otherwise inserting it with a new id, Inactive 0 and UserDefined 1.
        /// Each call opens its own "WeeklyMaintenance" context.
        /// </summary>
        public void UpdateLPP(IDBContext dbContext, string msg, int status)
        {
            // Single quotes in msg are doubled so the text stays a valid SQL string literal;
            // status is an int and is inlined as is.
            string cmdText = $"IF EXISTS(SELECT StringValue FROM ListProductParameter WHERE ParameterName = 'Weekly Updates') " +
                                 $"UPDATE ListProductParameter SET DateTimeValue = GETDATE(), StringValue = '{msg.Replace("'", "''")}', IntegerValue = {status}, LastModifiedDate = GETUTCDATE() " +
                                 $"WHERE ParameterName = 'Weekly Updates' ELSE " +
                                 $"INSERT ListProductParameter ( ProductParameterUid, Inactive, UserDefined, ParameterName,     DateTimeValue,  StringValue,	IntegerValue, 	LastModifiedDate) " +
                                 $"VALUES(NewId(),		0,		    1,		'Weekly Updates',		GETDATE(),      '{msg.Replace("'", "''")}',	       {status},         GETUTCDATE()) ";
            using (var db = dbContext.GetObjectContext("WeeklyMaintenance", true))
            {
                db.ExecuteNonQuery(cmdText, null);
            }
        }
    }
}
