/*
 * Holds extension content as an untyped object array plus an ItemsChoiceType1 array.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Extension
    {
        public object[] Items { get; set; }
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }
}
