/*
 * A pair of range bounds; Start and End are unparsed strings, not numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class ExtensionRange
    {
        public string End { get; set; }
        public string Start { get; set; }
    }
}
