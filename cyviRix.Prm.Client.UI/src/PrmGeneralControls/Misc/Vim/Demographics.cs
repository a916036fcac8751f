namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// Name, birth date and gender in the Vim SDK shape. Member names are the JSON names the SDK reads.
    /// </summary>
    public class Demographics
    {
        public string dateOfBirth { get; set; }
        public string firstName { get; set; }
        public string gender { get; set; }
        public string lastName { get; set; }
        public string middleName { get; set; }
    }
}
