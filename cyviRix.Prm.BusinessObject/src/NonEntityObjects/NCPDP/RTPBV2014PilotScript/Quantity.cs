/*
 * Value, unit and code list qualifier are plain strings, so none is parsed or checked.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Quantity
    {
        public string CodeListQualifier { get; set; }
        public string QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
