/*
 * An administration rate with extensions, a unit of measure and a time period basis, the last two
 * untyped.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    [System.Xml.Serialization.XmlTypeAttribute("RateOfAdministration_V2023011")]
    public partial class RateOfAdministration
    {
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Named RateOfAdministration1 because a member cannot share its class's name. With no
        /// XmlElement attribute, that is also its XML element name.
        /// </summary>
        public string RateOfAdministration1 { get; set; }
        public object RateUnitOfMeasure { get; set; }
        public object TimePeriodBasis { get; set; }
    }
}
