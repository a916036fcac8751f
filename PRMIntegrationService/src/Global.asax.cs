/*
 * Application class for the service. On each request whose URL does not contain localhost, it
 * makes sure a ListProductParameter row named DemographicsBridgeInterface exists, recording the
 * request URL in it. It writes progress and errors to a daily text file. The other application and
 * session event handlers are empty.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.IO;
using System.Configuration;
	
using cyviRix.Framework;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Service;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.Util;

using Neo.Core.Qualifiers;
using Neo.Core;
using Neo.Framework;

using cyviRix.FrameworkBO;
using cyviRix.Prm.BusinessObject;

namespace PRMIntegrationService
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		protected void Application_Start(Object sender, EventArgs e)
		{

		}

        public void InsertAppLog(string url)
        {
            try
            {
                // Create the object context
                ObjectContext objectContext = null;
                string serverAddress = ConfigurationManager.AppSettings["DatabaseServer"];
                string serverDatabaseName = ConfigurationManager.AppSettings["DatabaseName"];
                // The same database name setting serves both as the server database and as the
                // default database for the object context.
                string defaultDatabaseName = ConfigurationManager.AppSettings["DatabaseName"];
                DBContext newDBContext = new DBContext(serverAddress, serverDatabaseName);
                objectContext = newDBContext.GetObjectContext(defaultDatabaseName, true, null);

                
                // The row is created only when no row with this parameter name exists, so it keeps
                // the URL of the first non-local request, and later requests only run the lookup.
                if (new ListProductParameterFactory(objectContext).FindFirst("ParameterName = {0}", new object[] { "DemographicsBridgeInterface" }) == null)
                {
                    ListProductParameter _object = new ListProductParameterFactory(objectContext).CreateObject();
                    _object.ParameterName = "DemographicsBridgeInterface";
                    _object.StringValue = url;
                    _object.Inactive = true;
                    _object.UserDefined = 0;
                    _object.LastModifiedDate = DateTime.UtcNow;
                    // Save the changes. If errors, throw an error message to the user
                    objectContext.SaveChanges(true);
                    WriteLog("DemographicsBridgeInterface record has been inserted into the listproductparameter for the tracking purpose", "Log");
                }
            }
            catch (Exception ex)
            {
                // Only the outer exception message is logged, and the failure does not propagate
                // to the request.
                string innerStr = ex.Message;
                WriteLog("Error : {" + innerStr + "} while inserting the DemographicsBridgeInterface record into the listproductparameter ", "Log");
            }
        }

        /// <summary>
        /// Writes the log.
        /// </summary>
        /// <param name="Msg">The MSG.</param>
        /// <param name="logFile">The log file.</param>
        public void WriteLog(string Msg, string logFile)
        {
            try
            {
                // The file name is the logFilePath setting, then the given name, then
                // year_month_day without zero padding, then .txt, so each day gets its own file
                // that is appended to.
                logFile = ConfigurationManager.AppSettings["logFilePath"] + logFile;
                string dt = Convert.ToString(DateTime.Now.Year) + "_" + Convert.ToString(DateTime.Now.Month) + "_" + Convert.ToString(DateTime.Now.Day);
                // Each line starts with hour and minute, also unpadded, so 9:05 shows as 9:5.
                Msg = Convert.ToString(DateTime.Now.Hour) + ":" + Convert.ToString(DateTime.Now.Minute) + " (hh:mm)- " + " " + Msg;
                using (StreamWriter sw = new StreamWriter(logFile + dt.ToString() + ".txt", true))
                    sw.WriteLine(Msg);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Handles the Start event of the Session control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Session_Start(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles the BeginRequest event of the Application control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            string changedURL = "";
            try
            {
                // The return statements in try and catch still run the finally block, which does
                // the logging. If reading the URL throws, the configured application server
                // address with an http prefix is used instead.
                changedURL = Context.Request.Url.ToString();
                return;
            }
            catch (Exception ex)
            {
                changedURL = "http://" + ConfigurationManager.AppSettings["ApplicationServer"];
                return;
            }
            finally
            {
                // Requests to localhost skip the database check; every other request reaches
                // InsertAppLog.
                if (!changedURL.Contains("localhost"))
                {
                    InsertAppLog(changedURL);
                }
            }
        }

        protected void Application_AuthenticateRequest(Object sender, EventArgs e)
        {
        }
    
		protected void Application_Error(Object sender, EventArgs e)
		{
        }
    
		protected void Session_End(Object sender, EventArgs e)
		{	
		}

		protected void Application_End(Object sender, EventArgs e)
		{	
		}
	}
}
