/*
 * Holds medication data for a new prescription, as referenced by NewRx.MedicationPrescribed. Most
 * members are text codes and DateType dates, with quantity, refills, prior authorization, coded
 * drug and structured directions as nested types. It has no serializer attributes and no logic.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class NewRxPrescribedMedicationType
    {
        public DateType DateValidated { get; set; }
        public string DaysSupply { get; set; }
        public DateType DeliveredOnDate { get; set; }
        /// <summary>
        /// Diagnosis is the same Diagnosis type that NewRxPrescribedMedication uses, so both
        /// classes share one shape for diagnoses.
        /// </summary>
        public Diagnosis[] Diagnosis { get; set; }
        public string Directions { get; set; }
        public string DoNotFill { get; set; }
        public DrugCodedType DrugCoded { get; set; }
        public string[] DrugCoverageStatusCode { get; set; }
        public string DrugDescription { get; set; }
        public DrugUseEvaluationType[] DrugUseEvaluation { get; set; }
        public DateType EffectiveDate { get; set; }
        public DateType ExpirationDate { get; set; }
        public DateType LastFillDate { get; set; }
        /// <summary>
        /// NeededNoLaterThan is a DateTime, so when unset it holds DateTime.MinValue.
        /// NeededNoLaterThanSpecified is the only member that marks whether it carries a real date.
        /// </summary>
        public System.DateTime NeededNoLaterThan { get; set; }
        public string NeededNoLaterThanReason { get; set; }
        public bool NeededNoLaterThanSpecified { get; set; }
        public string Note { get; set; }
        public DateType PeriodEnd { get; set; }
        public PriorAuthorizationType PriorAuthorization { get; set; }
        public string PriorAuthorizationStatus { get; set; }
        public QuantityType Quantity { get; set; }
        public RefillsType Refills { get; set; }
        public SIGType[] StructuredSIG { get; set; }
        public string Substitutions { get; set; }
        public TimeZone TimeZone { get; set; }
        public DateType WrittenDate { get; set; }
    }
}
