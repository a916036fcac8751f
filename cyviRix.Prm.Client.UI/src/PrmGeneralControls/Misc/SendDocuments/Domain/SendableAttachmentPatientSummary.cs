/*
 * Holds per-patient send data: document count, visit uids, type flags, and an audit uid created
 * lazily.
 */
using System;
using System.Collections.Generic;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain {
	public class SendableAttachmentPatientSummary {
		private Guid recordDisclosureAuditUid;

		public SendableAttachmentPatientSummary(Guid patientUid) {
			PatientUid = patientUid;
			VisitUids = new List<Guid>();
		}

		public Guid PatientUid { get; set; }
		public bool IsClinicalSummary { get; set; }
		public bool IsCda{ get; set; }
		public int DocumentsCount { get; set; }
		public IList<Guid> VisitUids { get; set; }

		public Guid RecordDisclosureAuditUid 
		{ 
			get
			{									
				// Guid.Empty means unset. The first get assigns a new Guid, and later gets return
				// that same value. Setting Guid.Empty makes the next get generate a fresh one.
				if (recordDisclosureAuditUid == Guid.Empty) 
				{
					recordDisclosureAuditUid = Guid.NewGuid();
				}

				return recordDisclosureAuditUid;
			}

			set
			{
				recordDisclosureAuditUid = value;
			}
		}
	}
}
