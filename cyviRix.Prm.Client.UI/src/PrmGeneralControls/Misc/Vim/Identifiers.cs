namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The patient's ids in the EHR. Member names are the JSON names the SDK reads.
    /// </summary>
    public class Identifiers
    {
        public string ehrPatientId { get; set; }
        public string mrn { get; set; }
    }
}
