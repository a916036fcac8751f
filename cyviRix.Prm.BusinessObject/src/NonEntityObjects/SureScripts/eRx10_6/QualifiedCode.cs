/*
 * Code with its qualifier and extension. Because Code is typed object, readers must check its
 * runtime type before use.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class QualifiedCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public string Qualifier { get; set; }
    }
}
