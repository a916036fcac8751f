/*
 * A duration as a numeric value kept in text, plus an untyped duration text value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Duration_V2018071")]
    public partial class Duration
    {
        public string DurationNumericValue { get; set; }
        public object DurationText { get; set; }
    }
}
