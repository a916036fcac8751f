/*
 * Describes IV administration: lumen count, diluent amount, device gauge, brand, length and pump
 * use, access type, access device type, catheter tip and infusion details.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class IVAdministrationType
    {
        public string NumberOfLumens { get; set; }
        public QuantityWithoutSecondQuantity DiluentAmount { get; set; }
        public string SpecificAdministrationGauge { get; set; }
        public string SpecificAdministrationBrand { get; set; }
        public string SpecificAdministrationLength { get; set; }
        public BooleanCode SpecificAdministrationPump { get; set; }
    
        /// <summary>
        /// SpecificAdministrationPump is written only when this is true, and the serializer sets it
        /// to true on read when the element is present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificAdministrationPumpSpecified { get; set; }
        public SNOMEDCode IVAccessType { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.IVAdministrationTypeIVAccessDeviceType IVAccessDeviceType { get; set; }
        public IVAdministrationTypeIVAccessCatheterTip IVAccessCatheterTip { get; set; }
        public IVAdministrationTypeIVInfusion IVInfusion { get; set; }
    }
}
