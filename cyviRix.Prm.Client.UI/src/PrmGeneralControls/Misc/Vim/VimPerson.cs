namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The patient state sent with ehr.setState('patient'). Member names are the JSON names the SDK reads.
    /// </summary>
    public class VimPerson
    {
        public Address address { get; set; }
        public ContactInfo contact_info { get; set; }
        public Demographics demographics { get; set; }
        public Identifiers identifiers { get; set; }
        public Insurance insurance { get; set; }
    }
}
