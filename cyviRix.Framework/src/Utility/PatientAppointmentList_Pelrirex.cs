/*
 * Exports a stored procedure's rows to a text file, using a day count given in the job parameters.
 * StartJob reads the output folder and day count from the parameter XML and makes sure the target
 * file exists by copying a template into place. It then fetches the rows, joins them into
 * comma-separated lines and adds them to the end of the file.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Xml.Linq;
using FrameworkBO.Util;
using ApplicationServer.Interfaces;
using cyviRix.Framework.Interfaces;
using Neo.Framework;
using Neo.Core;
using BusinessObjectGuid = cyviRix.Prm.BusinessObject.SystemGuid;
using System.Timers;
using cyviRix.JobEngine.Jobs;
using cyviRix.Prm.BusinessObject;
using log4net;
using System.Data;

namespace cyviRix.Framework.Utility
{
    /// <summary>
    /// Job that appends the rows of GetPatientAppointmentList_Pelrirex to a fixed "ptappts.txt"
    /// under the configured output folder, one comma-joined line per row.
    /// </summary>
    public class PatientAppointmentList_Pelrirex : JobBase
    {
        public PatientAppointmentList_Pelrirex()
        {
        }
        #region JobBase
        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {
            string numDays = null;
            int daystofetch = 0;

            XmlNode rootNode = GetXmlNodes(sParams);
            using (ObjectContext objectContext = dbContext.GetObjectContext("PatientAppointmentList_Pelrirex", true))
            {

                string fileName = null;
                string templateFileName = null;

                string XmlFile = null;


                fileName = "ptappts.txt";
                // The folder value is concatenated as is, so it must end with a path separator;
                // the template sits in its Templates subfolder.
                templateFileName = GetControlValue(rootNode, "prmTextBoxOutputFile") + "Templates\\Template.txt";
                XmlFile = GetControlValue(rootNode, "prmTextBoxOutputFile") + fileName;


                // The template is copied only on first use; later runs append to the existing
                // file, so it grows with each run.
                if (!File.Exists(XmlFile))
                {
                    File.Copy(templateFileName, XmlFile);
                }

                numDays = GetControlValue(rootNode, "prmNumericUpDownNumDays");

                if (string.IsNullOrEmpty(XmlFile) || string.IsNullOrEmpty(numDays))
                {
                    logger.Error("File path not found");
                    return;
                }

                // Convert.ToInt32 throws FormatException for a non-numeric value.
                daystofetch = Convert.ToInt32(numDays);
                string strSql = "GetPatientAppointmentList_Pelrirex";

                DataSet patientDataSet = objectContext.DbDataStore.FetchDataSet(strSql, new object[] { "@daysToSearch", daystofetch });
                if (patientDataSet.Tables[0].Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < patientDataSet.Tables[0].Rows.Count; i++)
                    {
                        // Values are written unquoted via ToString, so a DBNull becomes an empty
                        // field.
                        foreach (var item in patientDataSet.Tables[0].Rows[i].ItemArray)
                        {
                            sb.Append(item.ToString());
                            sb.Append(",");
                        }
                        // Removes the comma after the row's last value, so values A and 5 give the
                        // line A,5.
                        sb.Remove(sb.Length - 1, 1);
                        if (i != patientDataSet.Tables[0].Rows.Count - 1)
                        {
                            // CRLF separates rows; WriteLine below ends the last one.
                            sb.Append("\r\n");
                        }
                    }
                    using (TextWriter textWriter = new StreamWriter(XmlFile, true))
                    {
                        textWriter.WriteLine(sb.ToString());
                        textWriter.Close();
                    }
                }
            }
            // The run time is logged at Info level, but only when debug logging is enabled.
            if (logger.IsDebugEnabled)
            {
                logger.Info("PatientAppointmentList_PelrirexList ran at: " + System.DateTime.Now.ToString());
            }
        }

        #endregion
    }
}
