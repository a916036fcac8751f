/*
 * Superbill and charge-capture DTOs: a command to save a charge capture, the charge capture
 * returned with its diagnoses, procedures and patient, a summary row, a superbill, search criteria
 * and a status record. Several property types resolve to nested classes of the same names rather
 * than the namespace-level ones, because C# looks up a simple type name in the enclosing class
 * first. The namespace-level ChargeCaptureDiagnosis and ChargeCaptureProcedure hold DateApplied as
 * a string, while the nested ones hold DateTime?.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;

namespace AppService.Core.Models.Superbills
{
    public partial class ChargeCaptureCommandDto
    {
        /// <summary>
        /// This is nullable, while ChargeCaptureDto.ChargeCaptureId is a plain Guid, so a command
        /// can be sent with no charge capture id at all.
        /// </summary>
        public Guid? ChargeCaptureId { get; set; }
        /// <summary>
        /// Binds to the nested ChargeCaptureCommandDto.ChargeCaptureDiagnosis, so a diagnosis in a
        /// command carries DateApplied as DateTime?, not as the string the namespace-level class
        /// uses.
        /// </summary>
        public List<ChargeCaptureDiagnosis> Diagnoses { get; set; }
        public bool IsOpen { get; set; }
        public bool IsSuperbill { get; set; }
        public string Notes { get; set; }
        public Guid PatientId { get; set; }
        /// <summary>
        /// Likewise binds to the nested ChargeCaptureCommandDto.ChargeCaptureProcedure, which has a
        /// DateTime? DateApplied.
        /// </summary>
        public List<ChargeCaptureProcedure> Procedures { get; set; }
        public Guid ProviderId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public string SuperbillSubmitMethod { get; set; }
    }

    public partial class ChargeCaptureDiagnosis
    {
        public Guid ChargeCaptureDiagnosisId { get; set; }
        public string Code10 { get; set; }
        public string Code9 { get; set; }
        public string DateApplied { get; set; }
        public string Description { get; set; }
        public int DisplayOrder { get; set; }
    }

    public partial class ChargeCaptureDiagnosisDto
    {
        public Guid ChargeCaptureDiagnosisId { get; set; }
        public string Code10 { get; set; }
        public string Code9 { get; set; }
        public DateTime? DateApplied { get; set; }
        public int DisplayOrder { get; set; }
        public string Name { get; set; }
    }

    public partial class ChargeCaptureDto
    {
        public Guid ChargeCaptureId { get; set; }
        public List<ChargeCaptureDiagnosisDto> Diagnoses { get; set; }
        public string ExternalId { get; set; }
        public bool IsHistory { get; set; }
        public bool IsInvalid { get; set; }
        public bool IsOpen { get; set; }
        public bool IsSuperbill { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Resolves to the nested ChargeCaptureDto.PatientDto, not to Patients.PatientDto from the
        /// using directive; ChargeCaptureSummaryDto.Patient names that same nested type explicitly.
        /// </summary>
        public PatientDto Patient { get; set; }
        public List<ChargeCaptureProcedureDto> Procedures { get; set; }
        public Guid? ProviderId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public bool SessionSupport { get; set; }
        public string SuperbillSubmitMethod { get; set; }
    }

    public partial class ChargeCaptureProcedure
    {
        public Guid ChargeCaptureProcedureId { get; set; }
        public string DateApplied { get; set; }
        public IEnumerable<Guid> DiagnosesList { get; set; }
        public int DisplayOrder { get; set; }
        public Guid ProcedureId { get; set; }
    }

    public partial class ChargeCaptureProcedureDto
    {
        public Guid ChargeCaptureProcedureId { get; set; }
        public DateTime? DateApplied { get; set; }
        public IEnumerable<Guid> DiagnosesList { get; set; }
        public int DisplayOrder { get; set; }
        public string Name { get; set; }
        public Guid ProcedureId { get; set; }
    }

    public partial class ChargeCaptureSummaryDto
    {
        public Guid ChargeCaptureId { get; set; }
        public string ExternalId { get; set; }
        public DateTime? FirstChargeDate { get; set; }
        public bool IsInvalid { get; set; }
        public bool IsOpen { get; set; }
        public DateTime? LastChargeDate { get; set; }
        public string Notes { get; set; }
        public ChargeCaptureDto.PatientDto Patient { get; set; }
        public Guid ProviderId { get; set; }
        public Guid? ServiceSiteId { get; set; }
        public string ServiceSiteName { get; set; }
    }

    public partial class SuperbillDto
    {
        public string ExternalId { get; set; }
        public bool IsOpen { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Resolves to the nested SuperbillDto.PatientDto, a different type from both
        /// ChargeCaptureDto.PatientDto and Patients.PatientDto.
        /// </summary>
        public PatientDto Patient { get; set; }
        public Guid ProviderId { get; set; }
        public Guid ServiceSiteId { get; set; }
        public Guid SuperbillId { get; set; }
    }

    public partial class SuperbillSearchDto
    {
        /// <summary>
        /// Every criterion is nullable, so a search can leave any of them unset.
        /// </summary>
        public Guid? AccountId { get; set; }
        public Guid? AppointmentId { get; set; }
        public Guid? PatientCaseId { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? SuperbillStatusId { get; set; }
        public Guid? VisitId { get; set; }
    }

    public partial class SuperbillStatusDto
    {
        public Guid AppointmentId { get; set; }
        public Guid LastModifiedByUid { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public Guid StatusId { get; set; }
        public Guid SuperbillId { get; set; }
        public Guid VisitId { get; set; }
    }
}
