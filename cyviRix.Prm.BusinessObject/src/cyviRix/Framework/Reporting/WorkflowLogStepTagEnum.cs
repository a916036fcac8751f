namespace cyviRix.Framework.Reporting
{
    /// <summary>
    /// Marks a workflow log step for display and for finding steps again (see WorkflowLog.ToStepList).
    /// </summary>
    public enum WorkflowLogStepTagEnum
    {
        Neutral,
        Failure,
        Update,
        Ledger,
        VisitSignBilling,
        HighlightRose,
        HL7_IdCreation
    }
}
