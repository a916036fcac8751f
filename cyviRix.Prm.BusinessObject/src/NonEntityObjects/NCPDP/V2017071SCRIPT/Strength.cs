/*
 * Holds a strength as form, unit and value strings. The value stays text, so nothing here parses
 * or checks it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class Strength
    {
        public string StrengthForm { get; set; }
        public string StrengthUnitOfMeasure { get; set; }
        public string StrengthValue { get; set; }
    }
}
