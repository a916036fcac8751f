/*
 * Carries one document's raw bytes together with its patient, visit, attachment and
 * clinical-summary details as a settable property bag with no behaviour of its own.
 */
#region Namespaces

using System;

using Neo.Core;

#endregion

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientDocumentBatch
{
    public class PatientDocumentBatchContent
    {
        #region Properties

        public Guid BatchProcessDetailUid { get; set; }

        /// <summary>
        /// Held as raw bytes here, whereas the generated-document class keeps its payload as a
        /// Base64 string and converts with its DocumentAsBase64 overloads.
        /// </summary>
        public byte[] Content { get; set; }
        public string ContentType { get; set; }
        public string FullFileName { get; set; }

        public string PatientName { get; set; }
        public Guid PatientUid { get; set; }
        public Guid VisitUid { get; set; }

        public NeoDate VisitDate { get; set; }

        public DateTime CreationTime { get; set; }

        public bool IsClinicalDocument { get; set; }

        public bool QualifiesAsClinicalSummary { get; set; }

        public Guid RuleMeasureUid { get; set; }

        public Guid AttachmentUid { get; set; }
        public string AttachmentGroup { get; set; }
        public Guid AttachmentGroupUid { get; set; }

        public string FileNameExtension { get; set; }

        public bool PatientHeaderIncluded { get; set; }

        #endregion
    }
}
