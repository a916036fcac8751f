/*
 * Holds the vehicle of a dose, with its name, quantity, unit and modifier. It renders two readable
 * lines, one for the name and one for the quantity. Neither has a setter, so the XML serializer
 * skips both.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.ncpdp.org/schema/SCRIPT")]
    public class SIGTypeVehicle
    {
        public string VehicleName { get; set; }
        public string VehicleNameCodeQualifier { get; set; }
        public string VehicleNameCode { get; set; }
        public string VehicleQuantity { get; set; }
        public string VehicleUnitOfMeasureText { get; set; }
        public string VehicleUnitOfMeasureCodeQualifier { get; set; }
        public string VehicleUnitOfMeasureCode { get; set; }
        public string MultipleVehicleModifier { get; set; }
    
        public string VehicleNameDescription
        {
            get
            {
                // The name comes first, then the code in parentheses. Name "water" with code "V1"
                // gives "water (V1)", and a code alone gives " (V1)".
                string val = this.VehicleName;
                if (!string.IsNullOrEmpty(this.VehicleNameCode))
                {
                    val += " (" + this.VehicleNameCode + ")";
                }
    
                return val;
            }
        }
    
        public string VehicleQuantityDescription
        {
            get
            {
                // The multiple vehicle modifier leads in brackets, so "AND", "5" and "mL" give
                // "[AND] 5 mL". With all parts empty the result is null.
                string val = this.MultipleVehicleModifier;
                if (!string.IsNullOrEmpty(val))
                {
                    val = "[" + val + "]";
                }
    
                if (!string.IsNullOrEmpty(this.VehicleQuantity))
                {
                    val += " " + this.VehicleQuantity;
                }
    
                if (!string.IsNullOrEmpty(this.VehicleUnitOfMeasureText))
                {
                    val += " " + this.VehicleUnitOfMeasureText;
                }
    
                if (!string.IsNullOrEmpty(this.VehicleUnitOfMeasureCode))
                {
                    val += " (" + this.VehicleUnitOfMeasureCode + ")";
                }
    
                return val;
            }
        }
    }
}
