/*
 * Routes bridge events from the mobile batch process detail screen to desktop actions: opening a
 * patient's demographics or a visit note, asking the user for send options, and running send,
 * print or export over a list of items. Item lists arrive in numbered chunks. Each handler stores
 * a chunk in its own tracker and, while MoreToCome is set, fires "send-next-sequence" to ask for
 * the next one. On the final chunk it reassembles the items, performs the matching action and
 * clears the tracker. Send and export read the sendable that GetSendDocumentsOptions captures, so
 * the options request must be handled before those streams finish.
 */
using System;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Prm.Client.UI.PatientDocuments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.AsyncProgress;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("batchProcessCCDADetail", "Batch Process CCDA Detail", true)]
    public class MobileBatchProcessCCDADetail : MobileBatchProcessBase
    {
        /// <summary>
        /// Send, export and print each have their own tracker, so interleaved streams keep their
        /// chunks apart.
        /// </summary>
        private readonly SequencedObjectTracker<Guid> sequencedSendObjectTracker;
        private readonly SequencedObjectTracker<Guid> sequencedExportObjectTracker;
        private readonly SequencedObjectTracker<Guid> sequencedPrintObjectTracker;
        /// <summary>
        /// Set only when the user confirms send options, and reset to null at the start of every
        /// options request, so it stays null after a cancel. Send passes it to the send action, and
        /// export reads its IsSaveAsZipFile.
        /// </summary>
        private ISendDocumentsSendable sendable;

        public MobileBatchProcessCCDADetail()
            : base(false)
        {
            // Each tracker is created once and reused for the life of the screen. Handlers clear
            // it for each stream instead of replacing it.
            sequencedSendObjectTracker = new SequencedObjectTracker<Guid>();
            sequencedExportObjectTracker = new SequencedObjectTracker<Guid>();
            sequencedPrintObjectTracker = new SequencedObjectTracker<Guid>();
        }

        public override string Title
        {
            get
            {
                // Falls back to the generic title until the base class has set
                // BatchProcessIdentifier.
                if (BatchProcessIdentifier == null)
                {
                    return "Batch Process Patient Document";
                }

                return $"Batch Process Patient Document for {BatchProcessIdentifier.Name}";
            }
        }

        protected override void AddBridgeEventListeners()
        {
            // The type argument is the payload class each handler receives for that event name.
            Bridge.AddScopedEventListener<PatientIdentification>("show-patient-demographics", ShowPatient);
            Bridge.AddScopedEventListener<VisitIdentification>("show-visit", ShowVisit);
            Bridge.AddScopedEventListener<SendDocumentsGetOptions>("get-options-senddocuments", GetSendDocumentsOptions);
            Bridge.AddScopedEventListener<SequencedObjectTracker<Guid>.TrackedSequencedObject>("send-patient-documents", SendDocumentsSequence);
            Bridge.AddScopedEventListener<SequencedObjectTracker<Guid>.TrackedSequencedObject>("print-documents", PrintDocumentsSequence);
            Bridge.AddScopedEventListener<SequencedObjectTracker<Guid>.TrackedSequencedObject>("export-documents", ExportDocumentsSequence);
        }

        private void ShowPatient(PatientIdentification id)
        {
            MainMenu.OpenPatientDemographics((System.Windows.Forms.Form)HostForm, id.PatientUid);
        }

        private void ShowVisit(VisitIdentification id)
        {
            // The object context stays open while the note opens and is disposed afterwards. Only
            // the visit uid is passed; the other three ids are Guid.Empty.
            using (ApplicationContext.CreateDefaultObjectContext())
            {
                ControlNoteBase.OpenNote((PrmForm)HostForm, Guid.Empty, Guid.Empty, Guid.Empty, id.VisitUid);
            }
        }

        private void GetSendDocumentsOptions(SendDocumentsGetOptions sendDocumentsGetOptions)
        {
            // Clearing first means a cancelled request cannot leave a sendable from an earlier
            // confirmation.
            sendable = null;

            var sendPatientDocument = new PatientDocumentSendDocuments();
            // GetSendOptions returns true when the user cancelled. Both branches fire the same
            // response event with the same payload, so each request gets exactly one reply.
            bool cancelled = sendPatientDocument.GetSendOptions("Batch Process Patient Documents");
            if (cancelled)
            {
                sendDocumentsGetOptions.Cancelled = true;
                Bridge.FireEvent("get-options-senddocuments-response", sendDocumentsGetOptions);
                return;
            }

            sendable = sendPatientDocument.Sendable;
            sendDocumentsGetOptions.Cancelled = false;
            Bridge.FireEvent("get-options-senddocuments-response", sendDocumentsGetOptions);
        }

        private void SendDocumentsSequence(SequencedObjectTracker<Guid>.TrackedSequencedObject tso)
        {
            // Sequence 0 marks the start of a new stream, so any chunks left over from an
            // unfinished earlier stream are discarded.
            if (tso.Sequence == 0)
            {
                sequencedSendObjectTracker.Clear();
            }
            // Chunks are keyed by their sequence number as a string; a stream of three is stored
            // under "0", "1" and "2".
            sequencedSendObjectTracker.AddTrackedObject(Convert.ToString(tso.Sequence), tso);

            if (tso.MoreToCome)
            {
                // Each chunk that is not the last triggers exactly one request, so the next chunk
                // is sent only after this one is stored.
                RequestNextSequence(tso);
                return;
            }

            // last in sequence
            var reassembled = sequencedSendObjectTracker.Reassemble();
            AsyncActionWithProgress mailCCDADetailTask = PatientDocumentSendActionFactory.CreateForSend(reassembled.Items, sendable);
            mailCCDADetailTask.Perform();
            // Clearing after Perform leaves the tracker empty for the next stream.
            sequencedSendObjectTracker.Clear();
        }

        private void PrintDocumentsSequence(SequencedObjectTracker<Guid>.TrackedSequencedObject tso)
        {
            if (tso.Sequence == 0)
            {
                sequencedPrintObjectTracker.Clear();
            }
            sequencedPrintObjectTracker.AddTrackedObject(Convert.ToString(tso.Sequence), tso);

            if (tso.MoreToCome)
            {
                RequestNextSequence(tso);
                return;
            }

            // last in sequence
            var reassembled = sequencedPrintObjectTracker.Reassemble();

            // Printing needs only the reassembled items, not the send options.
            var printTask = PatientDocumentPrintActionFactory.CreateForPrint(reassembled.Items);
            printTask.Perform();
            sequencedPrintObjectTracker.Clear();
        }

        private void ExportDocumentsSequence(SequencedObjectTracker<Guid>.TrackedSequencedObject tso)
        {
            if (tso.Sequence == 0)
            {
                sequencedExportObjectTracker.Clear();
            }
            sequencedExportObjectTracker.AddTrackedObject(Convert.ToString(tso.Sequence), tso);

            if (tso.MoreToCome)
            {
                RequestNextSequence(tso);
                return;
            }

            // last in sequence
            var reassembled = sequencedExportObjectTracker.Reassemble();
            // Uses the zip choice from the sendable captured by the last confirmed options
            // request.
            bool isToSaveAsZip = sendable.IsSaveAsZipFile;
            AsyncActionWithProgress ccdaToFileTask = PatientDocumentsExportToFileActionFactory.CreateForExportToFile(reassembled.Items, isToSaveAsZip);
            ccdaToFileTask.Perform();
            sequencedExportObjectTracker.Clear();
        }

        private void RequestNextSequence(SequencedObjectTracker<Guid>.TrackedSequencedObject tso)
        {
            // Echoes the sequence just received, so after chunk 2 of a stream the request carries
            // Sequence 2 together with that stream's event name and unique id.
            var sendNextSequenceRequest = new SendNextSequenceRequest
            {
                EventName = tso.EventName,
                UniqueId = tso.UniqueId,
                Sequence = tso.Sequence
            };
            Bridge.FireEvent("send-next-sequence", sendNextSequenceRequest);
        }

        private class BatchProcessIdentification
        {
            public Guid BatchProcessUid { get; set; }
        }

        private class PatientIdentification
        {
            public Guid PatientUid { get; set; }
        }

        private class VisitIdentification
        {
            public Guid VisitUid { get; set; }
        }

        /// <summary>
        /// Round-trip payload for the options request. Cancelled is filled in here and the same
        /// object is returned in the response event.
        /// </summary>
        private class SendDocumentsGetOptions
        {
            public Guid BatchProcessUid { get; set; }
            public bool Cancelled { get; set; }
            public long UnquieId { get; set; }
        }

        /// <summary>
        /// Payload of "send-next-sequence", naming the stream and the chunk just stored.
        /// </summary>
        private class SendNextSequenceRequest
        {
            public string EventName { get; set; }
            public int Sequence { get; set; }
            public long UniqueId { get; set; }
        }
    }
}
