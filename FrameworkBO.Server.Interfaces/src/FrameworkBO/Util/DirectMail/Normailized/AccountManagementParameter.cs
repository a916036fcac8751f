/*
 * Settable account fields with no logic; OneFacilityPerDomain is typed object, so it can hold any
 * value or null and readers must check its type.
 */
namespace FrameworkBO.Util.DirectMail.Normailized
{
    public class AccountManagementParameter
    {
        public string AcctDescription { get; set; }
        public string AlternativeAddress { get; set; }
        public string FacilityDomainName { get; set; }
        public bool Inactive { get; set; }
        public object OneFacilityPerDomain { get; set; }
        public string SecretPswd { get; set; }
        public string Username { get; set; }
    }
}
