namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// Encounter status and date of service (yyyy-MM-dd). Member names are the JSON names the SDK reads.
    /// </summary>
    public class BasicInformation
    {
        public VimEncounterStatus status { get; set; }
        public string encounterDateOfService { get; set; }
    }
}
