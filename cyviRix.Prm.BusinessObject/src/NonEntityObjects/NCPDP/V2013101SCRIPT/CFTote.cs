/*
 * Identifies a shipping tote by its identification and barcode strings.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CFTote
    {
        public string ShipToteIdentification { get; set; }
        public string ToteBarcode { get; set; }
    }
}
