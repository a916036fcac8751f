namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.Vim
{
    /// <summary>
    /// The signed-in user and practice, as sent to the Vim Connect SDK. Member names are the JSON names the SDK reads.
    /// </summary>
    public class VimUserInfo
    {
        public string organizationName { get; set; }
        public string email { get; set; }
        public string phoneNumber { get; set; }
        public string firstName { get; set; }
        public string lastName { get; set; }
        public string clinicId { get; set; }
        public string ehrUsername { get; set; }
        public string npi { get; set; }
        public string tin { get; set; }
        public Address address { get; set; }
        public ClinicalRole role { get; set; }
        public PermissionLevel[] permissionLevel { get; set; }
        public string[] organizationTins { get; set; }
    }
}
