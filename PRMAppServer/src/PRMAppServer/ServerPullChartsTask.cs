/*
 * Exports complete chart prints for a batch of patients to files on disk. Startup splits the work
 * into 25 letter ranges, A–B through Y–Z, and runs one task per range, with a semaphore capping
 * how many run at once. Each task reads connection, output and print settings from the parameter
 * XML and calls PullCharts. PullCharts fetches the range's patients through a stored procedure and
 * prints each chart through the app server's chart print endpoint, recording a disclosure audit.
 * It then writes the document, zipped or not, and its attachments under the output folder. All
 * range tasks run on this one instance, so patient failures go to a shared error file under a
 * single lock.
 */
using ApplicationServer.Interfaces;
using FrameworkBO.FormattingTemplates;
using cyviRix.Framework.Context;
using cyviRix.Framework.Security;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Util;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Prm.BusinessObject;
using log4net;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using TXTextControl;
using static ZalmeVan.ExtensionMethods;

namespace PRMAppServer
{
    public class ServerPullChartsTask : IStartupTask
    {
        /// <summary>
        /// Shared by every range task started from Startup, so appends to and truncations of the
        /// error file never overlap between threads.
        /// </summary>
        private readonly object fileLock = new object();
        /// <summary>
        /// Created inside whatever output folder the caller passes, so each folder keeps its own
        /// error log.
        /// </summary>
        private readonly string patientErrorFileName = "Patient_Errors.txt";

        /// <summary>
        /// Returns false when parameters are missing or when anything before or during the range
        /// tasks throws. It returns true once all 25 range tasks have finished, even if some
        /// patients failed inside PullCharts.
        /// </summary>
        public bool Startup(ILog appServerLogger, params object[] parameters)
        {
            // Only parameters[0] is read, and it must be a string of XML. A non-string throws an
            // InvalidCastException, which is caught below and returns false.
            try
            {
                // Check parameters
                if (parameters == null || parameters.Length == 0)
                {
                    Console.WriteLine("Could not start ServerPullChartsTask because the parameters are empty");
                    return false;
                }

                // Anything we want in here
                XElement parameterXml = XElement.Parse(((string)parameters[0]));

                // Number of concurrent tasks - default value of 8
                string tasks = XUtil.GetAttributeValue(parameterXml, "tasks");
                // With tasks="4", at most four letter ranges are processed at the same time. A
                // value that int.Parse rejects throws and ends in the catch below.
                int concurrentTasks = 8;
                if (!string.IsNullOrEmpty(tasks))
                {
                    concurrentTasks = int.Parse(tasks);
                }

                // Created on this thread and released inside each task, so the count of in-flight
                // range tasks never exceeds concurrentTasks.
                var semaphore = new SemaphoreSlim(concurrentTasks);
                var charTasks = new List<Task>();
                // Consecutive letters form the range bounds passed to the stored procedure.
                // Because the loop stops one short of the array's length, the last pair is Y–Z.
                string[] alphabet = { "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z" };
                for (int i = 0; i < alphabet.Length - 1; i++)
                {
                    // Copied into locals inside the loop so each lambda captures its own pair
                    // rather than the shared loop index.
                    string start = alphabet[i];
                    string end = alphabet[i + 1];

                    // Blocks the starting thread until a slot is free, so the loop itself pauses
                    // once the cap is reached instead of queuing all 25 tasks at once.
                    semaphore.Wait();
                    Task charTask = Task.Run(() =>
                    {
                        // The finally guarantees the slot is returned even if parsing, directory
                        // creation or PullCharts throws; otherwise the loop would block forever
                        // waiting on Wait.
                        try
                        {
                            // OK - new param xml
                            string newXml = ((string)parameters[0]).Replace("</parameters>", " startRange='" + start + "' endRange='" + end + "'/></parameters>");
                            XElement rangeParameterXml = XElement.Parse(newXml);

                            // Get the parameters
                            string sqlServer = XUtil.GetAttributeValue(rangeParameterXml, "sqlServer");
                            string database = XUtil.GetAttributeValue(rangeParameterXml, "database");
                            string storedProcedure = XUtil.GetAttributeValue(rangeParameterXml, "storedProcedure");
                            string completeChartPrint = XUtil.GetAttributeValue(rangeParameterXml, "completeChartPrint");
                            string login = XUtil.GetAttributeValue(rangeParameterXml, "login");
                            string recipient = XUtil.GetAttributeValue(rangeParameterXml, "recipient");
                            string outputAttachmentsAsFiles = XUtil.GetAttributeValue(rangeParameterXml, "outputAttachmentsAsFiles");
                            // Defaults to "pdf" when no documentType attribute is given.
                            // PullCharts turns this value into the stream type used for printing
                            // and for the file extension.
                            string documentType = XUtil.GetAttributeValue<string>(rangeParameterXml, "documentType", "pdf");
                            bool? zip = rangeParameterXml == null ? (bool?)null : XUtil.GetAttributeValue<bool>(rangeParameterXml, "zip", false);
                            string filePath = XUtil.GetAttributeValue(rangeParameterXml, "filePath");
                            // An empty or missing filePath falls back to a Debug folder under
                            // CommonStorageLib.BasmeltaLia. The folder is created if needed, and
                            // every range shares it.
                            if (string.IsNullOrEmpty(filePath))
                            {
                                filePath = Path.Combine(CommonStorageLib.BasmeltaLia, "Debug");
                            }
                            if (!Directory.Exists(filePath))
                            {
                                Directory.CreateDirectory(filePath);
                            }

                            PullCharts(sqlServer, database, storedProcedure, completeChartPrint, login, recipient, outputAttachmentsAsFiles, documentType, start, end, filePath, zip);
                        }
                        finally
                        {
                            semaphore.Release();
                        }
                    });

                    // An exception thrown in the lambda before PullCharts faults that task. It
                    // then surfaces from Task.WhenAll(...).Wait() below as an AggregateException
                    // and ends in the catch.
                    charTasks.Add(charTask);
                }

                // Blocks Startup until every range task has completed, so the method returns only
                // after all output is written.
                Task.WhenAll(charTasks).Wait();

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine("ServerPullChartsTask.Startup Exception {0}", ex.ToXmlString());
                return false;
            }
        }

