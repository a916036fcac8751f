namespace cyviRix.FrameworkBO.Services.Financials.Models
{
    /// <summary>
    /// Whether claims go to the clearinghouse as test or production submissions.
    /// </summary>
    public enum SubmissionModeEnum
    {
        Test,
        Production
    }
}
