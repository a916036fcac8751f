/*
 * Drug strength held as form, unit and value strings plus extensions; the value stays text, so
 * nothing here parses it or checks it as a number.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Strength_V2023011")]
    public partial class Strength
    {
        public Extension[] Extension { get; set; }
        public string StrengthForm { get; set; }
        public string StrengthUnitOfMeasure { get; set; }
        public string StrengthValue { get; set; }
    }
}
