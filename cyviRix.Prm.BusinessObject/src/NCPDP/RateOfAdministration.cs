/*
 * Serializable rate record; RateOfAdministration1 cannot share the class name, and its rate, unit
 * and time period are untyped objects.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class RateOfAdministration
    {
        public Extension Extension { get; set; }
        public object RateOfAdministration1 { get; set; }
        public object RateUnitOfMeasure { get; set; }
        public object TimePeriodBasis { get; set; }
    }
}
