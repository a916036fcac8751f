/*
 * Holds one identifier string plus an ItemChoiceType8 value, and no attribute here links the two.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class GetProviderLocationProviderLocationIdentification
    {
        public string Item { get; set; }
        public ItemChoiceType8 ItemElementName { get; set; }
    }
}
