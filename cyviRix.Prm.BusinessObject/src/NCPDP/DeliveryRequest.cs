/*
 * Serializable enum with no named members; its only value is the default zero.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public enum DeliveryRequest
    {
    }
}
