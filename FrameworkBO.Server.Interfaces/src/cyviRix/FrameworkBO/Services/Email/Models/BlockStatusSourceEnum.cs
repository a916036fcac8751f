/*
 * Names where a block status came from: local, the provider, or SendGrid.
 */
namespace cyviRix.FrameworkBO.Services.Email.Models
{
    public enum BlockStatusSourceEnum
    {
        Local,
        Provider,
        SendGridSuppressions,
        SendGridSync
    }
}
