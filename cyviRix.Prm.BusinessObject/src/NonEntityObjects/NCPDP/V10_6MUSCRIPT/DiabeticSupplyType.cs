/*
 * Records a testing frequency with free-text notes and three BooleanCode flags.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("DiabeticSupplyType_V10_6")]
    public class DiabeticSupplyType
    {
        /// <summary>
        /// The frequency is free text and is not parsed or checked here.
        /// </summary>
        public string TestingFrequency { get; set; }
        public string TestingFrequencyNotes { get; set; }
        public BooleanCode SupplyIndicator { get; set; }
        public BooleanCode InsulinDependent { get; set; }
        public BooleanCode HasAutomatedInsulinDevice { get; set; }
    }
}
