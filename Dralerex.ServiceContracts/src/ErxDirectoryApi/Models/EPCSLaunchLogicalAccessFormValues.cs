/*
 * String values for a logical-access launch form: vendor label, key version and node label, a hash
 * algorithm and hash value, the request XML, a URL and an issue timestamp kept as text.
 */
namespace Dralerex.ServiceContracts.ErxDirectoryApi.Models
{
    public class EPCSLaunchLogicalAccessFormValues
    {
        public string VendorLabel { get; set; }
        public string VendorKeyVersion { get; set; }
        public string HashAlgorithm { get; set; }
        public string HashValue { get; set; }
        public string RequestXML { get; set; }
        public string VendorNodeLabel { get; set; }
        public string URL { get; set; }
        public string IssueTimeStamp
        {
            get;
            set;
        }
    }
}
