/*
 * Declares XmlSerializer shapes for a clinical measurement, for primary and secondary diagnosis
 * codes, and for a dispensed medication that reuses every prescribed-medication element and adds a
 * prescriber and a pharmacy.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Measurement")]
    public class Measurement
    {
        [XmlElement("Dimension")]
        public string Dimension { get; set; }
        [XmlElement("Value")]
        public string Value { get; set; }
        /// <summary>
        /// Nested date type; left null, the ObservationDate element is omitted.
        /// </summary>
        [XmlElement("ObservationDate")]
        public ObservationDate ObservationDate { get; set; }
        [XmlElement("MeasurementDataQualifier")]
        public string MeasurementDataQualifier { get; set; }
        [XmlElement("MeasurementSourceCode")]
        public string MeasurementSourceCode { get; set; }
        [XmlElement("MeasurementUnitCode")]
        public string MeasurementUnitCode { get; set; }
    }

    [XmlRoot("Primary")]
    public class MedicationDiagnosisPrimary
    {
        [XmlElement("Qualifier")]
        public string Qualifier { get; set; }
        [XmlElement("Value")]
        public string Value { get; set; }
    }

    [XmlRoot("Secondary")]
    public class MedicationDiagnosisSecondary
    {
        /// <summary>
        /// With no XmlElement attributes here, the element names are the property names, which
        /// gives the same Qualifier and Value names as Primary.
        /// </summary>
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// XmlSerializer writes the inherited MedicationPrescribed elements before Prescriber and
    /// Pharmacy.
    /// </summary>
    [XmlRoot("MedicationDispensed")]
    public class MedicationDispensed : MedicationPrescribed
    {
        [XmlElement("Prescriber")]
        public Prescriber Prescriber { get; set; }
        [XmlElement("Pharmacy")]
        public Pharmacy Pharmacy { get; set; }
    }
}
