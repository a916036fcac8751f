/*
 * Quantity as text with its code-list qualifier. Value stays a string, and the unit of measure is
 * typed object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
{
    [System.Serializable]
    public partial class Quantity
    {
        public string CodeListQualifier { get; set; }
        public object QuantityUnitOfMeasure { get; set; }
        public string Value { get; set; }
    }
}
