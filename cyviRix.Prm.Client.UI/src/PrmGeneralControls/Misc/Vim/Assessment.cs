namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The encounter's diagnoses. Member names are the JSON names the SDK reads.
    /// </summary>
    public class Assessment
    {
        public VimDiagnosis[] diagnosisCodes { get; set; }
    }
}
