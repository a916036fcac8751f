/*
 * Nested classes that the charge-capture DTOs' properties bind to. The command's diagnosis and
 * procedure mirror the namespace-level ChargeCaptureDiagnosis and ChargeCaptureProcedure but carry
 * DateApplied as DateTime? instead of a string. The charge capture's nested diagnosis and
 * procedure DTOs have the same members as their namespace-level namesakes.
 */
using AppService.Core.Models.Lists;
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Superbills
{
    public partial class ChargeCaptureCommandDto
    {
        public partial class ChargeCaptureDiagnosis
        {
            public Guid ChargeCaptureDiagnosisId { get; set; }
            public string Code10 { get; set; }
            public string Code9 { get; set; }
            /// <summary>
            /// The typed date is what a command's Diagnoses list carries, since
            /// ChargeCaptureCommandDto.Diagnoses resolves to this class.
            /// </summary>
            public DateTime? DateApplied { get; set; }
            public string Description { get; set; }
            public int DisplayOrder { get; set; }
        }

        public partial class ChargeCaptureProcedure
        {
            public Guid ChargeCaptureProcedureId { get; set; }
            public DateTime? DateApplied { get; set; }
            public IEnumerable<Guid> DiagnosesList { get; set; }
            public int DisplayOrder { get; set; }
            public Guid ProcedureId { get; set; }
        }
    }

    public partial class ChargeCaptureDto
    {
        public partial class ChargeCaptureDiagnosisDto
        {
            /// <summary>
            /// ChargeCaptureDto.Diagnoses and Procedures bind to these nested types, so a change to
            /// the namespace-level ChargeCaptureDiagnosisDto does not reach charge capture results.
            /// </summary>
            public Guid ChargeCaptureDiagnosisId { get; set; }
            public string Code10 { get; set; }
            public string Code9 { get; set; }
            public DateTime? DateApplied { get; set; }
            public int DisplayOrder { get; set; }
            public string Name { get; set; }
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

        public partial class PatientDto
        {
        }
    }

    public partial class SuperbillDto
    {
        public partial class PatientDto
        {
        }
    }
}
