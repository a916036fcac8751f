/*
 * Pairs a provider location with its directory listing settings. This is the type behind the add,
 * add-response and update provider-location choices.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryProviderLocationItemType
    {
        public DirectoryInformationType DirectoryInformation { get; set; }
        public DirectoryProviderLocationType ProviderLocation { get; set; }
    }
}
