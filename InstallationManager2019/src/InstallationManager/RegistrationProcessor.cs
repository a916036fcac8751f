/*
 * Registers the product license with a remote registration service and records the result.
 * ProcessTasks sends the customer details as an XML request and checks the reply for a
 * License/Error element. It takes the customer uid, number and service credentials from the reply,
 * then saves the license in the database through a stored procedure. Last, it has the app server's
 * license code process the new license. The three stages match the three tasks announced at the
 * start, and any failure ends in RaiseCompeletedWithErrors.
 */
using System;
using System.Diagnostics;
using System.Text;
using DatabaseCommon;

namespace InstallationManager
{
    class RegistrationProcessor : CoreProcessing
    {
        public RegistrationProcessor()
        {
        }

        public override string GetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Product Registration Process");
            sb.AppendLine("");
            // All values are read from the settings, apart from the service URL, which comes from
            // the base class.
            sb.AppendFormat("Customer Name\t\t{0}", apps.GetSettingByKey("CustomerName"));
            sb.AppendLine("");
            sb.AppendFormat("Customer Number\t\t{0}", apps.GetSettingByKey("CustomerNumber"));
            sb.AppendLine("");
            sb.AppendFormat("Customer Uid\t\t{0}", apps.GetSettingByKey("CustomerUid"));
            sb.AppendLine("");
            sb.AppendFormat("Registration Service URL\t{0}", this.registrationServiceURL);
            sb.AppendLine("");
            sb.AppendFormat("Database Name   \t\t{0}", apps.GetSettingByKey("DatabaseName"));
            sb.AppendLine("");
            // Matches only the exact text of bool.TrueString, "True".
            if (apps.GetSettingByKey("CustomerLicenseIsTest") == bool.TrueString)
            {
                sb.AppendLine("This is a test license.");
            }
            return sb.ToString();
        }

