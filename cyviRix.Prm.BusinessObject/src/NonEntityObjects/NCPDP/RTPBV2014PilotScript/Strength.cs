/*
 * The strength of a drug held as three strings, so values and units are not parsed or checked. The
 * mapper copies all three and leaves the code and source fields of the result null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class Strength
    {
        public string StrengthForm { get; set; }
        public string StrengthUnitOfMeasure { get; set; }
        public string StrengthValue { get; set; }
    }
}
