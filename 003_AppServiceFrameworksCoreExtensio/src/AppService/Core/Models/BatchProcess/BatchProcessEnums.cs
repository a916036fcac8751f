namespace AppService.Core.Models.BatchProcess
{
    public enum UnviewedStatementDefault
    {
        UNVIEWED_ON_PORTAL_DAYS_DEFAULT,
        UNVIEWED_ON_PORTAL_DAYS_MAX_DEFAULT
    }
}
