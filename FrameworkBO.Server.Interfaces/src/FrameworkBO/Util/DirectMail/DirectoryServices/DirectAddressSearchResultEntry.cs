/*
 * Names, plus provider and organization flags, for one entry of a Direct address directory search.
 */
namespace FrameworkBO.Util.DirectMail.DirectoryServices
{
    public class DirectAddressSearchResultEntry
    {
        public string FirstName { get; set; }
        public bool IsProvider { get; set; }
        public bool IsOrganization { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
    }
}
