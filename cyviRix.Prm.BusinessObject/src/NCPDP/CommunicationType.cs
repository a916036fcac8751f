/*
 * Pairs an untyped Number with a string Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public object Number { get; set; }
        public string Qualifier { get; set; }
    }
}
