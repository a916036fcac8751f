/*
 * The portal settings type that GetSettings accepts and returns; it has no members.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class EmedixTransactionPortalSettings
    {
    }
}
