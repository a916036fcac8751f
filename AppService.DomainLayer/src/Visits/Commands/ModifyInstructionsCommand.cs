/*
 * Carries the editable parts of one prescription instruction as plain settable properties with no
 * logic of its own. Ids are nullable Guids and counts are nullable shorts, so an unset value stays
 * distinct from zero. Free-text fields sit before or after each coded value (dosage, unit, route,
 * frequency), and DisplayOrder sets the instruction's place in its prescription.
 */
using System;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace AppService.DomainLayer.Visits.Commands
{
    public class ModifyInstructionsCommand
    {
        public Guid? InstructionsId { get; set; }
        public string StartText { get; set; }

        public string DosageQuantity { get; set; }

        public string PostDosageQuantityText { get; set; }

        public Guid? DosageUomId { get; set; }

        public string DosageUomName { get; set; }

        public string PostDosageUomText { get; set; }

        public Guid? RouteId { get; set; }

        public string PostRouteText { get; set; }

        public Guid? FrequencyId { get; set; }
        public string FrequencyName { get; set; }

        public string PostFrequencyText { get; set; }

        public bool PrescribeAsNeeded { get; set; }

        public Guid? BririrenReasonId { get; set; }

        public string PostBririrenText { get; set; }

        public string EndText { get; set; }

        public DateTime? StartDate { get; set; }

        /// <summary>
        /// ModifyPrescriptionCommand.UpdateNumberOfRefills changes only instructions that have Days
        /// set. When several of them lack a start date, it chains their start dates by these day
        /// counts.
        /// </summary>
        public short? Days { get; set; }

        public short? TotalQuantity { get; set; }

        public short? Refills { get; set; }

        public short? DisplayOrder { get; set; }

        //the commonly reused fields...
        public string PharmacyInstruction { get; set; }

        public string InternalNote { get; set; }

        public string Direction { get; set; }

        public string SigComment { get; set; }
    }
}
