/*
 * Holds a string Item beside an ItemChoiceType7 value named ItemElementName.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class DisableOrganizationOrganizationIdentification
    {
        public string Item { get; set; }
        public ItemChoiceType7 ItemElementName { get; set; }
    }
}
