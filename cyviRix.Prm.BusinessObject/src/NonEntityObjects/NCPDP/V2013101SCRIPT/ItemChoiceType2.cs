/*
 * Names which of eight elements a choice holds; the default value 0 is Attachment, so an unset
 * entry selects it.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT
{
    [System.Serializable]
    public enum ItemChoiceType2
    {
        Attachment,
        Date,
        Filled,
        None,
        NotFilled,
        PartialFill,
        SeeTransactionLevelAttachmentControlNumber,
        TextAnswer,
    }
}
