/*
 * Pharmacist identified as an RxPerson, plus a business name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxPharmacist : RxPerson
    {
        public string BusinessName { get; set; }
    }
}