        public override void ProcessTasks()
        {
            try
            {
                NumberofTasksEventArgs num = new NumberofTasksEventArgs(3);
                RaiseNumberofTasksChanged(num);

                string getLicense = "";
                System.Xml.XmlDocument responseLicensedProducts = new System.Xml.XmlDocument();

                // An empty or badly formed uid is sent as Guid.Empty; the service's reply can
                // replace it later.
                string _uidString = apps.GetSettingByKey("CustomerUid");
                System.Guid _uid = System.Guid.Empty;
                try
                {
                    _uid = new System.Guid(_uidString);
                }
                catch (System.Exception)
                {
                    _uid = System.Guid.Empty;
                }
                System.Xml.XmlDocument d = new System.Xml.XmlDocument();
                System.Xml.XmlElement r = d.CreateElement("Root");
                d.AppendChild(r);
                System.Xml.XmlElement e = d.CreateElement("input");
                e.SetAttribute("number", apps.GetSettingByKey("CustomerNumber"));
                e.SetAttribute("name", apps.GetSettingByKey("CustomerName"));
                e.SetAttribute("uid", _uid.ToString());
                e.SetAttribute("pswd", apps.GetSettingByKey("CustomerPassword"));
                // The instance key joins machine, SQL server and database with "::", for example
                // WS01::SQL01::PRM.
                e.SetAttribute("instance", string.Format("{0}::{1}::{2}"
                    , System.Environment.MachineName, apps.GetSettingByKey("SqlServerName"), apps.GetSettingByKey("DatabaseName")));
                e.SetAttribute("test", apps.GetSettingByKey("CustomerLicenseIsTest"));
                r.AppendChild(e);

                // The request is sent as the serialized XML <Root><input .../></Root>.
                RaiseTaskStartedWithTrace(new EventArgs(), "Calling product registration service");

                using (InstallationManager.Registration.RegistrationClient client = new InstallationManager.Registration.RegistrationClient(
                    typeof(InstallationManager.Registration.IRegistration).Name + (this.registrationServiceURL.StartsWith("https") ? ".SSL" : ""), 
                    this.registrationServiceURL))
                {
                    getLicense = client.RegisterLicensing(d.InnerXml.ToString());
                }
                

                RaiseTaskCompleted(new EventArgs());

                try
                {
                    // A reply carrying License/Error is turned into an exception. That exception,
                    // and any XML parse failure, is wrapped below with the raw reply as its
                    // message.
                    responseLicensedProducts.LoadXml(getLicense);

                    System.Xml.XmlNode errorNode = responseLicensedProducts.SelectSingleNode("License/Error");
                    if (errorNode != null)
                    {
                        string exceptionMessage = errorNode.Attributes["Exception"].Value;
                        throw new System.Exception(string.Format("License Error: {0}", exceptionMessage));
                    }

                }
                catch (System.Exception ex)
                {
                    throw new System.Exception(string.Format("Registration Error: {0}"
                        , string.IsNullOrEmpty(getLicense) ? "" : getLicense
                    ), ex);
                }

                RaiseTaskStartedWithTrace(new EventArgs(), "Calling GetLicense service");
                using (InstallationManager.Registration.RegistrationClient client
                    = new InstallationManager.Registration.RegistrationClient(
                    typeof(InstallationManager.Registration.IRegistration).Name + (this.registrationServiceURL.StartsWith("https") ? ".SSL" : "")
                    , this.registrationServiceURL))
                {
                    System.Net.NetworkCredential nc = new System.Net.NetworkCredential();

                    // The customer uid and number from the reply replace the settings, and this
                    // uid is the one saved to the database. The token must have the form
                    // user;password, because a token without a semicolon makes cred[1] throw.
                    System.Xml.XmlNode n = responseLicensedProducts.SelectSingleNode("License/Customer");
                    if (n != null)
                    {
                        string uid = n.Attributes["uid"].Value;
                        _uid = new Guid(uid);
                        apps.SetSettingByKey("CustomerUid", _uid.ToString(), false);

                        string number = n.Attributes["number"].Value;
                        apps.SetSettingByKey("CustomerNumber", number, false);

                        string[] cred = n.Attributes["token"].Value.Split(new char[] { ';' });
                        nc.UserName = cred[0];
                        nc.Password = cred[1];
                    }
                    
                    client.ChannelFactory.Credentials.Windows.ClientCredential = nc;
                }
                RaiseTaskCompleted(new EventArgs());

                RaiseTaskStartedWithTrace(new EventArgs(), "Saving Product Registration");
                // Uses the default connection string, not the server and database named in the
                // request.
                using (System.Data.SqlClient.SqlConnection n = new System.Data.SqlClient.SqlConnection(SqlConnectionString.GetDefaultSqlConnectionString()))
                {
                    n.Open();
                    using (System.Data.SqlClient.SqlCommand c = new System.Data.SqlClient.SqlCommand("RegistrationSaveSettings", n))
                    {
                        c.Parameters.Add("@CustomerName", System.Data.SqlDbType.VarChar).Value = apps.GetSettingByKey("CustomerName");
                        c.Parameters.Add("@CustomerNumber", System.Data.SqlDbType.VarChar).Value = apps.GetSettingByKey("CustomerNumber");
                        c.Parameters.Add("@CustomerUid", System.Data.SqlDbType.UniqueIdentifier).Value = _uid;
                        c.Parameters.Add("@CustomerLicense", System.Data.SqlDbType.Xml).Value = getLicense;
                        c.Parameters.Add("@URL", System.Data.SqlDbType.VarChar).Value = apps.GetSettingByKey("RegistrationServiceURL");
                        // The test flag is stored as 1 only when the setting equals "True".
                        c.Parameters.Add("@TestLicense", System.Data.SqlDbType.Bit).Value = apps.GetSettingByKey("CustomerLicenseIsTest") == bool.TrueString ? 1 : 0;

                        c.CommandType = System.Data.CommandType.StoredProcedure;
                        c.ExecuteScalar();
                    }
                }
               
               
               //appserver
               try
               {
                   // Passes the new license together with the previous CustomerLicense setting to
                   // the app server's license processing code.
                   CoreTask.RunCode(false, "PrmAppServer", "FrameworkBO.dll", "FrameworkBO.WebServices.LicensedProducts", "CallProcessLicense", new string[] { "CONNECTIONSTRING", getLicense, apps.GetSettingByKey("CustomerLicense") });
               }
               catch (System.Exception ex)
               {
                   Trace.WriteLine("Unable to activate license.  CallProcessLicense error: " + ex.Message);
                   Trace.WriteLine("Restart the job engine appserver to activate the license.");
                   // Rethrowing sends the failure to the outer handler, so the save above stays in
                   // place while the run is reported as failed.
                   throw;
               }
                RaiseTaskCompleted(new EventArgs());

                Trace.WriteLine("Confirmation: " + this.GetConfirmationText());
                // Token values are masked before tracing, and each "/>" is followed by a line
                // break so every element sits on its own line.
                Trace.WriteLine(string.Format("New License:{0}" + MaskLicenseToken(getLicense.ToString()).Replace("/>", "/>{0}") + "{0}", System.Environment.NewLine));
                // CustomerLicense is not changed in this method, so this still shows the license
                // held before the run.
                Trace.WriteLine(string.Format("Old License:{0}" + MaskLicenseToken(apps.GetSettingByKey("CustomerLicense")).Replace("/>", "/>" + "\r\n") + "{0}", System.Environment.NewLine), "SQL");

                RaiseCompleted(new EventArgs());

            }
            catch (System.Exception ex)
            {
                DatabaseCommon.ExceptionWriter.WriteExceptions(ex);
                RaiseCompeletedWithErrors(new DatabaseCommon.TaskCompletedEventArgs(ex));
            }
        }

        /// <summary>
        /// Replaces a token attribute value in single or double quotes with ***, for example
        /// token='a' becomes token="***". A null or empty license is returned unchanged.
        /// </summary>
        private static string MaskLicenseToken(string license)
        {
            if (string.IsNullOrEmpty(license))
                return license;
            return System.Text.RegularExpressions.Regex.Replace(license, "token\\s*=\\s*(\"[^\"]*\"|'[^']*')", "token=\"***\"");
        }
    }
}
