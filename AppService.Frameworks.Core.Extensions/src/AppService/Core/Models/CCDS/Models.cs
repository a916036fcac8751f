/*
 * Data carriers for clinical summary sections, one small class per section, each holding the codes
 * and display terms of one entry as strings. Only CareTeamDto derives from another type. It
 * extends the common ProviderDto, so a care team entry carries the provider's identity, names and
 * license as well as its own site and center fields.
 */
using System;
using AppService.Core.Models.FNC.Plan;

namespace AppService.Core.Models.CCDS
{
    public partial class AssessmentandPlanofTreatmentDto
    {
        public string Plan { get; set; }
    }

    public partial class CareTeamDto : global::AppService.Core.Models.Common.ProviderDto
    {
        /// <summary>
        /// These add to the inherited ProviderDto members. DefaultServiceSiteId and
        /// FinancialCenterId are nullable, so a care team entry can lack either, unlike
        /// ServiceSiteDto, whose FinancialCenterId is a plain Guid.
        /// </summary>
        public string ClinicCenter { get; set; }
        public Guid? DefaultServiceSiteId { get; set; }
        public string ExternalId { get; set; }
        public Guid? FinancialCenterId { get; set; }
        public string Prefix { get; set; }
        public string Suffix { get; set; }
    }

    public partial class GoalsDto
    {
        public string Goal { get; set; }
    }

    public partial class HealthConcernsDto
    {
        public string Concern { get; set; }
    }

    public partial class ImmunizationsDto
    {
        public string CVXCode { get; set; }
        public string DrugName { get; set; }
    }

    public partial class LabTestDto
    {
        public string Component { get; set; }
        public string LOINCCode { get; set; }
    }

    public partial class MedicationAllergiesDto
    {
        public string DrugName { get; set; }
        public string ReactionSnomedConceptID { get; set; }
        public string RxNormCode { get; set; }
        public string SnomedConceptID { get; set; }
        public string SnomedReactionTerm { get; set; }
        public string SnomedTerm { get; set; }
    }

    public partial class ProblemsDto
    {
        public string SnomedConceptID { get; set; }
        public string SnowmedTerm { get; set; }
    }

    public partial class SmokingStatusDto
    {
        public string SnomedConceptID { get; set; }
        public string SnomedTerm { get; set; }
    }

    public partial class UniqueDeviceIdentifiersDto
    {
        public string BrandName { get; set; }
        public string DeviceId { get; set; }
        public string GmdnPTName { get; set; }
        public string UniqueDeviceId { get; set; }
    }
}
