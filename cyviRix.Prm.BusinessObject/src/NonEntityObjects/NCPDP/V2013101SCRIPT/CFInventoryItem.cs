/*
 * One inventory line made of drug text, its coded identity, a unit-of-use flag and a quantity.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.SerializableAttribute()]
    public partial class CFInventoryItem
    {
        public string DrugDescription { get; set; }
        public CFDrugCoded DrugCoded { get; set; }
        /// <summary>
        /// This has no Specified partner, so false is written too.
        /// </summary>
        public bool UnitOfUse { get; set; }
        public QuantityWithoutSecondQuantity Quantity { get; set; }
    }
}
