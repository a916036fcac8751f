namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The encounter's id in the EHR (the visit uid). Member names are the JSON names the SDK reads.
    /// </summary>
    public class EncounterIdentifiers
    {
        public string ehrEncounterId { get; set; }
    }
}
