/*
 * A medication DTO for formulary and benefit responses, implementing CyviRixtionAlternative
 * through its MedicationAlternativeType and RequiresPA properties.
 */
using System;
using AppService.Core.Models.Surescripts.PMBC;

namespace AppService.Core.Models.Surescripts.RFS
{
    public partial class CancelButton
    {
    }

    public partial class MedicationDto : CyviRixtionAlternative
    {
        public string CoverageFactors { get; set; }
        public string Description { get; set; }
        public string DrugClass { get; set; }
        public string DrugName { get; set; }
        public string DrugType { get; set; }
        public string[] FormularyCopays { get; set; }
        public string FormularyCost { get; set; }
        public string FormularyStatus { get; set; }
        public string FullSig { get; set; }
        public bool IsActive { get; set; }
        public bool IsMaintenanceDrug { get; set; }
        /// <summary>
        /// ResponseMedicationExtensions matches this value to pick the Selected or Alternative
        /// medication; an item where it is never set keeps the first enum value, Alternative.
        /// </summary>
        public MedicationAlternativeTypeEnum MedicationAlternativeType { get; set; }
        public int MedId { get; set; }
        public Guid? ProviderId { get; set; }
        public bool RefillRequestPending { get; set; }
        public Guid RelPatientMedicationId { get; set; }
        public bool RequiresPA { get; set; }
        /// <summary>
        /// Plain DateTime, so an unset start or stop date is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime StopDate { get; set; }
    }
}
