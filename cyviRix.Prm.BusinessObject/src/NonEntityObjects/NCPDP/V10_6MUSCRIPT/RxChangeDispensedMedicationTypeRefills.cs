/*
 * Pairs a refill qualifier string with a value string, both kept as free text.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class RxChangeDispensedMedicationTypeRefills
    {
        public string Qualifier { get; set; }
        public string Value { get; set; }
    }
}
