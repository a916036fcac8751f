/*
 * Carries a prescription result between the mobile routes and MobileRxHelper, which reads
 * RelVisitMedicationId to find the record and writes Procedure and IncludeMonograph back from
 * local state.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Models.Medication;

using System;

namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    public class VmResult
    {
        public Guid RelVisitMedicationId { get; set; }
        public Guid VisitId { get; set; }
        public Guid RelPatientMedicationId { get; set; }
        public SigWriterType SigType { get; set; }
        public ProcedureDto Procedure { get; set; }
        public DrugDto Drug { get; set; }
        public bool IncludeMonograph { get; set; }
        public bool IsSampleGiven { get; set; }
        public Guid[] RelVisitMedicationIds { get; set; }
    }
}
