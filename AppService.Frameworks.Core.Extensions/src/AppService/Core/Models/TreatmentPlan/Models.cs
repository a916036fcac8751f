/*
 * Sigwriter direction and drug settings, each with a specialty flag, whether specialty is enabled,
 * and the specialty download time.
 */
using System;

namespace AppService.Core.Models.TreatmentPlan
{
    public partial class SigwriterDirectionsSettingsDto
    {
        /// <summary>
        /// Nullable, so it can be unset while IsSpecialtyEnabled is always true or false.
        /// </summary>
        public bool? IsSpecialty { get; set; }
        public bool IsSpecialtyEnabled { get; set; }
        public DateTime? SpecialtySureScriptsDownloadDateTime { get; set; }
    }

    public partial class SigwriterDrugSettingsDto
    {
        public bool IsHighRisk { get; set; }
        public bool IsMaintenance { get; set; }
        public bool? IsSpecialty { get; set; }
        public bool IsSpecialtyEnabled { get; set; }
        public DateTime? SpecialtySureScriptsDownloadDateTime { get; set; }
    }
}
