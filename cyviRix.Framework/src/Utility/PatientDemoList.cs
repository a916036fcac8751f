/*
 * Writes a new timestamped CSV file of patient rows, using a day count given in the job
 * parameters. StartJob copies a CSV template to a file named after the current time, fetches the
 * stored procedure's rows, and appends them as quoted comma-separated fields. Columns whose names
 * begin with PersonUid are left out. The LastModifieddate column is moved to the end of each line
 * in a compact timestamp form.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Linq;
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
    public class PatientDemoList : JobBase
    {
        public PatientDemoList()
        {
        }
        #region JobBase

        public override void StartJob(JobHistory eo, IDBContext dbContext, string sParams)
        {

            string numDays = null;
            int daystofetch = 0;

            XmlNode rootNode = GetXmlNodes(sParams);
            using (ObjectContext objectContext = dbContext.GetObjectContext("PatientDemoList", true))
            {

                string fileName = null;
                string templateFileName = null;

                string XmlFile = null;

                // The name follows the local time to the second in the yyyyMMddHHmmss pattern.
                // File.Copy below does not overwrite, so when two runs fall in the same second,
                // the second one throws IOException.
                fileName = DateTime.Now.ToString("yyyyMMddHHmmss") + ".CSV";
                templateFileName = GetControlValue(rootNode, "prmTextBoxOutputFile") + "Templates\\Template.CSV";
                XmlFile = GetControlValue(rootNode, "prmTextBoxOutputFile") + fileName;

                // Unlike the appointment export, the template is copied on every run, so each run
                // starts a fresh file with the template's content.
                File.Copy(templateFileName, XmlFile);

                numDays = GetControlValue(rootNode, "prmNumericUpDownNumDays");

                if (string.IsNullOrEmpty(XmlFile) || string.IsNullOrEmpty(numDays))
                {
                    logger.Error("File path not found");
                    return;
                }
                daystofetch = Convert.ToInt32(numDays);
                string strSql = "CUS_GetPatientDemoList";
                string lastmoddatetime = "";

                DataSet patientDataSet = objectContext.DbDataStore.FetchDataSet(strSql, new object[] { "@daysToSearch", daystofetch });
                if (patientDataSet.Tables[0].Rows.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();

                    for (int i = 0; i < patientDataSet.Tables[0].Rows.Count; i++)
                    {
                        // index2 tracks the column of the current ItemArray entry, so the name
                        // checks look at the column that matches item.
                        var index2 = 0;
                        foreach (var item in patientDataSet.Tables[0].Rows[i].ItemArray)
                        {
                            // StartsWith is case-sensitive, so only columns with exactly that
                            // prefix are excluded.
                            if (!patientDataSet.Tables[0].Rows[i].Table.Columns[index2].ColumnName.StartsWith("PersonUid"))
                            {
                                // Equals is exact and case-sensitive; a column spelled
                                // LastModifiedDate would be written as a normal quoted field.
                                if (!patientDataSet.Tables[0].Rows[i].Table.Columns[index2].ColumnName.Equals("LastModifieddate"))
                                {
                                    // Quotes are added and embedded quotes are doubled.
                                    sb.Append('"');
                                    sb.Append(item.ToString().Replace("\"", "\"\""));
                                    sb.Append('"');
                                    // Every kept field is followed by a comma, and the
                                    // last-modified field that comes after them ends the line, so
                                    // no comma needs removing.
                                    sb.Append(',');
                                }
                                else
                                {
                                    // Reformatted to yyyyMMddHHmmss and emitted after all other
                                    // columns; a DBNull value is emitted as an empty string.
                                    lastmoddatetime = item == DBNull.Value ? "" : Convert.ToDateTime(item.ToString()).ToString("yyyyMMddHHmmss");
                                }
                            }
                            index2 += 1;
                        }

                        // lastmoddatetime is declared once for all rows, so a row without that
                        // column repeats the value from the previous row. This field is written as
                        // the last one on every line.
                        sb.Append('"');
                        sb.Append(lastmoddatetime);
                        sb.Append('"');

                        if (i != patientDataSet.Tables[0].Rows.Count - 1)
                        {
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
            if (logger.IsDebugEnabled)
            {
                logger.Info("PatientDemoListList ran at: " + System.DateTime.Now.ToString());
            }
        }
        #endregion
    }
}
