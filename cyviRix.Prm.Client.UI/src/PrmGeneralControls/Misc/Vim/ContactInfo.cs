namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// Contact details in the Vim SDK shape. Member names are the JSON names the SDK reads.
    /// </summary>
    public class ContactInfo
    {
        public string email { get; set; }
        public string homePhoneNumber { get; set; }
        public string mobilePhoneNumber { get; set; }
        public string faxNumber { get; set; }
    }
}
