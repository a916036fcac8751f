/*
 * Pairs a drug database code string with its SigUnitOfMeasure qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public partial class DrugDBCode
    {
        public string Code { get; set; }
        public SigUnitOfMeasure Qualifier { get; set; }
    }
}
