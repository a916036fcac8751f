/*
 * Qualifier and value strings for a mail address, each written as a child element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class QualifiedMailAddressType
    {
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }
}
