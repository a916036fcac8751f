/*
 * Defines a four-step detail-level preference enum and a one-member enum.
 */
namespace AppService.Core.Models.Users.Settings
{
    public enum AMBIDetailLevelPreferences
    {
        Default,
        Concise,
        Moderate,
        Comprehensive
    }

    public enum GeneralUidObject
    {
        Uid
    }
}
