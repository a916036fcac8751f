namespace cyviRix.FrameworkBO.Rx
{
    public enum RxConstants
    {
        RefillFromHxOnlyClinicalNoteType,
        RefillFromHxOnlyVisitType
    }
}
