/*
 * Describes a coded non-drug product with plain properties; ProductCode's type carries its global
 * path so it cannot be taken for the same-named property.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public partial class NonDrugCoded
    {
        public NCICode DEASchedule { get; set; }
        public DrugDBCode DrugDBCode { get; set; }
        public Extension[] Extension { get; set; }
        public string NDC { get; set; }
        public global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ProductCode[] ProductCode { get; set; }
        public Strength Strength { get; set; }
    }
}
