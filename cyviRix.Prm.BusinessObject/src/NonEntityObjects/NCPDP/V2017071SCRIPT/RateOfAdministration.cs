/*
 * Holds a rate with its unit and time basis. A member can't share its class's name, so the rate is
 * named RateOfAdministration1, in XML too.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class RateOfAdministration
    {
        public string RateOfAdministration1 { get; set; }
        public SigCode RateUnitOfMeasure { get; set; }
        public SigCode TimePeriodBasis { get; set; }
    }
}
