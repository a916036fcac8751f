/*
 * Builds a delimited text export of upcoming appointments. StartJob reads up to four optional
 * ListProductParameter rows: the stored procedure name, the output path, the day window and the
 * layout XML. The first three fall back to built-in defaults. It then hands them to
 * processAppointmentList, which runs the procedure and lays out and quotes columns as the layout
 * XML describes. WriteFile then creates the target folder if needed and overwrites the file.
 * Failures in processing or folder creation are logged and rethrown to the job engine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Xml;
using System.Data;
using cyviRix.Framework.Exceptions;
using System.IO;
using cyviRix.JobEngine.Jobs;
using cyviRix.FrameworkBO.Util.DependencyResolver;
using cyviRix.FrameworkBO.Interfaces.ArchiveNote;
using cyviRix.JobEngine.CustomAttributes;
using cyviRix.FrameworkBO.Interfaces;

namespace cyviRix.Framework.Utility
{
    public class AppointmentReminderList : JobBase
    {
        private const string PROCEDURE = "GetAppointmentReminders";

        public AppointmentReminderList() { }

        public override void StartJob(JobHistory eo, Interfaces.IDBContext dbContext, string sParams)
        {
            // The default output is AppointmentReminders.csv inside this folder. An OutputFilePath
            // parameter replaces the whole path, not just the folder.
            string defaultFilename = @"c:\AppointmentReminders";
            string filename = defaultFilename + @"\AppointmentReminders.csv";
            string sproc = "GetAppointmentReminderList";
            // This is the number of days searched when DaysOfAppointments is absent or holds a
            // database null.
            int defaultOffset = 10;
            int nnDays = 0;

            //Get any information from xml if it exists
            XmlNode vParams = this.GetXmlNodes(sParams);

            using (ObjectContext objectContext = dbContext.GetObjectContext("AppointmentReminderList", true, null))
            {
                ListProductParameterFactory factory = new ListProductParameterFactory(objectContext);
                // Each setting is looked up by name and used only when the row exists and holds a
                // non-empty value. Otherwise the default above stays.
                ListProductParameter lpp = factory.FindFirst("ParameterName = {0}", "AppointmentReminderList.CallReminderStoredProcedure");
                if (lpp != null && !String.IsNullOrEmpty(lpp.StringValue))
                {
                    sproc = lpp.StringValue;
                }

                lpp = factory.FindFirst("ParameterName = {0}", "AppointmentReminderList.OutputFilePath");
                if (lpp != null && !String.IsNullOrEmpty(lpp.StringValue))
                {
                    filename = lpp.StringValue;
                }

                lpp = factory.FindFirst("ParameterName = {0}", "AppointmentReminderList.DaysOfAppointments");
                nnDays = defaultOffset;
                if (lpp != null && !lpp.IsDBNullValue(nameof(ListProductParameter.IntegerValue)))
                {
                    nnDays = lpp.IntegerValue;
                }

                lpp = factory.FindFirst("ParameterName = {0}", "AppointmentReminderList.DataFormat");
                // There is no default layout. format stays null unless DataFormat is set, yet
                // processAppointmentList must load it as XML.
                string format = null;

                if (lpp != null && !String.IsNullOrEmpty(lpp.StringValue))
                {
                    format = lpp.StringValue;
                }

                // finally process the request
                processAppointmentList(objectContext, filename, Convert.ToInt32(nnDays), sproc, format);

                // This is written at Info level but only when Debug is enabled, so it shows up
                // only under debug logging.
                if (logger.IsDebugEnabled)
                {
                    logger.Info("AppointmentReminderList ran at: " + DateTime.Now.ToString());
                }
            }
        }

        private void processAppointmentList(ObjectContext objectContext, string filename, int numDays, string sproc, string format)
        {
            string errorMessage = null;
            XmlDocument doc = new XmlDocument();
            try
            {
                // format must be XML with an AppointmentReminderList element carrying
                // FieldSeparator and QuotationMarks attributes, plus item elements naming columns.
                // Any load or query failure lands in the catch below.
                doc.LoadXml(format);

                // The day window is sent as @daysToSearch, and only the first returned table is
                // read.
                DataSet ds = objectContext.DbDataStore.FetchDataSet(sproc, new Object[] { "@daysToSearch", numDays });

                // With no rows no file is written, so a file from an earlier run is left as it
                // was.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    if (logger.IsDebugEnabled)
                    {
                        logger.Info("AppointmentReminderList: no appointments available.");
                    }
                }
                else
                {
                    StringBuilder outputBytes = new StringBuilder();
                    string targetColumn = null;

                    if (doc != null)
                    {
                        XmlNodeList items = doc.SelectNodes("//item");
                        XmlElement rootNode = (XmlElement)doc.SelectSingleNode("//AppointmentReminderList");
                        string fieldSeparator = rootNode.GetAttribute("FieldSeparator");
                        // QuotationMarks must read "true" or "false" in any case. A missing
                        // attribute gives an empty string, which Convert.ToBoolean rejects with a
                        // FormatException.
                        bool useQuotation = Convert.ToBoolean(rootNode.GetAttribute("QuotationMarks"));

                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            string separator = "";

                            // Columns are written in item order, not table order. Item text is
                            // trimmed and compared to column names case-sensitively. An item with
                            // no matching column adds nothing, not even a separator.
                            foreach (XmlNode item in items)
                            {
                                targetColumn = item.InnerText.Trim();

                                foreach (DataColumn dc in dr.Table.Columns)
                                {
                                    if (targetColumn == dc.ColumnName)
                                    {
                                        // The separator goes before every field except the first
                                        // of the row. With separator "," and quoting on, items
                                        // Name then Time give "Smith","0900" for a row.
                                        outputBytes.Append(separator);

                                        Object value = dr.ItemArray[dc.Ordinal];
                                        if (useQuotation)
                                        {
                                            outputBytes.Append("\"" + value.ToString() + "\"");
                                        }
                                        else
                                        {
                                            outputBytes.Append(value.ToString());
                                        }
                                        separator = fieldSeparator;

                                        break;
                                    }
                                }
                            }

                            // Remove the last field separator
                            char lastchar = outputBytes[outputBytes.Length - 1];
                            if (lastchar.Equals(','))
                            {
                                outputBytes.Remove(outputBytes.Length - 1, 1);
                            }

                            // Rows end with CRLF, and WriteLine later adds one more line break at
                            // the end of the file.
                            outputBytes.Append("\r\n");
                        }
                    }

                    WriteFile(outputBytes, filename);
                }
            }
            catch (Exception ex)
            {
                errorMessage = "AppointmentReminderList: Failure occurred " + ex.ToString();
                Logging.LogException(logger, errorMessage, ex);
                throw;
            }
        }

        private void WriteFile(StringBuilder sb, string filename)
        {
            string fullpath = Path.GetDirectoryName(filename);
            string errorMessage = null;

            // The folder part of the path is created when missing. A failure is logged and
            // rethrown, so no file is written.
            if (!Directory.Exists(fullpath))
            {
                try
                {
                    Directory.CreateDirectory(fullpath);
                }
                catch (Exception ex)
                {
                    errorMessage = "AppointmentReminderList: Failed to create the path " + fullpath;
                    Logging.LogException(logger, errorMessage, ex);
                    throw;
                }
            }

            if (String.IsNullOrEmpty(errorMessage))
            {
                if (File.Exists(filename) && logger.IsDebugEnabled)
                {
                    logger.Info("AppointmentReminderList: encountered exising file: " + filename + " which will be overwritten.");
                }

                // FileMode.Create truncates an existing file. FileShare.ReadWrite lets other
                // processes open it while it is being written.
                using (TextWriter tw = new StreamWriter(new FileStream(filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite)))
                {
                    tw.WriteLine(sb.ToString());
                    tw.Close();

                    if (logger.IsDebugEnabled)
                    {
                        logger.Info("AppointmentReminderList:" + filename + " created at: " + DateTime.Now.ToString());
                    }
                }
            }
            else
            {
                logger.Debug("AppointmentReminderList: Path does not exist, appointment reminder file: " + filename + " not created.");
            }
        }
    }
}
