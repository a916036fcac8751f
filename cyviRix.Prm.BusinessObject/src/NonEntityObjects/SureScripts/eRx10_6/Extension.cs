/*
 * Holds string Items alongside an ItemsElementName array of ItemsChoiceType5 values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class Extension
    {
        public string[] Items { get; set; }
        public ItemsChoiceType5[] ItemsElementName { get; set; }
    }
}
