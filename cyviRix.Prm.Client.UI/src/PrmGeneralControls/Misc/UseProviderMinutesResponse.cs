/*
 * Carries whether provider minutes should be used, along with two optional superbill status
 * identifiers.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public class UseProviderMinutesResponse
    {
        public bool UseProviderMinutes { get; set; }
        public System.Guid? ValidSuperbillStatusUid { get; set; }
        public System.Guid? InactiveDiagnosisSuperbillStatusUid { get; set; }
    }
}
