/*
 * Coded non-drug product, with the same members as RTPBDrugCoded: NDC, database codes, product
 * codes and extensions.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV13
{
    [System.Serializable]
    public partial class RTPBNonDrugCoded
    {
        public RTPBDrugDBCode[] DrugDBCode { get; set; }
        public Extension[] Extension { get; set; }
        public string NDC { get; set; }
        public RTPBProductCode[] ProductCode { get; set; }
    }
}
