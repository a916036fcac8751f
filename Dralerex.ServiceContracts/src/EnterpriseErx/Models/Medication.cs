/*
 * Medication record for a session. It covers the drug identified by FDB codes, RxCui and NDC; the
 * prescriber; dosing and sig text; dispense amounts and refills; legend and DEA classification;
 * and sample lot details. MaxLength and Required set field limits, ValidEnum marks the optional
 * enum fields, and both precision enums are serialized through EnumValueJsonConverter. Diagnoses
 * holds full Diagnosis records.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public class Medication
    {
        public long ID { get; set; }

        public long SessionID { get; set; }

        [MaxLength(50)]
        public string ExternalID { get; set; }

        public Coding FdbCode { get; set; }

        public int? RxCui { get; set; }

        [MaxLength(11)]
        public string NationalDrugCode { get; set; }

        /// <summary>
        /// Name is the only required field here, capped at 125 characters.
        /// </summary>
        [Required]
        [MaxLength(125)]
        public string Name { get; set; }

        public string FdbDrugDescription { get; set; }

        public Coding FdbDrugNameCode { get; set; }

        [ValidEnum]
        public RxNormTermType? RxCuiType { get; set; }

        /// <summary>
        /// The prescriber can be given by internal PrescriberID or by external IDs for the
        /// prescriber, facility and agent, plus a display name.
        /// </summary>
        public long? PrescriberID { get; set; }

        [MaxLength(50)]
        public string PrescriberExternalID { get; set; }

        [MaxLength(50)]
        public string PrescriberFacilityExternalID { get; set; }

        [MaxLength(50)]
        public string PrescriberAgentExternalID { get; set; }

        [MaxLength(100)]
        public string PrescriberName { get; set; }

        public string FdbSigID { get; set; }

        [MaxLength(1000)]
        public string SigText { get; set; }

        public List<Diagnosis> Diagnoses { get; set; }

        [ValidEnum]
        public MedicationChronicity? Chronicity { get; set; }

        public bool IsCurrent { get; set; }

        [MaxLength(200)]
        public string DoseDescription { get; set; }

        [MaxLength(210)]
        public string NotesToPharmacy { get; set; }

        public decimal? RxDispenseAmount { get; set; }

        [ValidEnum]
        public UnitOfMeasure? RxUnitOfMeasure { get; set; }

        [Dralerex.ServiceContracts.EnterpriseErx.Attributes.DateOnly]
        public DateTime? LastFillDate { get; set; }

        /// <summary>
        /// A byte, so a given refill count ranges from 0 to 255.
        /// </summary>
        public byte? NumberOfRefills { get; set; }

        public bool? IsGeneric { get; set; }

        public bool? IsDme { get; set; }

        public bool? IsSubstitutionAllowed { get; set; }

        [MaxLength(15)]
        public string StrengthUnit { get; set; }

        [MaxLength(15)]
        public string Strength { get; set; }

        public DateTimeOffset? DateDeleted { get; set; }

        /// <summary>
        /// StartDate carries a time and offset, so its precision uses DateTimePrecision, while the
        /// date-only fields use DatePrecision.
        /// </summary>
        public DateTimeOffset? StartDate { get; set; }

        [JsonConverter(typeof(EnumValueJsonConverter))]
        [ValidEnum]
        public DateTimePrecision? StartDatePrecision { get; set; }

        [ValidEnum]
        public FederalLegendCode? FederalLegend { get; set; }

        [ValidEnum]
        public DeaClassCode? FederalDeaClassCode { get; set; }

        public bool? IsNadeanRequired { get; set; }

        public bool? IsGhb { get; set; }

        [MaxLength(210)]
        public string GhbReason { get; set; }

        public decimal? SamplesDispenseAmount { get; set; }

        [ValidEnum]
        public UnitOfMeasure? SamplesUnitOfMeasure { get; set; }

        [MaxLength(100)]
        public string SamplesLotNumber { get; set; }

        /// <summary>
        /// Lot expiration is date-only and has its own precision field, like OnsetDate on allergies
        /// and diagnoses.
        /// </summary>
        [Dralerex.ServiceContracts.EnterpriseErx.Attributes.DateOnly]
        public DateTime? SamplesLotExpirationDate { get; set; }

        [JsonConverter(typeof(EnumValueJsonConverter))]
        [ValidEnum]
        public DatePrecision? SamplesLotExpirationDatePrecision { get; set; }

        [MaxLength(2000)]
        public string InternalComments { get; set; }

        /// <summary>
        /// Not nullable; when omitted from input it stays default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset DateCreated { get; set; }
    }
}