        /// <summary>
        /// Holds no resources to release; running range tasks are not cancelled.
        /// </summary>
        public bool Stop()
        {
            return true;
        }

        /// <summary>
        /// Processes one letter range end to end. Any exception, including one rethrown for a
        /// single patient, is caught at the bottom and written to the console, so the caller's task
        /// still completes normally.
        /// </summary>
        protected void PullCharts(string sqlServer, string database, string storedProcedure, string completeChartPrint,
            string login, string recipient, string outputAttachmentsAsFiles, string documentType, string start, string end, string filepath, bool? zip)
        {

            Console.WriteLine("Starting the PullCharts process");

            // Pauses ten seconds before any database work, on every range task.
            Thread.Sleep(10000);
            try
            {
                var totaltimer = new System.Diagnostics.Stopwatch();
                totaltimer.Start();

                // One database context per range is shared by the patient lookups, attachment
                // loads and each chart print composition root below.
                var dbContext = new DBContext(sqlServer, database);

                using (ObjectContext objContext = dbContext.GetObjectContext("PullCharts", true))
                {
                    Console.WriteLine("	Fetching PullCharts with stored procedure {0}", storedProcedure);
                    var badPatientFactory = new NameValuePairFactory(objContext);
                    // Each returned pair carries the patient's external id as Name. Value holds
                    // either an XML fragment or a bare patient id, filtered by the @startRange and
                    // @endRange bounds.
                    badPatientFactory.FetchEntityList(storedProcedure, new object[] { "@startRange", start, "@endRange", end });
                    var patients = badPatientFactory.FindAllObjects();
                    Console.WriteLine("	Pulled {0} charts", patients.Count);

                    // Find or assume login
                    if (string.IsNullOrEmpty(login))
                    {
                        // Checked after the fetch but before any patient is processed. A missing
                        // or unknown login fails the whole range and nothing is written.
                        throw new ApplicationException("The login was not specified in the task startup");
                    }
                    var userFactory = new UserPRMFactory(objContext);
                    var user = userFactory.FindFirst("Login={0}", login);
                    if (user == null)
                    {
                        throw new ApplicationException("The login " + login + " specified in the task startup could not be found");
                    }

                    // Document type parameter
                    BinaryStreamType defaultDocumentType = TXTextControlUtil.ExtensionToBinaryStreamType(documentType, BinaryStreamType.AdobePDF);

                    foreach (var badPatient in patients)
                    {
                        // Note: Must have patient id because sometimes the row we're getting != str id
                        XElement parameterXml = badPatient.Value.StartsWith("<") ? XElement.Parse(badPatient.Value) :
                              XElement.Parse("<root><patient>" + badPatient.Value + "</patient></root>");

                        Stopwatch sw = new Stopwatch();
                        sw.Start();
                        // Looked up by the pair's Name, the external id, while files are named
                        // from the patient element. The two can differ.
                        ViewFindPatient patient = new ViewFindPatientFactory(objContext).FindFirst("ExternalID={0}", badPatient.Name);

                        string patientId = parameterXml.Element("patient")?.Value;
                        try
                        {
                            XElement parametersElement = parameterXml.Element("parameters");

                            // Retrieve complete chart print
                            string configuredCompleteChartPrint = parametersElement == null ? null : XUtil.GetAttributeValue(parametersElement, "completeChartPrint");
                            if (string.IsNullOrEmpty(configuredCompleteChartPrint))
                            {
                                configuredCompleteChartPrint = completeChartPrint;
                            }
                            var completeChart = new ListCustomNotePrintFactory(objContext)
                            .FindFirst("Name={0}", configuredCompleteChartPrint);
                            if (completeChart == null)
                            {
                                throw new ApplicationException("The Complete Chart Print " + configuredCompleteChartPrint + " was not found");
                            }

                            // Load the parameters from the CCP
                            var parameters = completeChart.LoadParametersFromXml();

                            // Set custom parameters
                            bool taskOutputToFile;
                            bool.TryParse(outputAttachmentsAsFiles, out taskOutputToFile);
                            parameters.outputToFile = XUtil.GetAttributeValue<bool>(parametersElement, "outputAttachmentsAsFiles", taskOutputToFile);
                            parameters.embedAttachments = XUtil.GetAttributeValue<bool>(parametersElement, "embedAttachments", true);
                            parameters.excludeLogo = parametersElement == null ? parameters.excludeLogo : XUtil.GetAttributeValue<bool>(parametersElement, "excludeLogo", parameters.excludeLogo);

                            // The timespan limit is applied only for a non-empty unit uid. The
                            // custom-dates unit builds its settings from the startDate and endDate
                            // attributes. Any other unit loads its ListTimespan row and uses that
                            // row's DataXml.
                            Guid? timespanUnitUid = parametersElement == null ? (Guid?)null : XUtil.GetAttributeValue<Guid>(parametersElement, "limitTimespanUnitUid", Guid.Empty);
                            if (timespanUnitUid != null && timespanUnitUid != Guid.Empty)
                            {
                                if (timespanUnitUid == SystemGuid.ListTimespanCustomDates)
                                {
                                    // Custom timespan
                                    XElement timespanXml = new XElement("root");
                                    timespanXml.SetAttributeValue("unitUid", timespanUnitUid);
                                    timespanXml.SetAttributeValue("startdate", XUtil.GetAttributeValue(parametersElement, "startDate"));
                                    timespanXml.SetAttributeValue("enddate", XUtil.GetAttributeValue(parametersElement, "endDate"));
                                    parameters.limitTimespan = new cyviRix.Framework.Util.TimespanCalculator(timespanXml.ToString());
                                }
                                else
                                {
                                    var timespan = objContext.GetObjectFromTable<ListTimespan>(timespanUnitUid, ObjectContext.LoadRules.Preferred);
                                    parameters.limitTimespan = new cyviRix.Framework.Util.TimespanCalculator(timespan.DataXml);
                                }
                            }

                            // Recipient data
                            string elementRecipient = parametersElement == null ? null : XUtil.GetAttributeValue(parametersElement, "recipient");
                            string recipientData = elementRecipient;
                            if (string.IsNullOrEmpty(recipientData))
                            {
                                recipientData = recipient;
                            }
                            BinaryStreamType completechartprintDocumentType = TXTextControlUtil.ExtensionToBinaryStreamType(
                                parametersElement == null ? null : XUtil.GetAttributeValue(parametersElement, "documentType"), defaultDocumentType);

                            // Makes reruns resumable: a patient whose output file already exists
                            // in the folder is skipped without printing. The name checked is the
                            // same one written below, with .zip when zipping.
                            if (File.Exists(Path.Combine(filepath, parameterXml.Element("patient")?.Value + (zip == true ? ".zip" : TXTextControlUtil.StreamTypeToExtension(completechartprintDocumentType)))))
                            {
                                Console.WriteLine("Already exists patient {0} {1} in {2} ms", badPatient.Name,
                                parameterXml.Element("patient")?.Value, sw.ElapsedMilliseconds);
                                continue;
                            }
                            // Connect to app server chart printer
                            cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData chart;
                            // A fresh composition root per patient is initialised with the range's
                            // database context and disposed as soon as the chart is printed.
                            using (var appServerCompositionRoot = new AppServerCompositionRoot())
                            {
                                appServerCompositionRoot.Initialize(dbContext);
                                var customChartPrint = appServerCompositionRoot.GetService<ICustomChartPrintClientEndpoint>();

                                // Disclosure
                                var disclosureData = new DiscloseAuditData();
                                disclosureData.DisclosureMethod = RecordDisclosureAudit.DisclosureMethods.Other;
                                disclosureData.DisclosureType = RecordDisclosureAudit.DisclosureTypes.Migration;
                                disclosureData.DocumentName = "Complete Chart Print";
                                disclosureData.DisclosedBy = login;
                                disclosureData.DisclosedByUserUid = user.PersonUid;
                                disclosureData.RecipientDescription = recipientData;
                                disclosureData.RecipientName = recipientData;
                                disclosureData.IsPortal = RecordDisclosureAudit.IsPortals.No;
                                disclosureData.Reason = "Complete Chart Print";
                                disclosureData.RecipientType = RecordDisclosureAudit.RecipientTypes.Healthcare;

                                Console.WriteLine("Generating {0} for patient {1} {2}", completeChart.Name, badPatient.Name,
                                    parameterXml.Element("patient")?.Value);

                                var auditData = new AuditData(user.PersonUid, login, Environment.MachineName);
                                // Prints with the patient's person uid and the resolved document
                                // type. The returned chart holds the document bytes and,
                                // optionally, a list of attachment files.
                                chart = customChartPrint.PrintChart(patient.PersonUid, Guid.Empty, parameters, disclosureData, auditData, completechartprintDocumentType);
                            }
                            string zipFile = null;
                            // Write to file
                            string filename = Path.Combine(filepath, parameterXml.Element("patient")?.Value + (zip == true ? ".zip" : TXTextControlUtil.StreamTypeToExtension(completechartprintDocumentType)));
                            // FileMode.Create overwrites any existing file, but the check above
                            // has already skipped patients whose file existed.
                            using (FileStream fileStream = new FileStream(filename, FileMode.Create, FileAccess.Write))
                            {
                                if (zip == true)
                                {
                                    // The archive's path is kept so attachments can be appended to
                                    // the same zip later. A non-null zipFile is also what marks
                                    // zip mode further down.
                                    zipFile = fileStream.Name;
                                    using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Create))
                                    {
                                        // Inside the zip the document keeps its real extension,
                                        // for example 12345.pdf inside 12345.zip.
                                        var zipEntryComplete = archive.CreateEntry(parameterXml.Element("patient")?.Value + TXTextControlUtil.StreamTypeToExtension(completechartprintDocumentType));
                                        using (var writer = zipEntryComplete.Open())
                                        {
                                            writer.Write(chart.DocumentData.Document, 0, chart.DocumentData.Document.Length);
                                            writer.Close();
                                        }
                                    }
                                    fileStream.Close();
                                }
                                else
                                {
                                    fileStream.Write(chart.DocumentData.Document, 0, chart.DocumentData.Document.Length);
                                    fileStream.Close();
                                }
                            }

                            // Write output files (if any)
                            if (chart.Files != null
                                && chart.Files.Count > 0)
                            {
                                // Subfolder for file output
                                string filesSubfolder = Path.Combine(filepath, parameterXml.Element("patient")?.Value);
                                // The per-patient subfolder is created only when not zipping. In
                                // zip mode, attachments go into the archive instead.
                                if (string.IsNullOrEmpty(zipFile) && !Directory.Exists(filesSubfolder))
                                {
                                    Directory.CreateDirectory(filesSubfolder);
                                }

                                // Copy attachments
                                foreach (var file in chart.Files)
                                {
                                    // Pull the raw attachment
                                    RawAttachment attachment = objContext.GetObjectFromTable<RawAttachment>(file.AttachmentUid, ObjectContext.LoadRules.Preferred);

                                    string newFileNameWithUid = file.FileName;
                                    if (attachment?.AttachmentContent != null)
                                    {
                                        if (!string.IsNullOrEmpty(zipFile))
                                        {
                                            // The archive is reopened in Update mode for every
                                            // attachment, and each entry goes under an Attachments
                                            // folder inside the zip.
                                            using (FileStream fileStream = new FileStream(zipFile, FileMode.Open, FileAccess.ReadWrite))
                                            {
                                                using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Update))
                                                {
                                                    var entry = archive.CreateEntry("Attachments\\" + newFileNameWithUid);
                                                    using (var writer = entry.Open())
                                                    {
                                                        writer.Write(attachment.AttachmentContent, 0, attachment.AttachmentContent.Length);
                                                        writer.Close();
                                                    }
                                                }
                                                fileStream.Close();
                                            }
                                        }
                                        else
                                        {
                                            // On a name collision, the attachment uid is inserted
                                            // before the extension, for example "scan.pdf" becomes
                                            // "scan <uid>.pdf".
                                            if (File.Exists(Path.Combine(filesSubfolder, file.FileName)))
                                            {
                                                newFileNameWithUid = Path.GetFileNameWithoutExtension(file.FileName) + " " + file.AttachmentUid + Path.GetExtension(file.FileName);
                                            }
                                            using (FileStream fileStream = new FileStream(Path.Combine(filesSubfolder, newFileNameWithUid), FileMode.Create, FileAccess.Write))
                                            {
                                                fileStream.Write(attachment.AttachmentContent, 0, attachment.AttachmentContent.Length);
                                                fileStream.Close();
                                            }

                                            // Only the creation time is set from the attachment's
                                            // date; the file's modification time stays at the
                                            // moment of writing.
                                            if (file.FileDateTime.HasValue)
                                            {
                                                File.SetCreationTime(Path.Combine(filesSubfolder, newFileNameWithUid), file.FileDateTime.Value);
                                            }
                                        }
                                    }
                                }
                            }

                            // Reports elapsed time, document size and attachment count. The count
                            // is blank when the chart has no file list.
                            Console.WriteLine("Output of patient {0} in {1} with size {2} and {3} attachments", badPatient.Name,
                                sw.ElapsedMilliseconds.ToTimeString(), ((long)chart.DocumentData.Document.Length).ToSizeString(),
                                chart.Files?.Count);
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged to the error file and the console, then
                            // rethrown. That ends this range's loop, so later patients in the same
                            // range are not processed in this run.
                            string exceptionString = "Exception Output of patient " + badPatient.Name + " in " +
                                sw.ElapsedMilliseconds.ToTimeString() + " with error " + ex.ToXmlString();
                            WritePatientExceptionToFile(exceptionString, filepath);
                            Console.WriteLine(exceptionString);
                            throw ex;
                        }
                    }
                }

                // Reached only when every patient in the range was written or skipped as already
                // existing.
                Console.WriteLine("Test completed in {0}", totaltimer.ElapsedMilliseconds.ToTimeString());
            }
            catch (Exception ex)
            {
                // Swallows the exception after logging type, message, stack and one level of inner
                // exception, so the range task completes without faulting.
                Console.WriteLine("Pull Charts exception type: {0}", ex.GetType().FullName);
                Console.WriteLine("Message: {0}", string.IsNullOrEmpty(ex.Message) ? "No message provided" : ex.Message);
                Console.WriteLine("Stack Trace: {0}", ex.StackTrace);

                // Include inner exception details if present
                if (ex.InnerException != null)
                {
                    Console.WriteLine("Inner Exception Type: {0}", ex.InnerException.GetType().FullName);
                    Console.WriteLine("Inner Exception Message: {0}", ex.InnerException.Message);
                    Console.WriteLine("Inner Exception Stack Trace: {0}", ex.InnerException.StackTrace);
                }
            }
        }
        /// <summary>
        /// Truncates the error file to empty under the same lock that guards the appends. The path
        /// is built with a backslash separator.
        /// </summary>
        private void ClearPatientExceptionFile(string filepath)
        {
            lock (fileLock)
            {
                File.WriteAllText(filepath + "\\" + patientErrorFileName, string.Empty);
            }
        }
        /// <summary>
        /// Appends one line per call under fileLock, so messages from concurrent range tasks stay
        /// whole.
        /// </summary>
        private void WritePatientExceptionToFile(string lineToWrite, string filepath)
        {
            lock (fileLock)
            {
                File.AppendAllText(filepath + "\\" + patientErrorFileName, lineToWrite + Environment.NewLine);
            }
        }
    }
}
