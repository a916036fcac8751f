namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// One diagnosis of the encounter (ICD-10 code). Member names are the JSON names the SDK reads.
    /// </summary>
    public class VimDiagnosis
    {
        public string code { get; set; }
        public string description { get; set; }
    }
}
