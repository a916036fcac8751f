/*
 * Code and Qualifier are typed object, so their runtime values decide how they serialize.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.Serializable]
    public partial class DrugDBCode
    {
        public object Code { get; set; }
        public Extension Extension { get; set; }
        public object Qualifier { get; set; }
    }
}
