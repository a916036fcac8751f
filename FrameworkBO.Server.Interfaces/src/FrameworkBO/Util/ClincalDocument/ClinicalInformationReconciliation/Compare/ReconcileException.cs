/*
 * Exception for reconciliation failures that can carry an item's uid; the message-only constructor
 * leaves Identifier as Guid.Empty.
 */
using System;

namespace FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare
{
    public class ReconcileException : Exception
    {
        public ReconcileException(Guid myUid, string message) : base(message)
        {
            Identifier = myUid;
        }

        public ReconcileException(string message) : base(message)
        {
        }

        public Guid Identifier { get; set; }
    }
}
