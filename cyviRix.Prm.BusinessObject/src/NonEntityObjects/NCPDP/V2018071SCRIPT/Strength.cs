/*
 * Holds strength value, unit and form as unparsed strings; no numeric or unit check happens here.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Strength_V2018071")]
    public partial class Strength
    {
        public string StrengthForm { get; set; }
        public string StrengthUnitOfMeasure { get; set; }
        public string StrengthValue { get; set; }
    }
}
