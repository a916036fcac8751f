/*
 * A telephone number, with NumberExtension kept separate from the Extension item array.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBPhoneType
    {
        public Extension[] Extension { get; set; }
        public string Number { get; set; }
        public string NumberExtension { get; set; }
    }
}
