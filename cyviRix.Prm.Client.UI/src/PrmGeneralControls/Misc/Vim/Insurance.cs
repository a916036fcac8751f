namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The patient's first insurance of the visit. Member names are the JSON names the SDK reads.
    /// </summary>
    public class Insurance
    {
        public string ehrInsurance { get; set; }
        public string groupId { get; set; }
        public string memberId { get; set; }
        public string payerId { get; set; }
    }
}
