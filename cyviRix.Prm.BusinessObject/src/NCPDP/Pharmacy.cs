/*
 * Serializable pharmacy record. Address, business name, communication numbers, identification and
 * specialty are untyped objects that readers must cast; Pharmacist and Extension have concrete
 * types.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public partial class Pharmacy
    {
        public object Address { get; set; }
        public object BusinessName { get; set; }
        public object CommunicationNumbers { get; set; }
        public Extension Extension { get; set; }
        public object Identification { get; set; }
        public Pharmacist Pharmacist { get; set; }
        public object Specialty { get; set; }
    }
}
