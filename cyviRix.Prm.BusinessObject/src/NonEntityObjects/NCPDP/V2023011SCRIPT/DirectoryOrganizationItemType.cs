/*
 * Pairs an organization with its directory listing settings. This is the type behind the add,
 * add-response and update organization choices.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryOrganizationItemType
    {
        public DirectoryInformationType DirectoryInformation { get; set; }
        public DirectoryOrganizationType Organization { get; set; }
    }
}
