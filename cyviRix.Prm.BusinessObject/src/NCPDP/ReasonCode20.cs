/*
 * Serializable enumeration with two members, serialized by their member names.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public enum ReasonCode20
    {
        ProcessedAlternativesAvailable,
        ProcessedApproved,
    }
}
