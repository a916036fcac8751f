/*
 * Eight choices that mix response states with NCPDPID and PayerID. Their values run 0 to 7, and
 * renaming a member changes the text written.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType6
    {
        Approved,
        ApprovedWithChanges,
        Denied,
        DeniedNewPrescriptionToFollow,
        NCPDPID,
        PayerID,
        Replace,
        Validated,
    }
}
