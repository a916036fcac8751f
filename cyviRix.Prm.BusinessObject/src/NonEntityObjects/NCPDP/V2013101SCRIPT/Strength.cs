/*
 * Holds a strength's form, unit and value, all as strings, so the value passes through with no
 * numeric parsing.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("Strength_V2013101")]
    public partial class Strength
    {
        public string StrengthForm { get; set; }
        public string StrengthUnitOfMeasure { get; set; }
        public string StrengthValue { get; set; }
    }
}
