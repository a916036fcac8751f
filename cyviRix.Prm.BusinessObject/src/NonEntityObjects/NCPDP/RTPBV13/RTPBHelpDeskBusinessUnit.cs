/*
 * A help desk unit: untyped communication numbers, an untyped unit type, and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBHelpDeskBusinessUnit
    {
        public Extension[] Extension { get; set; }
        public object HelpDeskCommunicationNumbers { get; set; }
        public object HelpdeskBusinessUnitType { get; set; }
    }
}
