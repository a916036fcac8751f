/*
 * Holds a rate value with its unit and time basis; because C# forbids a member named like its
 * class, the rate property ends in 1.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("RateOfAdministration_V2018071")]
    public partial class RateOfAdministration
    {
        public string RateOfAdministration1 { get; set; }
        public object RateUnitOfMeasure { get; set; }
        public object TimePeriodBasis { get; set; }
    }
}
