/*
 * Lists clinical roles. The StringEnumConverter attribute makes Json.NET write and read each role
 * as its member name, such as "Nurse", rather than its number, so renaming a member changes the
 * serialized text.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ClinicalRole
    {
        MedicalDoctor,
        PaC_NP,
        MedicalAssistant,
        FrontOfficeReception,
        Scheduler,
        Nurse,
        PracticeManager,
        ReferralCoordinator,
        QualityManagerCoordinator,
        BillingTeam,
        AuthorizationTeam,
        VerificationTeam,
        MedicalScribe,
        LabTechnician,
        Optometrist,
        Podiatrist,
        BehavioralHealth,
        Dentist,
        CSuite_VP_Director,
        AdministrativeTeam,
        Other
    }
}
