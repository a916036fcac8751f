/*
 * One untyped Item, with no XmlElement attributes naming its possible types.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class PriorDispensingType
    {
        public object Item { get; set; }
    }
}
