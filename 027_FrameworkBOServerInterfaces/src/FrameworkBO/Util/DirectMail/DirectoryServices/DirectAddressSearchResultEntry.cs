namespace FrameworkBO.Util.DirectMail.DirectoryServices
{
    public class DirectAddressSearchResultEntry
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Name { get; set; }
    }
}
