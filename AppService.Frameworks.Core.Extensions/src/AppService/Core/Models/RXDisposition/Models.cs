/*
 * Request and response shapes for drug search, dosage alternatives, formulary lookups,
 * prescription screening and disposition posts. Enum fields use the enums of the same namespace,
 * so unset ones fall to the first member. Search shapes mix required ids, such as MedId and
 * ProviderId on RepresentativeFormulariesSearchDto, with nullable filters that may be left out.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.Surescripts;

namespace AppService.Core.Models.RXDisposition
{
    public partial class DosageAlternativeSearchDto
    {
        public DrugDto Drug { get; set; }
        /// <summary>
        /// Here KdbConfigurationId and ProviderId are non-nullable, whereas DrugSearchDto's
        /// matching ids are nullable; an unset one reads as Guid.Empty.
        /// </summary>
        public Guid KdbConfigurationId { get; set; }
        public Guid ProviderId { get; set; }
    }

    public partial class DrugPackageSizeInfoDto
    {
        public string PackageSizes { get; set; }
    }

    public partial class DrugResultDto
    {
    }

    public partial class DrugSearch
    {
        public string FdbSearchText { get; set; }
        public ViewSearchDrugsAndSigsProcedureEnum ViewSearchDrugsAndSigsProcedure { get; set; }
    }

    public partial class DrugSearchDto
    {
        public Guid? AccountId { get; set; }
        /// <summary>
        /// DistinctDrugs is a plain int that defaults to 0, while MedId below is nullable and
        /// defaults to null.
        /// </summary>
        public int DistinctDrugs { get; set; }
        public string ExternalId { get; set; }
        public bool IncludeInactive { get; set; }
        public bool IncludeObsolete { get; set; }
        public Guid? KdbConfigurationId { get; set; }
        public int? MedId { get; set; }
        public Guid? PatientId { get; set; }
        public Guid? PatientRxEligibilityId { get; set; }
        public Guid? ProviderId { get; set; }
        public string SearchText { get; set; }
        public DateTime? VisitDate { get; set; }
    }

    public partial class FormularyAlternativesSearchDto
    {
        public DateTime? EffectiveDate { get; set; }
        /// <summary>
        /// The three include flags are typed object, unlike DrugSearchDto's bools, so they accept
        /// null or a value of any type and a reader has to check what it got.
        /// </summary>
        public object IncludeInactive { get; set; }
        public object IncludeObsolete { get; set; }
        public object IncludeUserDefined { get; set; }
        public int MedId { get; set; }
        public Guid? PatientAccountId { get; set; }
        public Guid PatientId { get; set; }
        public Guid? PatienteRxEligibilityId { get; set; }
    }

    public partial class PrescriptionScreeningRequestDto
    {
        public DrugDto Drug { get; set; }
        /// <summary>
        /// OtherDrugs stays null, not empty, until set, so readers must guard it before
        /// enumerating.
        /// </summary>
        public IEnumerable<DrugDto> OtherDrugs { get; set; }
        public Guid? PreviousMedicationSigUid { get; set; }
    }

    public partial class RepresentativeFormulariesResultsDto
    {
        public FormularyDetailsDto Details { get; set; }
        public Guid? RelVisitMedicationId { get; set; }
    }

    public partial class RepresentativeFormulariesSearchDto
    {
        /// <summary>
        /// Days is a nullable short, so it caps at 32767; MedId, ProviderId and TotalQuantity are
        /// required value types defaulting to zero or Guid.Empty.
        /// </summary>
        public short? Days { get; set; }
        public bool? DispenseAsWritten { get; set; }
        public int MedId { get; set; }
        public Guid? PatienteRxEligibilityId { get; set; }
        public Guid? PharmacyId { get; set; }
        public string PreviousPMBCParameters { get; set; }
        public string PreviousRFSParameters { get; set; }
        public Guid? ProposedRelVisitMedicationId { get; set; }
        public Guid ProviderId { get; set; }
        public int TotalQuantity { get; set; }
        public Guid? UnitOfMeasureId { get; set; }
    }

    public partial class RxDispositionPostDto
    {
        public string connectiveRXTransactionId { get; set; }
        public RxDispositionStatus rxDispositionstatus { get; set; }
    }

    public partial class RxDispositionResponseDto
    {
        public StatusEnum Status { get; set; }
    }
}
