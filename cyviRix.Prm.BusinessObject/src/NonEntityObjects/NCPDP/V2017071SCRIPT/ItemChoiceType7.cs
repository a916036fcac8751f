/*
 * Three identifier choices; NCPDPID is 0 and so the default for a field left unset.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType7
    {
        NCPDPID,
        OrganizationID,
        PayerID,
    }
}
