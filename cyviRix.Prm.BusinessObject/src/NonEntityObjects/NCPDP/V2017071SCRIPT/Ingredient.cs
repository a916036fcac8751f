/*
 * Describes one ingredient of a compound: its text, product code, strength, DEA schedule code and
 * lot numbers.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.SerializableAttribute()]
    public partial class Ingredient
    {
        public string CompoundIngredientItemDescription { get; set; }
        public ProductCodeExtended ItemNumber { get; set; }
        public Strength Strength { get; set; }
        public NCICode DEASchedule { get; set; }
        /// <summary>
        /// Each lot is written as a sibling LotNumber element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("LotNumber")]
        public LotNumber[] LotNumber { get; set; }
    }
}
