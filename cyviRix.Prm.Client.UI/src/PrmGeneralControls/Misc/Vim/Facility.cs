namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The service site of the encounter. Member names are the JSON names the SDK reads.
    /// </summary>
    public class Facility
    {
        public string facilityEhrId { get; set; }
        public string name { get; set; }
        public Address address { get; set; }
        public ContactInfo contact_info { get; set; }
    }
}
