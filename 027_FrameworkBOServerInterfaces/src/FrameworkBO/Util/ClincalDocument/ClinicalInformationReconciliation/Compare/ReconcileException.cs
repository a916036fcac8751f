using System;

namespace FrameworkBO.Util.ClincalDocument.ClinicalInformationReconciliation.Compare
{
    public class ReconcileException : Exception
    {
        public ReconcileException(Guid myUid, string arg2)
        {
        }

        public ReconcileException(string message) : base(message)
        {
        }

        public Guid Identifier { get; set; }
        public string Message { get; set; }
    }
}
