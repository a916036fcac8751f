/*
 * Identifies a practice location by a single OrganizationID string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class DirectoryPracticeLocationIDType
    {
        public string OrganizationID { get; set; }
    }
}
