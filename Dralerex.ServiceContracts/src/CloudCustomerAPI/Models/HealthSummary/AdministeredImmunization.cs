/*
 * Extends HistoricalImmunization with the details recorded when a dose is given: who gave and
 * ordered it, dose amount and unit, lot, manufacturer and expiration, funding and eligibility,
 * refusal reason, and optional route and site.
 */
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class AdministeredImmunization
        : HistoricalImmunization
    {
        public string AdministeredByHealthCareWorkerID { get; set; }
        public string OrderedByProviderID { get; set; }
        public CodeableConcept Action { get; set; }
        /// <summary>
        /// Non-nullable, so an unset dose reads as zero.
        /// </summary>
        public decimal Dose { get; set; }
        public string LotNumber { get; set; }
        public string Notes { get; set; }
        public PatientResponse RefusalReason { get; set; }
        public CodeableConcept UnitOfMeasure { get; set; }
        public CodeableConcept Manufacturer { get; set; }
        public DateTime? ExpirationDate { get; set; }
        public DateTimePrecision ExpirationDatePrecision { get; set; }
        public VaccineFundingSource FundingSource { get; set; }
        public VFCEligibility FinancialClass { get; set; }
        public CodeableConcept PresumeImmunity { get; set; }
        /// <summary>
        /// Route and Site are nullable enums, so null means none recorded.
        /// </summary>
        public ImmunizationRoute? Route { get; set; }
        public ImmunizationSite? Site { get; set; }
    }
}
