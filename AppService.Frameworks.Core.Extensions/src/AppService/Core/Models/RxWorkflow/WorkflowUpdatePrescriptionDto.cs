using System;
using AppService.Core.Models.Medication;

namespace AppService.Core.Models.RxWorkflow
{
    /// <summary>
    /// The workflow values of a visit medication as edited in the prescription queue.
    /// </summary>
    public class WorkflowUpdatePrescriptionDto
    {
        public Guid? PharmacyUid { get; set; }
        public Guid? ProviderUid { get; set; }
        public Guid? SupervisingProviderUid { get; set; }
        public Guid? UrgencyUid { get; set; }
        public string SigText { get; set; }
        public SigwriterResultsDto VisitPrescription { get; set; }
    }

    public partial class PrescriptionQueueItemStateDto
    {
        public WorkflowUpdatePrescriptionDto RelVisitMedicationItem { get; set; }
    }
}
