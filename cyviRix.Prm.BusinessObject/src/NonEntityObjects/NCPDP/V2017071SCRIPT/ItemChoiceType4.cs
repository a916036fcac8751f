/*
 * Four choices valued 0 to 3 by position, so None is 2 here but 1 in ItemChoiceType1.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType4
    {
        Attachment,
        Choice,
        None,
        SeeTransactionLevelAttachmentControlNumber,
    }
}
