/*
 * Bundles a pharmacy, a pharmacist and one medication record with a ReturnReceipt flag that
 * XmlSerializer writes only when ReturnReceiptSpecified is true.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public partial class CFProductInquiry
    {
        public bool ReturnReceipt { get; set; }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReturnReceiptSpecified { get; set; }
        public MandatoryPharmacy MandatoryPharmacy { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public CFMedicationLotNotUsedInCompoundIngredient Medication { get; set; }
    }
}
