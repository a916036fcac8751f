/*
 * Six response alternatives, with Approved as the default zero value.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.Serializable]
    public enum ItemsChoiceType2
    {
        Approved,
        ApprovedWithChanges,
        Denied,
        Pending,
        Replace,
        Validated,
    }
}
