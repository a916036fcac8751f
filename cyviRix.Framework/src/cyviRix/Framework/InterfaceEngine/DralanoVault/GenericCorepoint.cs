/*
 * Gives the interface engine's outbound and inbound steps their default behavior. Queue generation
 * is handed to a subclass, export loads the outbound view row and passes it to a subclass,
 * download processing marks a received row processed, and sending posts a row's stored message
 * over HTTP and records the outcome. Each step opens its own object context named after the
 * concrete type, so a later step sees an earlier step's changes only once they are saved. The
 * sender saves its row before calling the subclass's success or failure hook.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using ApplicationServer.Interfaces;
using FrameworkBO.Util.DirectMail;
using FrameworkBO.Util.DirectMail.Nitor;
using Neo.Core;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Services.NCPDP;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.InterfaceEngine.DralanoVault
{
    /// <summary>
    /// Base of the queue generators: subclasses add the TransmissionOutbound rows of a configuration.
    /// </summary>
    public abstract class GenericOutboundQueueGenerator : IOutboundQueueGenerator
    {
        public virtual void GenerateOutboundQueues(IDBContext dbContext, Guid transmissionConfigurationUid)
        {
            CreateTransmissionOutboundRows(dbContext, transmissionConfigurationUid);
        }

        /// <summary>
        /// Implementations add the rows for the given configuration. Nothing in the base saves
        /// them, so the implementation must save its own work.
        /// </summary>
        protected abstract void CreateTransmissionOutboundRows(IDBContext dbContext, Guid transmissionConfigurationUid);
    }

    /// <summary>
    /// Base of the export generators: writes the message of one outbound row. ExportData writes it from the row's
    /// view and saves what it changes.
    /// </summary>
    public abstract class GenericCorepointDataExporter : ICorepointDataExporter
    {
        /// <summary>
        /// Throws when the outbound view row is missing. saveDone is set only after ExportData
        /// returns, so a throwing export reaches the caller as an exception with no message.
        /// </summary>
        public virtual string GenerateExport(IDBContext dbContext, Guid transmissionOutboundUid, out bool saveDone)
        {
            using (ObjectContext objectContext = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                ViewTransmissionOutbound outbound = new ViewTransmissionOutboundFactory(objectContext).FindObject(transmissionOutboundUid);
                if (outbound == null)
                    throw new InvalidOperationException("No outbound transmission " + transmissionOutboundUid + " to export.");
                string message = ExportData(dbContext, objectContext, outbound);
                saveDone = true;
                return message;
            }
        }

        /// <summary>
        /// Receives the context that found outboundMsg. That context is disposed right after
        /// return, so any changes must be saved inside this method.
        /// </summary>
        protected abstract string ExportData(IDBContext dbContext, ObjectContext objectContext, ViewTransmissionOutbound outboundMsg);
    }

    /// <summary>
    /// Processes a downloaded TransmissionData row. The generic processor has no message type of
    /// its own: it marks the row processed; subclasses read the message first.
    /// </summary>
    public class GenericCorepointDownloadProcessor : ICorepointDownloadProcessor
    {
        /// <summary>
        /// A missing row or an already processed row returns without saving, so repeat calls for
        /// the same row do nothing.
        /// </summary>
        public virtual void ProcessDownload(IDBContext dbContext, Guid transmissionDataUid)
        {
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                TransmissionData data = new TransmissionDataFactory(context).FindObject(transmissionDataUid);
                if (data == null || data.MessageProcessed)
                    return;
                data.MessageProcessed = true;
                context.SaveChanges();
            }
        }
    }

    /// <summary>
    /// Posts the generated message of an outbound row to the interface engine's submission URL
    /// (from the row's TransmissionConfiguration; the test URL in test mode) and records the result
    /// on the row; subclasses update the business objects the row was sent for.
    /// </summary>
    public abstract class GenericCorepointSender : ICorepointSender
    {
        /// <summary>
        /// The vendor, application and version default to the prescribing service's values, and
        /// subclasses may override them.
        /// </summary>
        public virtual string VendorName { get { return PrescribeService.eRxVendorName; } }

        public virtual string ApplicationName { get { return PrescribeService.eRxApplicationName; } }

        public virtual string ProductVersion { get { return PrescribeService.eRxAppVersion; } }

        /// <summary>
        /// Both hooks run after the outbound row is saved and its context closed, so they must open
        /// their own context. Exactly one of them runs per Send unless the save throws.
        /// </summary>
        public abstract void UpdateForeignObjectsForFailure(IDBContext dbContext, Guid transmissionOutboundUid, Exception exception);

        public abstract void UpdateForeignObjectsForSuccess(IDBContext dbContext, Guid transmissionOutboundUid);

        public virtual void Send(IDBContext dbContext, Guid transmissionOutboundUid)
        {
            Exception failure = null;
            using (ObjectContext context = dbContext.GetObjectContext(GetType().ToString(), true))
            {
                TransmissionOutbound outbound = new TransmissionOutboundFactory(context).FindObject(transmissionOutboundUid);
                if (outbound == null)
                    throw new InvalidOperationException("TransmissionOutbound " + transmissionOutboundUid + " not found.");
                TransmissionConfiguration configuration = new TransmissionConfigurationFactory(context)
                    .FindFirst("TransmissionType = {0}", outbound.TransmissionType);
                // The attempt is counted before posting, so the current try is included when
                // compared with MaxSendAttempts.
                outbound.LastTransmissionAttempt = DateTime.UtcNow;
                outbound.NumberOfTransmissionAttempts++;
                try
                {
                    // A missing configuration leaves url null, and that case ends in the catch
                    // like any other post failure.
                    string url = configuration == null ? null : (configuration.TestMode ? configuration.TestDralanoVaultSubmissionURL : configuration.DralanoVaultSubmissionURL);
                    if (string.IsNullOrEmpty(url))
                        throw new InvalidOperationException("No interface engine submission URL is configured for transmission type " + outbound.TransmissionType + ".");
                    Post(url, outbound.RawMessage ?? string.Empty);
                    outbound.Status = TransmissionOutboundBase.Statuss.Transmitted;
                    outbound.SuccessfulTransmissionTimestamp = DateTime.UtcNow;
                    outbound.SetProperty("LastError", null);
                }
                catch (Exception ex)
                {
                    failure = ex;
                    outbound.LastError = ex.Message;
                    // With MaxSendAttempts 3, attempts 1 and 2 give TransmissionFailed, so the row
                    // may be sent again, and attempt 3 gives Failed. Without a configuration the
                    // row is Failed at once.
                    bool retry = configuration != null && outbound.NumberOfTransmissionAttempts < configuration.MaxSendAttempts;
                    outbound.Status = retry ? TransmissionOutboundBase.Statuss.TransmissionFailed : TransmissionOutboundBase.Statuss.Failed;
                }
                // The row is saved on both paths, so the attempt count, time and status persist
                // whether or not the post worked.
                context.SaveChanges();
            }
            if (failure == null)
                UpdateForeignObjectsForSuccess(dbContext, transmissionOutboundUid);
            else
                UpdateForeignObjectsForFailure(dbContext, transmissionOutboundUid, failure);
        }

        private static void Post(string url, string message)
        {
            var request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            byte[] body = Encoding.UTF8.GetBytes(message);
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(body, 0, body.Length);
            }
            using (var response = (HttpWebResponse)request.GetResponse())
            {
                // GetResponse already throws WebException for error statuses. This check also
                // fails any other answer of 300 or above, such as a redirect that was not
                // followed.
                if ((int)response.StatusCode >= 300)
                    throw new WebException("Interface engine answered " + (int)response.StatusCode + " " + response.StatusDescription);
            }
        }
    }
}
