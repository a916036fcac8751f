/*
 * One communication entry: a number string paired with its qualifier string.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class CommunicationType
    {
        public string Number { get; set; }
        public string Qualifier { get; set; }
    }
}
