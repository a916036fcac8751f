/*
 * Communication entry holding an untyped Number and a string Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public object Number { get; set; }
        public string Qualifier { get; set; }
    }
}
