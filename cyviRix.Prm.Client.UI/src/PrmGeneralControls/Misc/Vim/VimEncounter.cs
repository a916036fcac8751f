namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The encounter state sent with ehr.setState('encounter'). Member names are the JSON names the SDK reads.
    /// </summary>
    public class VimEncounter
    {
        public EncounterIdentifiers identifiers { get; set; }
        public BasicInformation basicInformation { get; set; }
        public EncounterProvider provider { get; set; }
        public Assessment assessment { get; set; }
    }
}
