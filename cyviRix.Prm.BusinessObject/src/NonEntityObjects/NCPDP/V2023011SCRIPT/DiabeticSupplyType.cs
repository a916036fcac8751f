/*
 * Captures diabetic supply details as testing-frequency text and notes plus several indicators.
 * SupplyIndicator, HasAutomatedInsulinDevice and the untyped InsulinPumpAdministered each have a
 * paired Specified flag, while InsulinDependent has none.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    using System;
    [Serializable]
    public class DiabeticSupplyType
    {
        public string TestingFrequency { get; set; }
        public string TestingFrequencyNotes { get; set; }
        public bool SupplyIndicator { get; set; }
        public bool InsulinDependent { get; set; }
        public bool HasAutomatedInsulinDevice { get; set; }
        public Extension[] Extension { get; set; }
        /// <summary>
        /// Under XmlSerializer's Specified naming convention, this flag decides whether
        /// HasAutomatedInsulinDevice is written. When it is false the value is left out, even if
        /// that value is true.
        /// </summary>
        public bool HasAutomatedInsulinDeviceSpecified { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool InsulinPumpAdministeredSpecified { get; set; }
        public object InsulinPumpAdministered { get; set; }
        public bool SupplyIndicatorSpecified { get; set; }
    }
}
