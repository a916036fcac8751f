/*
 * The rate field carries a 1 suffix because C# forbids a member named like its enclosing type.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class RateOfAdministration
    {
        public string RateOfAdministration1 { get; set; }
        public object RateUnitOfMeasure { get; set; }
        public object TimePeriodBasis { get; set; }
    }
}
