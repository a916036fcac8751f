namespace AppService.Core.Models.BatchProcess
{
    /// <summary>
    /// Day counts the unviewed portal statement job takes when its product parameters hold none
    /// (the window the statement repository documents: older than 3 days, newer than 30).
    /// </summary>
    public static class UnviewedStatementDefault
    {
        public const int UNVIEWED_ON_PORTAL_DAYS_DEFAULT = 3;
        public const int UNVIEWED_ON_PORTAL_DAYS_MAX_DEFAULT = 30;
    }
}
