/*
 * Describes diabetic supply needs: testing frequency and its notes as strings, plus three
 * indicators typed BooleanCode.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.SerializableAttribute()]
    public class DiabeticSupplyType
    {
        public string TestingFrequency { get; set; }
        public string TestingFrequencyNotes { get; set; }
        public BooleanCode SupplyIndicator { get; set; }
        public BooleanCode InsulinDependent { get; set; }
        public BooleanCode HasAutomatedInsulinDevice { get; set; }
    }
}
