/*
 * Names a practice location by its business name and identifies it through the OrganizationID
 * wrapper.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryPracticeLocationType
    {
        public DirectoryPracticeLocationIDType Identification { get; set; }
        public string BusinessName { get; set; }
    }
}
