/*
 * Serializable enum of five members: Attachment, None, NumericAnswer,
 * SeeTransactionLevelAttachmentControlNumber and TextAnswer.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.Serializable]
    public enum ItemChoiceType3
    {
        Attachment,
        None,
        NumericAnswer,
        SeeTransactionLevelAttachmentControlNumber,
        TextAnswer,
    }
}
