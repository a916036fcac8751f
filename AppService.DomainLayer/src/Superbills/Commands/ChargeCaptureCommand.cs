/*
 * Abstract base for charge-capture commands. It carries a patient, service site and provider,
 * optional admit and discharge dates, notes, status flags and a submit method, plus lists of
 * diagnoses and procedures. The create and update commands derive from it, so both share these
 * fields. The nested types describe single list entries, each with its own display order and
 * optional applied date.
 */
using System;
using System.Collections.Generic;

namespace AppService.DomainLayer.Superbills.Commands
{
    public abstract class ChargeCaptureCommand
    {
        public Guid ChargeCaptureId { get; set; }
        public Guid PatientId { get; set; }
        public Guid ServiceSiteId { get; set; }
        public DateTime? AdmitDate { get; set; }
        public DateTime? DischargeDate { get; set; }
        public IEnumerable<ChargeCaptureDiagnosis> Diagnoses { get; set; }
        public IEnumerable<ChargeCaptureProcedure> Procedures { get; set; }
        public string Notes { get; set; }
        public Guid ProviderId { get; set; }
        public bool IsOpen { get; set; }
        public bool IsSuperbill { get; set; }
        public bool SessionSupport { get; set; }
        public int SuperbillSubmitMethod { get; set; }


        public class ChargeCaptureProcedure
        {
            public Guid ChargeCaptureProcedureId { get; set; }
            public Guid ProcedureId { get; set; }
            public int DisplayOrder { get; set; }
            public IEnumerable<Guid> DiagnosesList { get; set; }
            public DateTime? DateApplied { get; set; }
        }

        /// <summary>
        /// Holds separate Code9 and Code10 strings, so an entry can carry either code or both.
        /// </summary>
        public class ChargeCaptureDiagnosis
        {
            public Guid ChargeCaptureDiagnosisId { get; set; }
            public string Code9 { get; set; }
            public string Code10 { get; set; }
            public string Description { get; set; }
            public int DisplayOrder { get; set; }
            public DateTime? DateApplied { get; set; }
        }
    }
}
