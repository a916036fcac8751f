/*
 * Event data naming one attachment by its Guid and the kind of reconciliation done on it. The
 * constructor sets both values, and both stay settable afterwards.
 */
using System;

namespace cyviRix.Prm.Client.Interfaces
{
    public class AttachmentReconciledArgs : EventArgs
    {
        public AttachmentReconciledArgs(Guid attachmentUid, ReconcileType type)
        {
            AttachmentUid = attachmentUid;
            Type = type;
        }

        public Guid AttachmentUid { get; set; }
        public ReconcileType Type { get; set; }

        /// <summary>
        /// None is the first member, so a default value of this enum is None.
        /// </summary>
        public enum ReconcileType
        {
            None,
            Medications,
            MedicationAllergies,
            Problems,
        }
    }
}
