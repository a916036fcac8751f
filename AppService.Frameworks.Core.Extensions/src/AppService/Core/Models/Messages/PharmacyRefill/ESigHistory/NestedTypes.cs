/*
 * Types nested in ERxMedicationDto that its Diagnoses, DrugUseEvaluations and StructuredSigs lists
 * actually hold. They repeat the fields of the namespace-level classes with the same names, but C#
 * treats them as separate types, so values must be copied between them and a field added to one
 * does not appear in the other.
 */
using AppService.Core.Models.Patients;
using System.Collections.Generic;
using System;

namespace AppService.Core.Models.Messages.PharmacyRefill.ESigHistory
{
    public partial class ERxMedicationDto
    {
        public partial class DrugUseEvalDto
        {
            /// <summary>
            /// Nested counterpart of the namespace-level DrugUseEvalDto, used by
            /// ERxMedicationDto.DrugUseEvaluations.
            /// </summary>
            public string AcknowledgementReason { get; set; }
            public string ClinicalSignificanceTerm { get; set; }
            public string CoAgentDescription { get; set; }
            public string ProfessionalServiceTerm { get; set; }
            public string ServiceReasonTerm { get; set; }
            public string ServiceResultTerm { get; set; }
        }

        public partial class ERxDiagnosisDto
        {
            /// <summary>
            /// Nested counterpart used by ERxMedicationDto.Diagnoses, with the same three strings
            /// as the namespace-level version.
            /// </summary>
            public string ClinicalInformationQualifierTerm { get; set; }
            public string PrimaryDescription { get; set; }
            public string SecondaryDescription { get; set; }
        }

        public partial class StructuredSigDto
        {
            /// <summary>
            /// Nested counterpart used by ERxMedicationDto.StructuredSigs; all fields are strings,
            /// as in the namespace-level StructuredSigDto.
            /// </summary>
            public string AdministrationTimingDescription { get; set; }
            public string BodyMetricDescription { get; set; }
            public string CalculatedDoseDescription { get; set; }
            public string DoseCompositeIndicatorTerm { get; set; }
            public string DoseDeliveryMethodDescription { get; set; }
            public string DoseDeliveryMethodModifierDescription { get; set; }
            public string DoseQuantityDescription { get; set; }
            public string DosingBasisDescription { get; set; }
            public string DurationDescription { get; set; }
            public string FrequencyDescription { get; set; }
            public string IndicationDescription { get; set; }
            public string IntervalDescription { get; set; }
            public string MaximumDoseDescription { get; set; }
            public string MaximumDoseVariableDescription { get; set; }
            public string RateOfAdministrationDescription { get; set; }
            public string RepeatingSigSequenceDescription { get; set; }
            public string RouteofAdministrationDescription { get; set; }
            public string SigFreeText { get; set; }
            public string SiteofAdministrationDescription { get; set; }
            public string StopIndicatorTerm { get; set; }
            public string TimePeriodBasisDescription { get; set; }
            public string VehicleNameDescription { get; set; }
            public string VehicleQuantityDescription { get; set; }
        }
    }
}
