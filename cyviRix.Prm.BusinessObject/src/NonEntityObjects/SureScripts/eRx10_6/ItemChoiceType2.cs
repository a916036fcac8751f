/*
 * Element-name choices such as Attachment, Date, Filled, NotFilled, PartialFill and TextAnswer;
 * member order fixes their integer values.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.SureScripts.eRx10_6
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
