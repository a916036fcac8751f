/*
 * A SNOMED code entry with untyped code and text values, so any object can be assigned to them,
 * plus one extension element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class SNOMEDCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Text { get; set; }
    }
}
