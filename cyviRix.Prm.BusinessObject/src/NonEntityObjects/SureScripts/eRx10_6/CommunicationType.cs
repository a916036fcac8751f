/*
 * Pairs a number, held as an untyped object, with a qualifier string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public object Number { get; set; }
        public string Qualifier { get; set; }
    }
}
