/*
 * Help desk contact points: fax, other telephone and main telephone as untyped objects, a URL
 * string, and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBHelpDeskCommunicationNumbersType
    {
        public Extension[] Extension { get; set; }
        public object Fax { get; set; }
        public object OtherTelephone { get; set; }
        public object Telephone { get; set; }
        public string URL { get; set; }
    }
}
