namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The rendering (else visit) provider of the encounter. Member names are the JSON names the SDK reads.
    /// </summary>
    public class EncounterProvider
    {
        public string ehrProviderId { get; set; }
        public string npi { get; set; }
        public Demographics demographics { get; set; }
        public Facility facility { get; set; }
    }
}
