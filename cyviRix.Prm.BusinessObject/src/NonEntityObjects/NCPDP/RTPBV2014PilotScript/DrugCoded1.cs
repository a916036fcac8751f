/*
 * Groups a drug's DEA schedule, drug database code, product code and strength, each written as its
 * own element.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.RTPBV2014PilotScript
{
    [System.Serializable]
    public partial class DrugCoded1
    {
        public string DEASchedule { get; set; }
        public DrugDBCode DrugDBCode { get; set; }
        public ProductCode ProductCode { get; set; }
        public Strength Strength { get; set; }
    }
}
