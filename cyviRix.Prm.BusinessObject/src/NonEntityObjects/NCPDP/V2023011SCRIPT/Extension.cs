/*
 * Holds extension data as an array of untyped items and an array of ItemsChoiceType3 values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class Extension
    {
        public object[] Items { get; set; }
        public ItemsChoiceType3[] ItemsElementName { get; set; }
    }
}
