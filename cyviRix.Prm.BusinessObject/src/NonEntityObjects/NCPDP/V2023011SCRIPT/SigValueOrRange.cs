/*
 * Holds a sig value or range: two value strings, a range modifier, and a unit of measure typed
 * only as object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("SigValueOrRange_V2023011")]
    public partial class SigValueOrRange
    {
        public string RangeModifier { get; set; }
        public string Value1 { get; set; }
        public string Value2 { get; set; }
        public object ValueUnitOfMeasure { get; set; }
    }
}
