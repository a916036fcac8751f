/*
 * Describes the vehicle a dose is given in: a name with a qualifier and code, a quantity with its
 * unit text, qualifier and code, and a modifier for multiple vehicles.
 */
using System.Xml.Serialization;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRoot("Vehicle")]
    public class Vehicle
    {
        [XmlElement("VehicleName")]
        public string VehicleName { get; set; }

        [XmlElement("VehicleNameCodeQualifier")]
        public string VehicleNameCodeQualifier { get; set; }


        [XmlElement("VehicleNameCode")]
        public string VehicleNameCode { get; set; }

        /// <summary>
        /// This is a decimal value type, so it is always written, as 0 when not set, and the
        /// element must hold a valid xs:decimal when read.
        /// </summary>
        [XmlElement("VehicleQuantity")]
        public decimal VehicleQuantity { get; set; }


        [XmlElement("VehicleUnitOfMeasureText")]
        public string VehicleUnitOfMeasureText { get; set; }


        [XmlElement("VehicleUnitOfMeasureCodeQualifier")]
        public string VehicleUnitOfMeasureCodeQualifier { get; set; }

        [XmlElement("VehicleUnitOfMeasureCode")]
        public string VehicleUnitOfMeasureCode { get; set; }

        [XmlElement("MultipleVehicleModifier")]
        public string MultipleVehicleModifier { get; set; }

    }
}
