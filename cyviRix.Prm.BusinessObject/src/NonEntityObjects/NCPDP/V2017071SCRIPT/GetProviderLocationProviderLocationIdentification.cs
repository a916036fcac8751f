/*
 * Holds a string Item beside an ItemChoiceType9 value named ItemElementName.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class GetProviderLocationProviderLocationIdentification
    {
        public string Item { get; set; }
        public ItemChoiceType9 ItemElementName { get; set; }
    }
}
