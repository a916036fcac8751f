/*
 * Builds one summary per distinct patient found in a list of sendable attachments and keeps them
 * in a dictionary keyed by patient uid. CreateSummaries must run before GetSummary, and each run
 * discards the previous results.
 */
using System;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;
using Neo.Core;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain {
	internal class SendableAttachmentPatientSummaries {
		private readonly ISendDocumentsRepositories repositories;
		private readonly Dictionary<Guid, SendableAttachmentPatientSummary> sendableAttachmentPatientSummaries;

		public SendableAttachmentPatientSummaries(ISendDocumentsRepositories repositories) {
			this.repositories = repositories;
			sendableAttachmentPatientSummaries = new Dictionary<Guid, SendableAttachmentPatientSummary>();
		}

		public void CreateSummaries(ObjectContext objectContext, IList<SendableAttachment> sendableAttachments) {
			sendableAttachmentPatientSummaries.Clear();

			var patients = new List<Guid>();
			// Where is evaluated lazily, so each patient added inside the loop filters out later
			// items. For attachments A(p1), B(p1) and C(p2), the repository is called for p1 and
			// p2 only, once each.
			foreach (var sendableAttachment in sendableAttachments.Where(sendableAttachment => !patients.Contains(sendableAttachment.PatientUid))) {
				patients.Add(sendableAttachment.PatientUid);

				// The whole attachment list is passed in, not just this patient's attachments.
				SendableAttachmentPatientSummary summary = repositories.AttachmentRepository.CreatePatientSummaries(objectContext, sendableAttachment.PatientUid, sendableAttachments);

				// A null summary leaves the patient out, so GetSummary returns null for that
				// patient.
				if (summary != null) {
					sendableAttachmentPatientSummaries.Add(sendableAttachment.PatientUid, summary);
				}
			}
		}

		public SendableAttachmentPatientSummary GetSummary(Guid patientUid) {
			SendableAttachmentPatientSummary summary;

			// TryGetValue leaves summary null for a missing key, so there is no exception on a
			// miss.
			sendableAttachmentPatientSummaries.TryGetValue(patientUid, out summary);

			return summary;
		}
	}
}
