/*
 * Pairs a state or province string with a ReasonCode19 reason.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public partial class PDMPStateWithReasonCode
    {
        public string StateProvince { get; set; }
        public ReasonCode19 ReasonCode { get; set; }
    }
}
