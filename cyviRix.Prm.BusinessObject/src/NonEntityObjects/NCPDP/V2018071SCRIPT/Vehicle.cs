/*
 * A serializable record of seven vehicle fields whose elements are read and written in the fixed
 * sequence set by their Order values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute("Vehicle_V2018071")]
    public class Vehicle
    {
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public SigCode VehiclePreposition { get; set; }
    
        /// <summary>
        /// VehicleQuantity1 at Order 3 uses this same element name, so only position tells the two
        /// apart: the one before MultipleVehicleModifier binds here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string VehicleQuantity { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string MultipleVehicleModifier { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute("VehicleQuantity", Order = 3)]
        public string VehicleQuantity1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public SigCode VehicleUnitOfMeasure { get; set; }
    
        /// <summary>
        /// C# forbids a member named like its enclosing type, so the property is Vehicle1 and the
        /// attribute restores the element name Vehicle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Vehicle", Order = 5)]
        public SigCode Vehicle1 { get; set; }
    
        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public string VehicleClarifyingFreeText { get; set; }
    }
}
