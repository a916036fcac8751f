/*
 * Lists six values, Approved through Validated; XmlSerializer writes each as its member name.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType6
    {
        Approved,
        ApprovedWithChanges,
        Denied,
        DeniedNewPrescriptionToFollow,
        Replace,
        Validated,
    }
}
