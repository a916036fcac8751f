/*
 * Financial guarantor of a patient: an RxPerson plus business name and relationship.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxGuarantor : RxPerson
    {
        public string BusinessName { get; set; }
        public string Relationship { get; set; }
    }
}
