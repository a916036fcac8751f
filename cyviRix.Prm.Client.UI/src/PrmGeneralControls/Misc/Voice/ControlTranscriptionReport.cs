/*
 * Fills a details list from search results and lets a double-click open the chosen dictation for
 * review. FillVoiceRecordList keeps each row's report in its Tag, and the double-click handler
 * reads it back to find the attachment. The handler loads that attachment into a new object
 * context and shows it in a modal edit form. It raises PerformSearch only after the form and
 * context are disposed, and only when the dialog returned OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Voice
{
    /// <summary>
    /// The voice transcription log's result list: one row per dictation found by the
    /// transcription filter (ViewVoiceAttachmentReport). Double-clicking a dictation whose
    /// transcription came back opens it for review; when the review was saved, PerformSearch asks
    /// the host to run the search again.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlTranscriptionReport : UserControl
    {
        private readonly ListView listVoiceRecords;

        public ControlTranscriptionReport()
        {
            listVoiceRecords = new ListView();
            listVoiceRecords.View = View.Details;
            listVoiceRecords.FullRowSelect = true;
            listVoiceRecords.GridLines = true;
            // With single selection, SelectedItems[0] in the double-click handler is the only
            // selected row.
            listVoiceRecords.MultiSelect = false;
            listVoiceRecords.Dock = DockStyle.Fill;
            listVoiceRecords.Columns.Add("Patient", 150);
            listVoiceRecords.Columns.Add("Provider", 130);
            listVoiceRecords.Columns.Add("Transcriptionist", 130);
            listVoiceRecords.Columns.Add("Type", 100);
            listVoiceRecords.Columns.Add("Recorded", 110);
            listVoiceRecords.Columns.Add("Sent", 110);
            listVoiceRecords.Columns.Add("Received", 110);
            listVoiceRecords.Columns.Add("Merged", 110);
            listVoiceRecords.Columns.Add("Status", 90);
            listVoiceRecords.Columns.Add("Urgent", 50);
            listVoiceRecords.DoubleClick += listVoiceRecords_DoubleClick;
            Controls.Add(listVoiceRecords);
        }

        /// <summary>
        /// Raised when a reviewed transcription was saved, so the list is out of date.
        /// </summary>
        public event EventHandler PerformSearch;

        /// <summary>
        /// Replaces the list with the search results (ViewVoiceAttachmentReport rows).
        /// </summary>
        public void FillVoiceRecordList(IList results)
        {
            // EndUpdate sits in finally so drawing resumes even if the loop throws. For example,
            // the foreach cast throws InvalidCastException on any element that is not a
            // ViewVoiceAttachmentReport, and rows added before it stay in the list.
            listVoiceRecords.BeginUpdate();
            try
            {
                // Clearing first makes each call replace the list rather than append to it.
                listVoiceRecords.Items.Clear();
                foreach (ViewVoiceAttachmentReport report in results)
                {
                    var item = new ListViewItem(report.PatientName);
                    item.SubItems.Add(report.ProviderName);
                    item.SubItems.Add(report.TranscriptionistName);
                    item.SubItems.Add(report.AttachmentTypeName);
                    item.SubItems.Add(FormatDate(report.DateRecordedNull));
                    item.SubItems.Add(FormatDate(report.DateSentNull));
                    item.SubItems.Add(FormatDate(report.DateReceivedNull));
                    item.SubItems.Add(FormatDate(report.DateMergedNull));
                    item.SubItems.Add(report.AttachmentStatus);
                    // Non-urgent rows show an empty cell, so only urgent rows stand out.
                    item.SubItems.Add(report.Urgent ? "Yes" : string.Empty);
                    // The double-click handler casts this Tag back to get the attachment uid and
                    // received date.
                    item.Tag = report;
                    listVoiceRecords.Items.Add(item);
                }
            }
            finally
            {
                listVoiceRecords.EndUpdate();
            }
        }

        private static string FormatDate(DateTime? date)
        {
            // "g" is the current culture's short date and short time, so the text varies by
            // locale; a null date gives an empty cell.
            return date.HasValue ? date.Value.ToString("g") : string.Empty;
        }

        private void listVoiceRecords_DoubleClick(object sender, EventArgs e)
        {
            if (listVoiceRecords.SelectedItems.Count == 0)
                return;

            ViewVoiceAttachmentReport report = (ViewVoiceAttachmentReport)listVoiceRecords.SelectedItems[0].Tag;
            // Only dictations with a received date have a transcription to review.
            if (!report.DateReceivedNull.HasValue)
            {
                MessageBox.Show(this, "No transcription has been received for this dictation yet.", "Voice Transcription Log", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            bool saved;
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // If the attachment is no longer found, the handler returns silently and no search
                // is requested.
                VoiceAttachment voiceAttachment = new VoiceAttachmentFactory(objectContext).FindObject(report.AttachmentUid);
                if (voiceAttachment == null)
                    return;

                using (var control = new ControlReviewTranscribedFile())
                using (var form = new FormEdit("Review Transcription", new PrmDataObject(voiceAttachment), control))
                {
                    // The result is only recorded here, so the event below fires after the form
                    // and context are disposed.
                    saved = form.ShowDialog(this) == DialogResult.OK;
                }
            }

            // Cancelling the dialog, or having no subscriber, leaves the list as it is.
            if (saved && PerformSearch != null)
                PerformSearch(this, EventArgs.Empty);
        }
    }
}
