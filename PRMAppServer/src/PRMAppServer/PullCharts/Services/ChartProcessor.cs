/*
 * Turns one queued patient entry into a chart document on disk. ProcessChart opens a database
 * context and hands off to ProcessChartCore, which resolves the patient and target path.
 * GenerateDocument then asks the chart-print endpoint to render the chart, and the result is
 * written either as a zip or as a single document file. ProcessChartCore stores the chosen output
 * format in _streamType, and GenerateDocument, SaveDocumentToZip and OutputChartToPrint read it
 * later, so ProcessChartCore must run first on the same instance. Both output paths write into a
 * temporary location whose name starts with incomplete_ and move the file to its final name only
 * after all content is written. Failures are logged, appended to chart_errors.log and rethrown to
 * the caller.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Context;
using cyviRix.Framework.Util;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Util.DisclosureReason;
using cyviRix.Framework.Security;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.IO.Compression;
using System.Xml.Linq;
using System.Linq;
using FrameworkBO.FormattingTemplates;
using TXTextControl;
using log4net;
using PRMAppServer.PullCharts.Interfaces;
using PRMAppServer.PullCharts.Models;
using PRMAppServer.PullCharts.Infrastructure;

namespace PRMAppServer.PullCharts.Services
{
    /// <summary>
    /// The only field that changes after construction is _streamType, which is overwritten at the
    /// start of every ProcessChartCore call.
    /// </summary>
    [ExcludeFromCodeCoverage] // Not suitable for unit testing - heavy I/O and external dependencies
    public class ChartProcessor : IChartProcessor
    {
        private readonly IDBContextFactory _dbContextFactory;
        private readonly IFileSystem _fileSystem;
        private readonly IDirectoryManager _directoryManager;
        private readonly ILog _logger;
        /// <summary>
        /// Output format of the current chart, taken from config.DocumentType with AdobePDF as the
        /// fallback. It decides the document's file extension and is passed to the print endpoint
        /// as the requested format.
        /// </summary>
        private BinaryStreamType _streamType;
        private readonly IPerformanceMonitor _performanceMonitor;

        /// <summary>
        /// performanceMonitor may be null, and GenerateDocument uses it only when it is the
        /// concrete PerformanceMonitor. When directoryManager is omitted, a DirectoryManager is
        /// built from the same file system and logger.
        /// </summary>
        public ChartProcessor(
            IDBContextFactory dbContextFactory,
            IFileSystem fileSystem,
            ILog logger,
            IPerformanceMonitor performanceMonitor = null,
            IDirectoryManager directoryManager = null)
        {
            _dbContextFactory = dbContextFactory;
            _fileSystem = fileSystem;
            _logger = logger;
            _directoryManager = directoryManager ?? new DirectoryManager(fileSystem, logger);
            _performanceMonitor = performanceMonitor;
        }

        /// <summary>
        /// Runs one chart inside its own database context and times it. On any exception it records
        /// the error through HandleChartError and then rethrows, so the caller still sees the
        /// failure. item.Name is the patient's external ID, and item.Value is either the plain
        /// patient name or an XML fragment holding a patient element.
        /// </summary>
        public void ProcessChart(StartupConfig config, NameValuePair item, int threadId, UserPRM user)
        {
            var stopwatch = System.Diagnostics.Stopwatch.StartNew();
            var patientName = item.Value;

            try
            {
                // The context is disposed when the method leaves, after both the core processing
                // and the patient lookup below have used it.
                using var context = _dbContextFactory
                    .Create(config.SqlServer, config.Database)
                    .GetObjectContext("PullCharts", true);

                // Extract patient name first for monitoring
                if (item.Value.StartsWith("<"))
                {
                    // Malformed XML makes Parse throw, and that exception is handled by the catch
                    // below as a chart error. For example, <root><patient>Doe,
                    // Jane</patient></root> gives patientName "Doe, Jane"; XML without a patient
                    // child keeps the raw value.
                    var xElement = XElement.Parse(item.Value);
                    patientName = xElement.Element("patient")?.Value ?? item.Value;
                }

                // Process the actual chart
                ProcessChartCore(context, config, item, threadId, user);

                stopwatch.Stop();
                _logger.Info($"Chart processing completed in {stopwatch.ElapsedMilliseconds}ms");

                // Determine file path for monitoring
                var patient = FindPatient(context, item.Name);
                var sanitizedFileName = _directoryManager.SanitizeFileName(patientName);
                var fileExtension = config.Zip ? ".zip" : TXTextControlUtil.StreamTypeToExtension(_streamType);
                // With OrganizedByLastName set, files go into a subfolder named after the
                // upper-cased first letter of the trimmed last name; for example, " smith " gives
                // the folder S.
                var folderPath = config.OrganizedByLastName ?
                    Path.Combine(config.FilePath, patient.LastName.Trim().FirstOrDefault().ToString().ToUpper()) :
                    config.FilePath;
                var finalDocumentPath = Path.Combine(folderPath, sanitizedFileName + fileExtension);
            }
            catch (Exception ex)
            {
                stopwatch.Stop();
                // HandleChartError both logs the failure and appends it to chart_errors.log. The
                // bare throw afterwards keeps the original stack trace for QueueProcessor, which
                // records each failure per item.
                HandleChartError(ex, config, item, threadId);
                throw;
            }
        }

        /// <summary>
        /// Resolves the output format, patient and target path, then skips any patient whose output
        /// file already exists. Otherwise it generates the document and writes it as a zip or a
        /// plain file. Because of the early return on an existing file, rerunning a queue only
        /// produces the charts that are still missing.
        /// </summary>
        public void ProcessChartCore(ObjectContext context, StartupConfig config, NameValuePair item, int threadId, UserPRM user)
        {
            // Determine document type and stream format
            _streamType = TXTextControlUtil.ExtensionToBinaryStreamType(config.DocumentType, BinaryStreamType.AdobePDF);

            // Parse patient information
            var xValue = XElement.Parse(item.Value.StartsWith("<") ? item.Value : $"<root><patient>{item.Value}</patient></root>");
            // The line above wraps a plain value as <root><patient>value</patient></root>, so both
            // input forms are read the same way; for example, the value Doe, Jane gives
            // patientName Doe, Jane. Parse throws if the wrapped text is not well-formed XML.
            var patientName = xValue.Element("patient")?.Value;
            // Throws ApplicationException when no patient has this external ID, before any folder
            // or file is created.
            var patient = FindPatient(context, item.Name);
            // The sanitized name becomes the base name for the document, the zip file and the zip
            // entry.
            var sanitizedFileName = _directoryManager.SanitizeFileName(patientName);

            var folderPath = config.OrganizedByLastName ?
                Path.Combine(config.FilePath, patient.LastName.Trim().FirstOrDefault().ToString().ToUpper()) :
                config.FilePath;

            // Ensure directory exists
            if (!_fileSystem.DirectoryExists(folderPath))
            {
                // Created up front so the final write or move into folderPath has a target
                // directory.
                _fileSystem.CreateDirectory(folderPath);
            }

            // Generate file paths
            var fileExtension = config.Zip ? ".zip" : TXTextControlUtil.StreamTypeToExtension(_streamType);
            // With Zip on, the name always ends in .zip whatever the document type; otherwise the
            // extension follows _streamType.
            var finalDocumentPath = Path.Combine(folderPath, sanitizedFileName + fileExtension);

            // Check if file already exists
            if (_fileSystem.FileExists(finalDocumentPath))
            {
                _logger.Info($"File already exists for patient {item.Name} {xValue.Element("patient")?.Value}");
                // This return raises no error, so ProcessChart still logs the chart as completed
                // and QueueProcessor records it as a success.
                return;
            }

            // The document is generated outside the try below, so errors from the print endpoint
            // skip that catch's log line and go straight to ProcessChart.
            var document = GenerateDocument(context, config, patient, user);

            try
            {
                if (config.Zip)
                {
                    OutputChartToZip(context, config, item, xValue, sanitizedFileName, fileExtension, finalDocumentPath, document);
                }
                else
                {
                    OutputChartToPrint(context, config, document, sanitizedFileName, folderPath);
                    _logger.Info($"Completed PDF for patient {item.Name} {xValue.Element("patient")?.Value}");
                }
            }
            catch (Exception e)
            {
                _logger.Error($"Error processing chart for patient {item.Name}: {e.Message}", e);
                throw; // Re-throw the original exception to maintain stack trace
            }
        }

        /// <summary>
        /// Builds the zip inside a fresh directory config.FilePath\incomplete_xxxxxxxx, where the
        /// suffix is the first eight hex digits of a new GUID, then moves the finished archive to
        /// finalDocumentPath. The finally block removes that directory whether or not the write or
        /// move succeeded. A failed cleanup is only logged, so it cannot replace the original
        /// exception.
        /// </summary>
        private void OutputChartToZip(ObjectContext context, StartupConfig config, NameValuePair item,
            XElement xValue, string sanitizedFileName, string fileExtension, string finalDocumentPath,
            cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document)
        {
            // Create temp folder name with embedded GUID
            var zipName = "incomplete_" + Guid.NewGuid().ToString("N").Substring(0, 8);

            // Create a temp directory for the zip file
            var tempUnzipPath = Path.Combine(config.FilePath, zipName);

            try
            {
                // Create temp directory
                _fileSystem.CreateDirectory(tempUnzipPath);

                // Write the zip file in the temp directory first
                var filePath = Path.Combine(tempUnzipPath, sanitizedFileName + fileExtension);

                // Create zip archive directly from stream
                using (var fs = _fileSystem.CreateFileStream(filePath))
                {
                    // Disposing the archive before the file stream writes out the zip's central
                    // directory, so the file is complete before the move below.
                    using (var zipArchive = new ZipArchive(fs, ZipArchiveMode.Create))
                    {
                        // Save main document to zip
                        SaveDocumentToZip(zipArchive, document, sanitizedFileName);

                        // Output attachments to zip
                        _directoryManager.OutputAttachmentsToZipSafe(context, document, zipArchive, sanitizedFileName);
                    }
                }

                // Now move the zip file to the final location
                if (_fileSystem.FileExists(finalDocumentPath))
                {
                    // The existing target is removed first because File.Move with two arguments
                    // throws when the destination already exists.
                    _fileSystem.DeleteFile(finalDocumentPath);
                }
                File.Move(filePath, finalDocumentPath);

                _logger.Info($"Completed ZIP for patient {item.Name} {xValue.Element("patient")?.Value}");
            }
            finally
            {
                // Clean up: Delete the temp directory
                try
                {
                    if (_fileSystem.DirectoryExists(tempUnzipPath))
                    {
                        // The recursive delete removes the temp directory together with any
                        // archive left behind by a failed write or move.
                        Directory.Delete(tempUnzipPath, true);
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error($"Error cleaning up temp directory {tempUnzipPath}: {ex.Message}", ex);
                }
            }
        }

        #region Helper Methods

        /// <summary>
        /// Looks the patient up by external ID and throws ApplicationException when none matches,
        /// so callers never receive null.
        /// </summary>
        public ViewFindPatient FindPatient(ObjectContext context, string patientId)
        {
            return new ViewFindPatientFactory(context).FindFirst("ExternalID={0}", patientId) ??
                throw new ApplicationException($"Patient {patientId} not found");
        }

        /// <summary>
        /// Loads the configured chart-print preset and, when a PerformanceMonitor is attached,
        /// feeds it patient counts. It then asks the ICustomChartPrintClientEndpoint, resolved from
        /// a composition root created for this call, to render the chart in the _streamType format.
        /// The returned ReturnData carries the main document bytes in DocumentData.Document and any
        /// attachments in Files.
        /// </summary>
        public cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData GenerateDocument(ObjectContext context, StartupConfig config, ViewFindPatient patient, UserPRM user)
        {
            // A separate DBContext, built from the same server and database settings, initialises
            // the composition root.
            var dbContext = new DBContext(config.SqlServer, config.Database);

            // Load print parameters
            var passedParms = LoadPrintParameters(context, config);

            // Update performance monitor with current patient info if it's the PullChartsPerformanceMonitor
            if (_performanceMonitor is PerformanceMonitor monitor)
            {
                // The patient counts cost three extra fetches, so they run only for the concrete
                // PerformanceMonitor. Any failure there is swallowed and never stops the chart.
                monitor.SetCurrentPatient(patient.ExternalID, patient.FullName);

                // Get patient details for logging
                try
                {
                    var patientDetails = GetPatientDetails(context, passedParms, patient.PersonUid);
                    if (patientDetails != null)
                    {
                        // The Tuple deconstructs into visits, results and attachments, in that
                        // order.
                        var (visits, results, attachments) = patientDetails;
                        monitor.UpdatePatientDetails(visits, results, attachments);
                    }
                }
                catch
                {
                    // Ignore errors in getting details - not critical for processing
                }
            }

            _logger.Info($"Generating document for patient {patient.ExternalID} ({patient.FirstName} {patient.LastName})");

            cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData result;
            using (var root = new AppServerCompositionRoot())
            {
                // The root is initialised before any service is resolved and disposed once
                // PrintChart returns, so the endpoint is used only inside this block.
                root.Initialize(dbContext);

                var custom = root.GetService<ICustomChartPrintClientEndpoint>();
                var auditData = CreateAuditData(config, user);
                // Guid.Empty is passed as the second argument. Two audit records go with the call:
                // the disclosure audit from CreateAuditData and a plain AuditData naming the user,
                // the configured login and this machine.
                result = custom.PrintChart(
                    patient.PersonUid,
                    Guid.Empty,
                    passedParms,
                    auditData,
                    new AuditData(user.PersonUid, config.Login, Environment.MachineName),
                    _streamType
                );
            }

            // Log file information if available
            _logger.Info($"Document generated for patient {patient.ExternalID}, " +
                        $"document size: {result.DocumentData.Document.Length} bytes, " +
                        $"attachments: {result.Files?.Count ?? 0}");

            return result;
        }

        /// <summary>
        /// Describes every chart export as a patient paper-copy disclosure named Complete Chart
        /// Print. The recipient is config.Recipient, and the disclosure is attributed to the
        /// configured login and the user's PersonUid.
        /// </summary>
        public DiscloseAuditData CreateAuditData(StartupConfig config, UserPRM user)
        {
            return new DiscloseAuditData()
                {
                    DisclosureMethod = RecordDisclosureAudit.DisclosureMethods.PatientCopy,
                    DisclosureType = RecordDisclosureAudit.DisclosureTypes.PatientPaperCopy,
                     DocumentName = @"Complete Chart Print",
                    DisclosedBy = config.Login,
                    DisclosedByUserUid = user.PersonUid,
                    RecipientDescription = config.Recipient,
                    RecipientName = config.Recipient,
                    IsPortal = RecordDisclosureAudit.IsPortals.No,
                    Reason = @"Complete Chart Print",
                    RecipientType = RecordDisclosureAudit.RecipientTypes.OtherRecipient
                };
        }

        /// <summary>
        /// Finds the ListCustomNotePrint preset whose Name equals config.CompleteChartPrint, throws
        /// if there is none, and reads its stored XML parameters. Three attachment options are then
        /// overwritten from config and excludeLogo is always set, so the preset's own values for
        /// those four settings do not reach the print call.
        /// </summary>
        public ListCustomNotePrint.CustomNoteParameters LoadPrintParameters(ObjectContext context, StartupConfig config)
        {
            string presetParms = config.CompleteChartPrint;

            ListCustomNotePrint PassedCustomNotePrint = new ListCustomNotePrintFactory(context).FindFirst("Name={0}", presetParms);

            if (PassedCustomNotePrint == null)
            {
                throw new ApplicationException($"The Complete Chart Print {presetParms} was not found");
            }

            ListCustomNotePrint.CustomNoteParameters passedParms = PassedCustomNotePrint.LoadParametersFromXml();

            passedParms.outputToFile = config.OutputAttachmentsAsFiles;
            passedParms.embedAttachments = config.embedAttachments;
            passedParms.excludeLogo = true;
            passedParms.embedAttachmentToPatientRecord = config.EmbedAttachmentToPatientRecord;

            return passedParms;
        }

        /// <summary>
        /// Logs the failure with the thread number. It also appends one line to chart_errors.log in
        /// config.FilePath: a round-trip (O format) local timestamp, a dash, the message and a
        /// newline.
        /// </summary>
        public void HandleChartError(Exception ex, StartupConfig config, NameValuePair item, int threadId)
        {
            var errorMessage = $"Error processing chart for patient {item.Name} (Thread {threadId}): {ex.Message}";
            _logger.Error(errorMessage, ex);

            // Write error to error log file
            var errorLogPath = Path.Combine(config.FilePath, "chart_errors.log");
            _fileSystem.AppendAllText(errorLogPath, $"{DateTime.Now:O} - {errorMessage}\n");
        }

        /// <summary>
        /// Adds a single entry named after the patient with the _streamType extension, so Doe.zip
        /// holds the document as Doe plus that extension.
        /// </summary>
        public void SaveDocumentToZip(ZipArchive zipArchive, cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document, string sanitizedFileName)
        {
            var fileName = sanitizedFileName + TXTextControlUtil.StreamTypeToExtension(_streamType);
            var zipEntry = zipArchive.CreateEntry(fileName);

            // In create mode only one entry may be open at a time, so this stream must be closed
            // before the attachments add their entries.
            using (var entryStream = zipEntry.Open())
            {
                entryStream.Write(document.DocumentData.Document, 0, document.DocumentData.Document.Length);
            }
        }

        /// <summary>
        /// Writes the whole byte array in one call; the caller owns the stream and disposes it.
        /// </summary>
        public void SaveDocumentToStream(Stream stream, cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document)
        {
            // Write document bytes directly to stream
            stream.Write(document.DocumentData.Document, 0, document.DocumentData.Document.Length);
        }

        /// <summary>
        /// Writes the document to a temporary name in the destination folder, writes the
        /// attachments, then moves the temp file to sanitizedFileName plus the _streamType
        /// extension. On any failure the temp file is deleted and the exception is rethrown. The
        /// context is used only for attachment output.
        /// </summary>
        public void OutputChartToPrint(ObjectContext context, StartupConfig config, cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData document, string sanitizedFileName, string finalFolderPath)
        {
            // Generate unique temporary filename in the final destination folder
            var tempFileName = TXTextControlUtil.StreamTypeToExtension(_streamType);
            var uniqueId = Guid.NewGuid().ToString("N").Substring(0, 8);
            // tempFileName holds only the extension. With sanitizedFileName Doe and a GUID
            // starting 3f2a9c01, the temp file is incomplete_Doe_3f2a9c01 followed by that
            // extension.
            var tempFilePath = "incomplete_" + sanitizedFileName + @"_" + uniqueId + tempFileName;
            var temporaryFileName = Path.Combine(finalFolderPath, tempFilePath);
            var finalFilePath = Path.Combine(finalFolderPath, sanitizedFileName + tempFileName);

            _logger.Info($"Generating PDF for {sanitizedFileName}");

            try
            {
                // Create temporary file directly in final destination
                using (Stream fs = _fileSystem.CreateFileStream(temporaryFileName))
                {
                    SaveDocumentToStream(fs, document);
                }

                // Output attachments after main document is written
                if (document.Files != null && document.Files.Count > 0)
                {
                    // Attachments go straight into the final folder before the move; the catch
                    // below deletes only the temp document.
                    _directoryManager.OutputAttachmentsForPdf(context, document, finalFolderPath, sanitizedFileName);
                }

                // Handle case where final file already exists from concurrent processing
                if (_fileSystem.FileExists(finalFilePath))
                {
                    _fileSystem.DeleteFile(finalFilePath);
                }

                // Move the file to final location with proper patient name
                _fileSystem.MoveFile(temporaryFileName, finalFilePath);

                _logger.Info($"Successfully generated PDF and attachments for {sanitizedFileName}");
            }
            catch (Exception e)
            {
                _logger.Error($"Error generating PDF for {sanitizedFileName}: {e.Message}", e);

                // Clean up temporary file if process failed
                try
                {
                    if (_fileSystem.FileExists(temporaryFileName))
                    {
                        _fileSystem.DeleteFile(temporaryFileName);
                    }
                }
                catch (Exception cleanupEx)
                {
                    // A cleanup failure is only a warning, so the throw below still reports the
                    // original error.
                    _logger.Warn($"Failed to clean up temporary PDF file: {cleanupEx.Message}");
                }

                // Re-throw to ensure the outer processing logic knows about the failure
                throw;
            }
        }

         /// <summary>
         /// Runs the three count queries with the same preset filters. An exception in any of them
         /// yields (0, 0, 0) rather than partial counts.
         /// </summary>
         private Tuple<int, int, int> GetPatientDetails(ObjectContext context, ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid)
        {
            try
            {
                // Get visit count
                int visits = GetVisitCount(context, parms, patientUid);

                // Get results count
                int results = GetResultCount(context, parms, patientUid);

                // Get attachment count
                int attachments = GetAttachmentCount(context, parms, patientUid);

                return new Tuple<int, int, int>(visits, results, attachments);
            }
            catch
            {
                return new Tuple<int, int, int>(0, 0, 0);
            }
        }

        /// <summary>
        /// Counts the patient's visits, narrowed to the preset timespan when both of its dates are
        /// real, and without struck-out visits unless the preset includes them. It loads the
        /// matching Visit objects and takes their Count.
        /// </summary>
        private int GetVisitCount(ObjectContext context, ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid)
        {
            var factory = new FetchSpecification<Visit>(context);

            var visitsQualifier = new DynamicQualifier();
            visitsQualifier.AppendCondition(nameof(Visit.PatientUid), patientUid);

            // Apply timespan filter
            if (parms.limitTimespan != null && ValidDate(parms.limitTimespan.StartDate) && ValidDate(parms.limitTimespan.EndDate))
            {
                visitsQualifier.AppendCondition(nameof(Visit.VisitDate), DynamicQualifier.ComparisonType.GreaterThanOrEqual, parms.limitTimespan.StartDate);
                visitsQualifier.AppendCondition(nameof(Visit.VisitDate), DynamicQualifier.ComparisonType.LessThanOrEqual, parms.limitTimespan.EndDate);
            }
            // Exclude stricken out visits
            if (!parms.includeStrickenVisits)
            {
                visitsQualifier.AppendConditionOrNull(nameof(Visit.VisitTypeUid), DynamicQualifier.ComparisonType.NotEqual, SystemGuid.VisitType_StrikeOut);
            }

            factory.Qualifier = visitsQualifier.Qualifer;
            var visits = factory.GetObjects();

            return visits.Count;
        }

        private int GetResultCount(ObjectContext context, ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid)
        {
            var resultFactory = new FetchSpecification<ObservationOrder>(context);
            var resultQualifier = new DynamicQualifier();

            resultQualifier.AppendCondition(nameof(ObservationOrder.PatientUid), patientUid);

            // Count only orders with results (partial or final); statuses before PENDING_RESULTED are left out
            resultQualifier.AppendCondition(nameof(ObservationOrder.ResultStatusID),
                DynamicQualifier.ComparisonType.GreaterThanOrEqual,
                (Int16)ObservationOrder.ResultStatusEnum.PENDING_RESULTED);

            // Apply timespan filter
            if (parms.limitTimespan != null && ValidDate(parms.limitTimespan.StartDate) && ValidDate(parms.limitTimespan.EndDate))
            {
                // The outer Or group wraps two And groups, giving (OrderDate in range) or
                // (ResultDate in range), with both ends inclusive. An order placed before the
                // start but resulted inside the range is therefore still counted.
                resultQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);

                resultQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                resultQualifier.AppendCondition(nameof(ObservationOrder.OrderDate), DynamicQualifier.ComparisonType.GreaterThanOrEqual, parms.limitTimespan.StartDate);
                resultQualifier.AppendCondition(nameof(ObservationOrder.OrderDate), DynamicQualifier.ComparisonType.LessThanOrEqual, parms.limitTimespan.EndDate);
                resultQualifier.EndGroupCondition();

                resultQualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                resultQualifier.AppendCondition(nameof(ObservationOrder.ResultDate), DynamicQualifier.ComparisonType.GreaterThanOrEqual, parms.limitTimespan.StartDate);
                resultQualifier.AppendCondition(nameof(ObservationOrder.ResultDate), DynamicQualifier.ComparisonType.LessThanOrEqual, parms.limitTimespan.EndDate);
                resultQualifier.EndGroupCondition();

                resultQualifier.EndGroupCondition();

            }

            resultFactory.Qualifier = resultQualifier.Qualifer;
            resultFactory.Spans = new[]
            {
                "RelAttachmentGroup",
                "RelAttachmentGroup.AttachmentGroup",
                "RelAttachmentGroup.AttachmentGroup.AttachmentAttachmentGroup"
            };
            var results = resultFactory.GetObjects();
            return results.Count;
        }

        /// <summary>
        /// Fetches the patient's attachment-group links, filtered by the group's LastModifiedDate
        /// range and strike-out flag, and counts only the links whose Attachments collection is
        /// non-empty. For example, three links where one group holds no attachments give 2.
        /// </summary>
        private int GetAttachmentCount(ObjectContext context, ListCustomNotePrint.CustomNoteParameters parms, Guid patientUid)
        {
            var attachmentFactory = new FetchSpecification<RelAttachmentGroup>(context);
            var attachmentQualifier = new DynamicQualifier();
            attachmentQualifier.AppendCondition(nameof(RelAttachmentGroup.PersonUid), patientUid);

            // Apply timespan filter
            if (parms.limitTimespan != null && ValidDate(parms.limitTimespan.StartDate) && ValidDate(parms.limitTimespan.EndDate))
            {
                attachmentQualifier.AppendCondition($"{nameof(RelAttachmentGroup.AttachmentGroup)}.LastModifiedDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, parms.limitTimespan.StartDate);
                attachmentQualifier.AppendCondition($"{nameof(RelAttachmentGroup.AttachmentGroup)}.LastModifiedDate", DynamicQualifier.ComparisonType.LessThanOrEqual, parms.limitTimespan.EndDate);
            }
            // Exclude stricken out attachments
            if (!parms.includeStrickenAttachments)
            {
                attachmentQualifier.AppendConditionOrNull($"{nameof(RelAttachmentGroup.AttachmentGroup)}.StrikeOut", DynamicQualifier.ComparisonType.Equal, 0);
            }

            attachmentFactory.Qualifier = attachmentQualifier.Qualifer;
            attachmentFactory.SortOrderings = new[]
            {
                new PropertyComparer($"{nameof(RelAttachmentGroup.AttachmentGroup)}.LastModifiedDate",
                    SortDirection.Descending)
            };

            attachmentFactory.Spans = new[]
            {
                nameof(RelAttachmentGroup.AttachmentGroup),
                $"{nameof(RelAttachmentGroup.AttachmentGroup)}.{nameof(AttachmentGroup.AttachmentAttachmentGroup)}"
            };

            var attachments = attachmentFactory.GetObjects();

            // Count only non-empty attachment groups
            int nonEmptyAttachmentGroups = 0;
            foreach (var attachment in attachments)
            {
                // A null Attachments collection is treated the same as an empty one.
                if (attachment.Attachments != null && attachment.Attachments.Count > 0)
                {
                    nonEmptyAttachmentGroups++;
                }
            }

            return nonEmptyAttachmentGroups;
        }

        /// <summary>
        /// Treats null, DateTime.MinValue and DateTime.MaxValue as unset. A StartDate of MinValue
        /// therefore drops the whole range filter rather than leaving it open at one end.
        /// </summary>
        private static bool ValidDate(DateTime? datetime)
        {
            return (datetime.HasValue && datetime.Value != DateTime.MinValue && datetime.Value != DateTime.MaxValue);
        }

        #endregion
    }
}
